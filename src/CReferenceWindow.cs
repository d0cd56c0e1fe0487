using UnityEngine;
using System;

/// <summary>
/// 利用上の注意
/// </summary>
public class CReferenceWindow : CWindow, CReferenceWindowIF
{
    /// <summary>
    /// コンストラクター
    /// </summary>
    public CReferenceWindow(GUIManager_Reference gUIManager_Reference)
    {
        this.gUIManager_Reference = gUIManager_Reference;
    }

    /// <summary>
    /// 初期化処理.
    /// </summary>
	public void Init(System.Object _sceneParam)
    {
        // _sceneParam is ignored; initialisation only writes a marker line to the debug log.
        gUIManager_Reference.SetDebugLog("###################### Reference" + " - " + "Reference");
    }

    /// <summary>
    /// アプリケーションがフォーカスを取得したときに呼び出されるメソッド.
    /// </summary>
    public void OnApplicationFocus()
    {

    }

    /// <summary>
    /// アプリケーションが一時停止状態になったときに呼び出されるメソッド.
    /// </summary>
    public void OnApplicationPause()
    {

    }

    /// <summary>
    /// アプリケーションが終了する直前に呼び出されるメソッド.
    /// </summary>
    public void OnApplicationQuit()
    {

    }

    /// <summary>
    /// 戻るタッチ処理のイベントハンドラ.
    /// </summary>
    public void OnTouch_Reference_Back()
    {
        // Back always returns to the Top scene, passing an empty scene parameter.
        gUIManager_Reference.LoadScene_Top_CTopWindow(string.Empty);
    }


    /*以下プロパティ*/

    private GUIManager_Reference gUIManager_Reference;
}
