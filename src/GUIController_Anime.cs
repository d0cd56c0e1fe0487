/*
 * Base for loading animations. AnimeStart stores a title, optional byte totals and a completion
 * event name, then calls the overridable OpenAnime; AnimeEnd stores an end event and calls
 * CloseAnime. Subclasses call InstanceAnime to build the animation and shade. OnCompleteAnimeStart
 * and OnCompleteAnimeEnd send the stored event names to this object through GUIExtension_Message.
 * Byte counting works per file: RequestFileSize sets the current file's size, and
 * SetCompleteFileSize adds it to loadByte.
 */
using UnityEngine;

public class GUIController_Anime : MonoBehaviour {
	public GameObject AnimePanel;
	public GameObject AnimePrefab;
	public GameObject AnimeShade;
	
	protected int allByte = 0;
	protected int loadByte = 0;
	protected int fileByte = 0;
	protected string OnCompleteAnimeStartEvent;
	protected string OnCompleteAnimeEndEvent;
	protected GUIParts_AnimeHeader animeHeader;
	protected GUIParts_AnimeLoader animeLoader;
	protected GUIParts_AnimeProgress animeProgress;
	protected GameObject target;
	protected GameObject shade;
	protected string title;
	
	protected float SliderRetio = 0.8f;
	
	/// <summary>
	/// This overload leaves the byte counters as an earlier run set them.
	/// </summary>
	public void AnimeStart(string _title, string _oncomplete)
	{
		title = _title;
		OnCompleteAnimeStartEvent = _oncomplete;
		OpenAnime();
	}

	public void AnimeStart(string _title, int _startByte, int _allByte, string _OnCompleteStart)
	{
		title = _title;
		// A non-zero _startByte starts progress partway, counting bytes already loaded.
		loadByte = _startByte;
		allByte = _allByte;
		fileByte = 0;
		OnCompleteAnimeStartEvent = _OnCompleteStart;
		OpenAnime();
	}
	
	protected virtual void OpenAnime()
	{
	}
	#region 共通処理

	protected void InstanceAnime(Vector3 _position, Vector3 _scale)
	{
		// A missing prefab is only logged, and the code still goes on to AddChild.
		if(AnimePrefab == null){
			Debug.LogError("AnimePrefab is null.");
		}
		target = NGUITools.AddChild(AnimePanel, AnimePrefab);
		target.transform.localPosition = _position;
		target.transform.localScale = _scale;
		target.name = "Anime";

		// With no shade prefab, no overlay is made and shade keeps its earlier value.
		if(AnimeShade == null){return;}
		shade = NGUITools.AddChild(AnimePanel, AnimeShade);
		shade.transform.localPosition = Vector3.zero;
		shade.transform.localScale = new Vector3(Screen.width,Screen.height,0);
	}

	protected void OnCompleteAnimeStart()
	{
		GUIExtension_Message.SendEvent(gameObject, OnCompleteAnimeStartEvent);
	}

	public void RequestFileSize(int _fileSize)
	{
		fileByte = _fileSize;
	}
	
	public void SetCompleteFileSize()
	{
		// fileByte is not cleared after it is added, so each further call adds the same size
		// again.
		loadByte += fileByte;
	}
	
	public void AnimeEnd(string _OnCompleteEnd)
	{
		OnCompleteAnimeEndEvent = _OnCompleteEnd;
		CloseAnime();
	}
	
	protected virtual void CloseAnime()
	{
	}

	protected void OnCompleteAnimeEnd()
	{
		GUIExtension_Message.SendEvent(gameObject, OnCompleteAnimeEndEvent);
	}

	protected void DestoryAnime()
	{
		Destroy(target);
		Destroy(shade);
	}

	#endregion
}
