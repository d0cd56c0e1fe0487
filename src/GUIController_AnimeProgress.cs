/*
 * Shows a progress animation at the panel origin without tweening, firing the start event right
 * after creating it and the end event right after destroying it.
 */
using UnityEngine;

public class GUIController_AnimeProgress : GUIController_Anime {
	private Vector3 StartPos = Vector3.zero;
	private Vector3 StartScl = Vector3.one;
	
	protected override void OpenAnime()
	{
		InstanceAnime(StartPos,StartScl);
		
		animeProgress = target.GetComponent<GUIParts_AnimeProgress>();
		if(title == null || title.Equals(string.Empty) || title.Equals("-")){
			Debug.Log("No Title in Anime.");
		}else{
			animeProgress.SetTitle(title);
		}
		
		OnCompleteAnimeStart();
	}
	
	protected override void CloseAnime()
	{
		DestoryAnime();
		OnCompleteAnimeEnd();
	}

	public void SetProgressLoad(float _progress)
	{
		// Example: loadByte 0, fileByte 300, allByte 600 and progress 1 give 300 / 600 = 0.5.
		animeProgress.SetProgress((loadByte + (fileByte*_progress))/(float)allByte);
	}
	
	public void SetProgressSave(float _loadProgress, float _fileProgress)
	{
		Debug.Log("_loadProgress=["+_loadProgress+"] _fileProgress=["+_fileProgress+"]");

		// With fileByte 300, allByte 600 and both progresses 0.5: (120 + 30) / 600 = 0.25.
		animeProgress.SetProgress((loadByte + (fileByte*_loadProgress)*SliderRetio + (fileByte*_fileProgress)*(1f-SliderRetio))/(float)allByte);
	}
}
