/*
 * Popup error with no buttons: StartError sets only title and body.
 */
using UnityEngine;

public class GUIParts_ErrorPop0 : GUIParts_ErrorPop {

	internal void StartError(string _eTitle, string _eContent)
	{
		SetLabel(_eTitle, _eContent);
	}
}
