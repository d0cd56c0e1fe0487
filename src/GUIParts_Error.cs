/*
 * Base for error panels: writes title and body text and wires a button's label and the message it
 * sends to a given target. Derived popups and headers call these in StartError.
 */
using UnityEngine;

public class GUIParts_Error : MonoBehaviour {
	public UILabel eTitle;
	public UILabel eContent;

	internal void SetLabel(string _eTitle, string _eContent)
	{
		eTitle.text = _eTitle;
		eContent.text = _eContent;
	}

	internal void SetTitle(string _eTitle)
	{
		eTitle.text = _eTitle;
	}

	internal void SetContent(string _eContent)
	{
		eContent.text = _eContent;
	}

	internal void SetButtonLabel(UILabel _eBtnLabel, string _eBtnLabelText)
	{
		_eBtnLabel.text = _eBtnLabelText;
	}

	internal void SetButtonMessage(UIButtonMessage _eBtnMsg, GameObject _eBtnTarget, string _eBtnMsgMethod)
	{
		_eBtnMsg.target = _eBtnTarget;
		_eBtnMsg.functionName = _eBtnMsgMethod;
	}
}
