/*
 * Base for button panels: sets label text and points a button's message at the object named
 * GUIManager.
 */
using UnityEngine;

public class GUIParts_ButtonPanel : MonoBehaviour {
	public GameObject			gUIManager;
	public GameObject[]			buttonLabel;
	public UIButtonMessage[]	buttonMessage;

	void Awake () {
		gUIManager = GameObject.Find("GUIManager");
	}
	//ラベルテキストの作成
	protected void SetLabel(UILabel _btnLabel, string _btnLabelText)
	{
		_btnLabel.text = _btnLabelText;
	}
	
	//ボタンメッセージの作成
	protected void SetMessage(UIButtonMessage _btnMessage, string _btnMessageMethod)
	{
		// gUIManager is looked up in Awake, so panels must be set after Awake.
		_btnMessage.target = gUIManager;
		_btnMessage.functionName = _btnMessageMethod;
	}
}
