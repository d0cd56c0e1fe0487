/*
 * Builds the start window for a GUIManager_Start and holds settable IsActive and ProcessName
 * values that factory does not read.
 */
using UnityEngine;

public class CStartWindowFactory{

	bool isDebug 		= false;
	bool isActive		= false;
	
	string processName = "CStartWindow";
	
	public CStartWindowFactory(){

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
	/// With isDebug left false, this always constructs CStartWindow and never the mock.
	/// </summary>
	public CStartWindowIF factory( GUIManager_Start _guimanager ){
		if( isDebug ){
			return new CStartWindowMock( _guimanager );
		}else{
			return new CStartWindow( _guimanager );
		}
	}
}
