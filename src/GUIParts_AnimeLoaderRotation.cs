/*
 * On Start, turns this object by -360 degrees about Z at a constant rate, repeating forever.
 */
using UnityEngine;

public class GUIParts_AnimeLoaderRotation : MonoBehaviour {

	public GUIParts_AnimeLoaderRotation()
	{
	}

	void Start () {
		iTween.RotateAdd( gameObject, iTween.Hash( "z", -360f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear ));
	}
}
