/*
 * Looks up a scene object by name and has its GUIParts_Texture component load the given path,
 * adding that component when it is missing.
 */
using UnityEngine;

/// <summary>
/// テクスチャ管理クラス。
/// イメージの読み込み、切り替え
/// </summary>
public class GUIController_Texture : MonoBehaviour
{
 
    private GameObject _go;
    
        /// <summary>
        /// テクスチャピクチャー設定
        /// _path：テクスチャのパス管理用
        /// </summary>
    public void SetTexture(string _name, string _path)
    {
        _go = GameObject.Find(_name);
        if(_go == null)
        {
            Debug.Log("GUITexture Target GameObject is Null");
            return;
        }

        // Unity's implicit bool test is true only for an existing component; otherwise one is
        // added and loading still starts.
        if(_go.GetComponent<GUIParts_Texture>() == true)
        {
            _go.GetComponent<GUIParts_Texture>().StartLoad(_path);
        }
        else
        {
            Debug.LogWarning("GUIParts_Texture is Null");
            _go.AddComponent<GUIParts_Texture>().StartLoad(_path);
        }
    }

}
