/*
 * Three-button panel: SetPanel pairs each label with the GUIManager method its button sends.
 */
using UnityEngine;

public class GUIParts_ButtonPanel3 : GUIParts_ButtonPanel {
	public UILabel			btnLabel1;
	public UILabel			btnLabel2;
	public UILabel			btnLabel3;
	public UIButtonMessage	btnMessage1;
	public UIButtonMessage	btnMessage2;
	public UIButtonMessage	btnMessage3;

	internal void SetPanel(string _btn1Label, string _btn1Method, string _btn2Label, string _btn2Method, string _btn3Label, string _btn3Method)
	{
		SetLabel(btnLabel1, _btn1Label);
		SetLabel(btnLabel2, _btn2Label);
		SetLabel(btnLabel3, _btn3Label);
		// Each button message goes to the GUIManager found in the base Awake, so call this after
		// Awake.
		SetMessage(btnMessage1, _btn1Method);
		SetMessage(btnMessage2, _btn2Method);
		SetMessage(btnMessage3, _btn3Method);
	}
}
