/*
 * Header error with one button: StartError sets title and body, the button text, and the message
 * it sends to _eBtnTarget.
 */
using UnityEngine;

public class GUIParts_ErrorHeader1 : GUIParts_ErrorHeader {
	public UILabel			eBtn1Label;
	public UIButtonMessage	eBtn1Msg;

	internal void StartError(string _eTitle, string _eContent, GameObject _eBtnTarget, string _eBtn1Label, string _eBtn1Method)
	{
		SetLabel(_eTitle, _eContent);

		SetButtonLabel(eBtn1Label, _eBtn1Label);

		SetButtonMessage(eBtn1Msg, _eBtnTarget, _eBtn1Method);
	}
}
