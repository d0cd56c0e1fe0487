/*
 * Implements CTopWindowIF for the Top scene: Init writes a log line through the GUIManager_Top
 * passed to the constructor, and each touch, movie and application handler is empty.
 */
using UnityEngine;

public class CTopWindowMock : CWindow, CTopWindowIF {

	private GUIManager_Top gUIManager_Top;

	public CTopWindowMock( GUIManager_Top gUIManager_Top ){
		this.gUIManager_Top 					= gUIManager_Top;
	}

	/// <summary>
	/// The scene parameter is ignored.
	/// </summary>
	public void Init(	object				_sceneParam ){
		this.gUIManager_Top.SetDebugLog( "###################### Top - Top" );
	}
	
	public void OnApplicationFocus(){
	}

	public void OnApplicationPause(){
	}
	
	public void OnApplicationQuit(){
	}
	
	public void OnTouch_Top_SearchMember(){
	}
	
	public void OnTouch_Top_Bromide(){
	}
	
	public void OnTouch_Top_SpecialContents(){
	}
	
	public void OnTouch_Top_Reference(){
	}
	
	public void OnTouch_Top_Itunes(){
	}
	
	public void OnCloseMovie_Top_SpecialContents(){
	}

}
