/*
 * AR progress display that adds nothing to its empty base class.
 */
using UnityEngine;

public class GUIParts_ARProgressLoader : GUIParts_ARProgress {
	public GUIParts_ARProgressLoader()
	{
	}
}
