/// <summary>
/// メディア区分(ダウンロードするシーンメディアの種類)
/// </summary>
public enum MEDIA_DIV : int
{
	MEDIA_DIV_INIT = 0,	// 未設定
	IMAGE = 2,	// 静止画
	A3D = 3,	// 3Dモデル
	AUDIO = 4,	// 音声
	MOVIE = 5	// 動画
}
