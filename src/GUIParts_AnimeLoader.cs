/*
 * Loader progress widget with nothing beyond GUIParts_Anime.
 */
using UnityEngine;

public class GUIParts_AnimeLoader : GUIParts_Anime {

	public GUIParts_AnimeLoader()
	{
	}
}
