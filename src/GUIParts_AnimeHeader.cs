/*
 * Progress header widget with nothing beyond GUIParts_Anime.
 */
using UnityEngine;

public class GUIParts_AnimeHeader : GUIParts_Anime {
	
	public GUIParts_AnimeHeader()
	{
	}
}
