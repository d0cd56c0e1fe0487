/// <summary>
/// DbBoyfriendProcessARImageImageContentsインターフェースクラス
/// </summary>
public interface DbBoyfriendProcessARImageImageContentsDao
{
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateWatchCheckingDiv1ByContentsId (DbBoyfriendProcessARImageImageContents dbBoyfriendProcessARImageImageContents, int contentsId);
}
