/*
 * Fills a popup's title, body and buttons, pointing each button at a target object and a message
 * name.
 */
using UnityEngine;

public class GUIParts_Alert : MonoBehaviour {
	//Alert用パーツ
	public UILabel alertTitle;
	public UILabel alertContent;
	public UILabel[] buttonLabel;
	public UIButtonMessage[] buttonMessage;

	public void SetAlert(string[] _content, GameObject _target, string[] _button, string[] _event)
	{
		SetLabel(_content);
		// Loops over buttonLabel.Length, so _button, _event and buttonMessage need at least that
		// many entries; _content needs two, title then body.
		for(int i = 0; i < buttonLabel.Length; i++)
		{
			SetButtonLabel(buttonLabel[i], _button[i]);
			SetButtonMessage(buttonMessage[i], _target, _event[i]);
		}
	}
	
	protected void SetLabel(string[] _content)
	{
		alertTitle.text = _content[0];
		alertContent.text = _content[1];
	}
	
	protected void SetButtonLabel(UILabel _eBtnLabel, string _eBtnLabelText)
	{
		_eBtnLabel.text = _eBtnLabelText;
	}
	
	protected void SetButtonMessage(UIButtonMessage _eBtnMsg, GameObject _eBtnTarget, string _eBtnMsgMethod)
	{
		_eBtnMsg.target = _eBtnTarget;
		_eBtnMsg.functionName = _eBtnMsgMethod;
	}
}
