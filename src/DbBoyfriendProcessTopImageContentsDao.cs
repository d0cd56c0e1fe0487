using System.Collections.Generic;
/// <summary>
/// DbBoyfriendProcessTopImageContentsインターフェースクラス
/// </summary>
public interface DbBoyfriendProcessTopImageContentsDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbBoyfriendProcessTopImageContents> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbBoyfriendProcessTopImageContents> findAll (int offset, int limit);
	
	/// <summary>
	/// 属性指定のデータ取得
	/// </summary>
	List<DbBoyfriendProcessTopImageContents> findByWatchCheckingDiv1 ();
	
	/// <summary>
	/// 属性指定のデータの件数を取得
	/// </summary>
	int countByWatchCheckingDiv1 ();
	
	/// <summary>
	/// 属性指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbBoyfriendProcessTopImageContents> findByWatchCheckingDiv1 (int offset, int limit);
}
