/*
 * Progress bar widget with nothing beyond GUIParts_Anime.
 */
using UnityEngine;

public class GUIParts_AnimeProgress : GUIParts_Anime {
	
	public GUIParts_AnimeProgress()
	{
	}
}
