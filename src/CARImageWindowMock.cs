/*
 * CWindow keeps a protected isActive flag behind the IsActive property. CARImageWindowMock
 * inherits that flag and implements CARImageWindowIF with empty lifecycle and touch handlers. Only
 * Init does anything: it writes a fixed debug line through the manager passed to the constructor.
 */
using UnityEngine;

public class CWindow{
	protected bool isActive						= false;
	
	public CWindow(){

	}
	
	public bool IsActive {
		get {
			return isActive;
		}
		set {
			isActive = value;
		}
	}
}


public class CARImageWindowMock : CWindow, CARImageWindowIF {

	private GUIManager_ARImage gUIManager_ARImage;

	public CARImageWindowMock( GUIManager_ARImage gUIManager_ARImage ){
		this.gUIManager_ARImage 					= gUIManager_ARImage;
	}

	/// <summary>
	/// _sceneParam is ignored; the manager stored by the constructor must be non-null, because it
	/// is dereferenced here.
	/// </summary>
	public void Init(	object				_sceneParam ){
		this.gUIManager_ARImage.SetDebugLog( "###################### ARImage - ARImage" );
	}
	
	public void OnApplicationFocus(){
	}

	public void OnApplicationPause(){
	}
	
	public void OnApplicationQuit(){
	}
	
	public void OnTouch_ARImage_Back(){
	}
	
	public void OnTouch_ARImage_Itunes(){
	}

}
