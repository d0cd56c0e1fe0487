/*
 * Reference-window mock built on CWindow's IsActive flag. Its handlers are all empty, and Init
 * only logs a fixed line through the stored GUIManager_Reference.
 */
using UnityEngine;

public class CReferenceWindowMock : CWindow, CReferenceWindowIF {

	private GUIManager_Reference gUIManager_Reference;

	public CReferenceWindowMock( GUIManager_Reference gUIManager_Reference ){
		this.gUIManager_Reference 					= gUIManager_Reference;
	}

	/// <summary>
	/// This needs a non-null manager from the constructor; _sceneParam is unused.
	/// </summary>
	public void Init(	object				_sceneParam ){
		this.gUIManager_Reference.SetDebugLog( "###################### Reference - Reference" );
	}
	
	public void OnApplicationFocus(){
	}

	public void OnApplicationPause(){
	}
	
	public void OnApplicationQuit(){
	}
	
	public void OnTouch_Reference_Back(){
	}


}
