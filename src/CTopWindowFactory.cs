/*
 * Builds the top window for a GUIManager_Top, keeping IsActive and ProcessName purely as stored
 * values.
 */
using UnityEngine;

public class CTopWindowFactory{

	bool isDebug 		= false;
	bool isActive		= false;
	
	string processName = "CTopWindow";
	
	public CTopWindowFactory(){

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
	/// isDebug stays false here, so this returns CTopWindow; CTopWindowMock is used only when
	/// isDebug is true.
	/// </summary>
	public CTopWindowIF factory( GUIManager_Top _guimanager ){
		if( isDebug ){
			return new CTopWindowMock( _guimanager );
		}else{
			return new CTopWindow( _guimanager );
		}
	}
}
