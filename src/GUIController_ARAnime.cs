/*
 * Tracks byte-level load progress for an AR animation object, which is instantiated once and
 * hidden in Start, then reparented under each target passed to StartAnime. StartAnime clears the
 * counters, attaches the object and records the total byte count. RequestFileSize and
 * SetCompleteFileSize then count bytes only when the stored progress ID equals the target's name,
 * so SetARProgressID and StartAnime must both run first.
 */
using UnityEngine;

public class GUIController_ARAnime : MonoBehaviour
{
	public GameObject ARAnime;
	
	protected GameObject arAnime;
	protected GameObject arTarget;
	protected string ARProgressID;
	
	protected int allByte = 0;
	protected int loadByte = 0;
	protected int fileByte = 0;
	/// <summary>
	/// Share of each file's progress given to its load phase; the rest (0.2) goes to its file
	/// phase.
	/// </summary>
	protected float SliderRetio = 0.8f;
	
	void Start()
	{
		if(ARAnime != null){
			arAnime = (GameObject)Instantiate(ARAnime);
			arAnime.SetActive(false);
		}
	}
	
	public void SetARProgressID(string _id)
	{
		ARProgressID = _id;
	}

	public virtual void StartAnime(GameObject _target,Vector3 _size ,int _allByte)
	{
		Debug.LogWarning("ARAnime StartAnime");
		
		allByte = 0;
		loadByte = 0;
		fileByte = 0;
		
		arTarget = _target;
		SetParentObject(_target);
		SetTargetObject(_size);
		
		allByte = _allByte;
	}
	
	protected virtual void SetParentObject(GameObject _target)
	{
		Debug.Log(_target);
		arAnime.SetActive(true);
		arAnime.transform.parent = _target.transform;
	}
	
	protected virtual void SetTargetObject(Vector3 _size)
	{
		Debug.Log(_size);
	}
	
	public void RequestFileSize(int _fileSize)
	{
		if(ARProgressID.Equals(arTarget.name)){
			fileByte = _fileSize;
		}
	}
	
	public void SetCompleteFileSize()
	{
		if(ARProgressID.Equals(arTarget.name)){
			loadByte += fileByte;
		}
	}
}
