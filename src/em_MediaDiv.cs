/// <summary>
/// メディア区分(シーンメディアの種類)
/// </summary>
public enum em_MediaDiv : int
{
	em_MediaDiv_Stil_Image = 2,	// 静止画
	em_MediaDiv_3d = 3,	// 3Dモデル
	em_MediaDiv_Sound = 4,	// 音声
	em_MediaDiv_Motion_Image = 5	// 動画
}
