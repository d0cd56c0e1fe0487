using System.Collections.Generic;
/// <summary>
/// DbAirtagContentsSceneMediaAnimationインターフェースクラス
/// </summary>
public interface DbAirtagContentsSceneMediaAnimationDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbAirtagContentsSceneMediaAnimation> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbAirtagContentsSceneMediaAnimation> findAll (int offset, int limit);
	
	/// <summary>
	/// 主キー指定のデータ取得
	/// </summary>
	List<DbAirtagContentsSceneMediaAnimation> findByPrimaryKey (int contentsId, int contentsDetailNo, int animationNo);
	
	/// <summary>
	/// 主キー指定のデータの件数を取得
	/// </summary>
	int countByPrimaryKey (int contentsId, int contentsDetailNo, int animationNo);
	
	/// <summary>
	/// 主キー指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbAirtagContentsSceneMediaAnimation> findByPrimaryKey (int contentsId, int contentsDetailNo, int animationNo, int offset, int limit);
	
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateByPrimaryKey (DbAirtagContentsSceneMediaAnimation dbAirtagContentsSceneMediaAnimation, int contentsId, int contentsDetailNo, int animationNo);
	
	/// <summary>
	/// 主キー指定の削除
	/// </summary>
	void deleteByPrimaryKey (int contentsId, int contentsDetailNo, int animationNo);
	
	/// <summary>
	/// データの挿入
	/// </summary>
	void insert (DbAirtagContentsSceneMediaAnimation dbAirtagContentsSceneMediaAnimation);
}
