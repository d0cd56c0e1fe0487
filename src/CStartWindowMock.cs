/*
 * Implements CStartWindowIF for the Start scene: Init only writes a log line through the
 * GUIManager_Start it was given, and every other handler does nothing.
 */
using UnityEngine;

public class CStartWindowMock : CWindow, CStartWindowIF {

	private GUIManager_Start gUIManager_Start;

	/// <summary>
	/// The manager is kept only so that Init can log through it.
	/// </summary>
	public CStartWindowMock( GUIManager_Start gUIManager_Start ){
		this.gUIManager_Start 					= gUIManager_Start;
	}

	public void Init(	object				_sceneParam ){
		this.gUIManager_Start.SetDebugLog( "###################### Start - Start" );
	}
	
	public void OnApplicationFocus(){
	}

	public void OnApplicationPause(){
	}
	
	public void OnApplicationQuit(){
	}
	
	public void OnTouch_Start_Back(){
	}
	
	public void OnTouch_Start_ArCamera(){
	}

}
