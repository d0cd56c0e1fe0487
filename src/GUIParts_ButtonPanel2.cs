/*
 * Two-button panel: SetPanel gives each button its text and the GUIManager method it sends, labels
 * first, then messages.
 */
using UnityEngine;

public class GUIParts_ButtonPanel2 : GUIParts_ButtonPanel {

	public UILabel			btnLabel1;
	public UILabel			btnLabel2;
	public UIButtonMessage	btnMessage1;
	public UIButtonMessage	btnMessage2;

	internal void SetPanel(string _btn1Label, string _btn1Method, string _btn2Label, string _btn2Method)
	{
		SetLabel(btnLabel1, _btn1Label);
		SetLabel(btnLabel2, _btn2Label);
		SetMessage(btnMessage1, _btn1Method);
		SetMessage(btnMessage2, _btn2Method);
	}
}
