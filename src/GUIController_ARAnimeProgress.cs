/*
 * Extends the AR animation tracker to pass a computed progress fraction to a counter component on
 * the instantiated animation object.
 */
using UnityEngine;

public class GUIController_ARAnimeProgress : GUIController_ARAnime
{
	private GUIParts_ARProgressCount progressManager;

	public override void StartAnime(GameObject _target,Vector3 _size ,int _allByte)
	{
		base.StartAnime(_target,_size,_allByte);
		// Fetched after base.StartAnime, which activates and attaches the object, so SetProgress
		// needs StartAnime to have run first.
		progressManager = arAnime.GetComponent<GUIParts_ARProgressCount>();
	}
	
	protected override void SetParentObject(GameObject _target)
	{
		base.SetParentObject(_target);
	}
	
	protected override void SetTargetObject(Vector3 _size)
	{
		base.SetTargetObject(_size);
	}
	
	public void SetProgress(float _loadProgress, float _fileProgress)
	{
		if(ARProgressID.Equals(arTarget.name)){
			Debug.Log("_loadProgress=["+_loadProgress+"] _fileProgress=["+_fileProgress+"]");
			
			// Example with loadByte 1000, fileByte 500, allByte 2000 and progresses 1 and 0.5:
			// (1000 + 400 + 50) / 2000 = 0.725.
			progressManager.SetProgress((loadByte + (fileByte*_loadProgress)*SliderRetio + (fileByte*_fileProgress)*(1f-SliderRetio))/(float)allByte);
			
		}
	}
}
