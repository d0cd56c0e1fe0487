/*
 * Header error with no buttons: StartError sets only title and body.
 */
using UnityEngine;

public class GUIParts_ErrorHeader0 : GUIParts_ErrorHeader {
	internal void StartError(string _eTitle, string _eContent)
	{
		SetLabel(_eTitle, _eContent);
	}
}
