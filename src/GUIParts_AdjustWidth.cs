/*
 * On Start, sets this object's local X scale to the screen width in pixels.
 */
using UnityEngine;

public class GUIParts_AdjustWidth : MonoBehaviour {
	
	public GUIParts_AdjustWidth()
	{
	}
	
	void Start() {
		UIRoot rt = GetComponent<UIRoot>();
		GUIExtension_Transform.SetLocalScaleX(this.gameObject.transform, Screen.width);
	}
	
}
