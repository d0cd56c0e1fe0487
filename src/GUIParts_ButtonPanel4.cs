/*
 * Four-button panel whose SetPanel takes label and method name pairs in button order and applies
 * them to the matching fields.
 */
using UnityEngine;

public class GUIParts_ButtonPanel4 : GUIParts_ButtonPanel {
	public UILabel			btnLabel1;
	public UILabel			btnLabel2;
	public UILabel			btnLabel3;
	public UILabel			btnLabel4;
	public UIButtonMessage	btnMessage1;
	public UIButtonMessage	btnMessage2;
	public UIButtonMessage	btnMessage3;
	public UIButtonMessage	btnMessage4;

	internal void SetPanel(string _btn1Label, string _btn1Method, string _btn2Label, string _btn2Method, string _btn3Label, string _btn3Method, string _btn4Label, string _btn4Method)
	{
		SetLabel(btnLabel1, _btn1Label);
		SetLabel(btnLabel2, _btn2Label);
		SetLabel(btnLabel3, _btn3Label);
		SetLabel(btnLabel4, _btn4Label);
		// Messages target the GUIManager found in the base Awake, so this must run after Awake.
		SetMessage(btnMessage1, _btn1Method);
		SetMessage(btnMessage2, _btn2Method);
		SetMessage(btnMessage3, _btn3Method);
		SetMessage(btnMessage4, _btn4Method);
	}
}
