/*
 * Picks which AR image window implementation to build for a GUIManager_ARImage, and also carries
 * IsActive and ProcessName values that callers can read and set.
 */
using UnityEngine;

public class CARImageWindowFactory{

	bool isDebug 		= false;
	bool isActive		= false;
	
	string processName = "CARImageWindow";
	
	public CARImageWindowFactory(){

	}
	
	public bool IsActive {
		get {
			return isActive;
		}
		set {
			isActive = value;
		}
	}
	
	public string ProcessName {
		get {
			return processName;
		}
		set {
			processName = value;
		}
	}
	
	/// <summary>
	/// isDebug starts false and nothing here changes it, so this returns a CARImageWindow; only a
	/// true isDebug would give the mock.
	/// </summary>
	public CARImageWindowIF factory( GUIManager_ARImage _guimanager ){
		if( isDebug ){
			return new CARImageWindowMock( _guimanager );
		}else{
			return new CARImageWindow( _guimanager );
		}
	}
}
