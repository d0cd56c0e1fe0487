/// <summary>
/// スナップショット画像挿入区分
/// </summary>
public enum INSERT_PICTURE_DIV : int
{
	USE_DIV = 1	// 挿入画像を使用する
}
