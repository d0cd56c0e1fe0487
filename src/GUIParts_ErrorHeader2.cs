/*
 * Header error with two buttons: StartError sets title and body, then each button's text and
 * message; both buttons send to the same _eBtnTarget, differing only in method name.
 */
using UnityEngine;

public class GUIParts_ErrorHeader2 : GUIParts_ErrorHeader {
	public UILabel			eBtn1Label;
	public UIButtonMessage	eBtn1Msg;
	public UILabel			eBtn2Label;
	public UIButtonMessage	eBtn2Msg;

	internal void StartError(string _eTitle, string _eContent, GameObject _eBtnTarget, string _eBtn1Label, string _eBtn1Method, string _eBtn2Label, string _eBtn2Method)
	{
		SetLabel(_eTitle, _eContent);
		
		SetButtonLabel(eBtn1Label, _eBtn1Label);
		SetButtonMessage(eBtn1Msg, _eBtnTarget, _eBtn1Method);
		
		SetButtonLabel(eBtn2Label, _eBtn2Label);
		SetButtonMessage(eBtn2Msg, _eBtnTarget, _eBtn2Method);
	}
}
