/*
 * Loads an image from a path or URL with WWW and puts it on this object's UITexture, or on its
 * renderer material when there is none.
 */
using UnityEngine;
using System.Collections;

public class GUIParts_Texture : MonoBehaviour {
	public GUIParts_Texture()
	{
	}
	
	public void StartLoad(string _path)
	{
		StartCoroutine("OnLoad", _path);
	}
	
	public IEnumerator OnLoad(string _path)
	{
		WWW www = new WWW(_path);
		yield return www;
		if (www.error != null)
		{
			Debug.Log("GUIParts_Texture LOAD_ERROR!! " + www.error);
		}
		
		// isDone is true after the yield, so the texture is applied even after an error was
		// logged.
		if (www.isDone){
			SetTexture(www.texture);
		}
	}
	
	public void SetTexture(Texture2D _texture)
	{
		if(this.gameObject.GetComponent<UITexture>())
		{
			Debug.LogWarning("Set in UITexture");
			this.gameObject.GetComponent<UITexture>().mainTexture = _texture;
		}
		else
		{
			Debug.LogWarning("Set in Mesh Rerender");
			this.gameObject.renderer.material.mainTexture = _texture;
		}
	}
}
