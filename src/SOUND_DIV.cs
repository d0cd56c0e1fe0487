/// <summary>
/// 音声区分
/// </summary>
public enum SOUND_DIV : int
{
	MEDIA_MATCH = 1	// メディアに合わせた音声あり
}
