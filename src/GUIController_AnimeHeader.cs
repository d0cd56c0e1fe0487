/*
 * Slides a header animation into view and back out with iTween, and can move a separate content
 * header in step. OpenAnime creates the animation at endPosY, sets its title unless the title is
 * null, empty or "-", and tweens it to startPosY. If ContentHeader is set, it moves to -100 after
 * a delay, and that tween's completion fires the start event. Closing reverses the order, and the
 * final tween's callback destroys the objects before sending the end event.
 */
using UnityEngine;

public class GUIController_AnimeHeader : GUIController_Anime {
	public GameObject ContentHeader;

	private float startPosY = 568f;
	private float startTime = 0.5f;
	private float startDelay = 0.2f;
	private float endPosY = 668f;
	private float endTime = 0.5f;
	private float endDelay = 0.2f;

	protected override void OpenAnime()
	{
		// Created at the closing position, so the opening tween moves it from y 668 down to 568.
		InstanceAnime(new Vector3(0, endPosY,0),Vector3.one);
		
		animeHeader = target.GetComponent<GUIParts_AnimeHeader>();
		if(title == null || title.Equals(string.Empty) || title.Equals("-")){
			Debug.Log("No Title in Anime.");
		}else{
			animeHeader.SetTitle(title);
		}

		if(ContentHeader == null){
			OpenAnimeNoHeader();
		}else{
			OpenAnimeWithHeader();
		}
	}

	#region NoHeader

	private void OpenAnimeNoHeader()
	{
		Debug.Log("OpenAnimeNoHeader");
		iTween.MoveTo(target, iTween.Hash(
				"y",startPosY,
				"time",startTime,
				"easetype",iTween.EaseType.easeOutExpo,
				"islocal",true,
				"oncompletetarget",gameObject,
				"oncomplete","OnCompleteAnimeStartHeader"
			));
	}

	#endregion

	#region WithHeader
	
	private void OpenAnimeWithHeader()
	{
		Debug.Log("OpenAnimeWithHeader");
		iTween.MoveTo(target, iTween.Hash(
			"y",startPosY,
			"time",startTime,
			"easetype",iTween.EaseType.easeOutExpo,
			"islocal",true
		));

		// Only this delayed tween has the callback, so the start event fires 0.2 + 0.5 = 0.7
		// seconds after opening.
		iTween.MoveTo(ContentHeader, iTween.Hash(
			"y",-100f,
			"delay",startDelay,
			"time",startTime,
			"easetype",iTween.EaseType.easeOutExpo,
			"islocal",true,
			"oncompletetarget",gameObject,
			"oncomplete","OnCompleteAnimeStartHeader"
		));
	}

	#endregion

	/// <summary>
	/// Called by name through iTween's oncomplete on this object.
	/// </summary>
	public void OnCompleteAnimeStartHeader()
	{
		OnCompleteAnimeStart();
	}

	protected override void CloseAnime()
	{
		if(ContentHeader == null){
			CloseAnimeNoHeader();
		}else{
			CloseAnimeWithHeader();
		}
	}

	#region NoHeader

	private void CloseAnimeNoHeader()
	{
		iTween.MoveTo(target, iTween.Hash(
			"y",endPosY,
			"time",endTime,
			"easetype",iTween.EaseType.easeOutExpo,
			"islocal",true,
			"oncompletetarget",gameObject,
			"oncomplete","OnCompleteAnimeEndHeader"
			));
	}

	#endregion

	#region WithHeader

	private void CloseAnimeWithHeader()
	{
		// The content header returns to y 0 first, and the header leaves after endDelay, so
		// destruction waits for the later tween at 0.7 seconds.
		iTween.MoveTo(ContentHeader, iTween.Hash(
			"y",0,
			"time",endTime,
			"easetype",iTween.EaseType.easeOutExpo,
			"islocal",true
			));

		iTween.MoveTo(target, iTween.Hash(
			"y",endPosY,
			"delay",endDelay,
			"time",endTime,
			"easetype",iTween.EaseType.easeOutExpo,
			"islocal",true,
			"oncompletetarget",gameObject,
			"oncomplete","OnCompleteAnimeEndHeader"
			));
	}
	#endregion
	
	public void OnCompleteAnimeEndHeader()
	{
		DestoryAnime();
		OnCompleteAnimeEnd();
	}

	public void SetProgressLoad(float _progress)
	{
		// Example: loadByte 200, fileByte 100, allByte 400 and progress 0.5 give (200 + 50) / 400
		// = 0.625.
		animeHeader.SetProgress((loadByte + (fileByte*_progress))/(float)allByte);
	}

	public void SetProgressSave(float _loadProgress, float _fileProgress)
	{
		Debug.Log("_loadProgress=["+_loadProgress+"] _fileProgress=["+_fileProgress+"]");
		
		// The file's load phase is weighted by SliderRetio (0.8) and its file phase by the
		// remaining 0.2.
		animeHeader.SetProgress((loadByte + (fileByte*_loadProgress)*SliderRetio + (fileByte*_fileProgress)*(1f-SliderRetio))/(float)allByte);
	}
}
