/*
 * Chooses the reference window implementation for a GUIManager_Reference, and keeps settable
 * IsActive and ProcessName values beside it.
 */
using UnityEngine;

public class CReferenceWindowFactory{

	bool isDebug 		= false;
	bool isActive		= false;
	
	string processName = "CReferenceWindow";
	
	public CReferenceWindowFactory(){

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
	/// isDebug is false from its initializer and is never reassigned here, so callers get a
	/// CReferenceWindow rather than the mock.
	/// </summary>
	public CReferenceWindowIF factory( GUIManager_Reference _guimanager ){
		if( isDebug ){
			return new CReferenceWindowMock( _guimanager );
		}else{
			return new CReferenceWindow( _guimanager );
		}
	}
}
