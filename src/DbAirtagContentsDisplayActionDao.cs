using System.Collections.Generic;
/// <summary>
/// DbAirtagContentsDisplayActionインターフェースクラス
/// </summary>
public interface DbAirtagContentsDisplayActionDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbAirtagContentsDisplayAction> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbAirtagContentsDisplayAction> findAll (int offset, int limit);
	
	/// <summary>
	/// 主キー指定のデータ取得
	/// </summary>
	List<DbAirtagContentsDisplayAction> findByPrimaryKey (int contentsId, int contentsDetailNo);
	
	/// <summary>
	/// 主キー指定のデータの件数を取得
	/// </summary>
	int countByPrimaryKey (int contentsId, int contentsDetailNo);
	
	/// <summary>
	/// 主キー指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbAirtagContentsDisplayAction> findByPrimaryKey (int contentsId, int contentsDetailNo, int offset, int limit);
	
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateByPrimaryKey (DbAirtagContentsDisplayAction dbAirtagContentsDisplayAction, int contentsId, int contentsDetailNo);
	
	/// <summary>
	/// 主キー指定の削除
	/// </summary>
	void deleteByPrimaryKey (int contentsId, int contentsDetailNo);
	
	/// <summary>
	/// データの挿入
	/// </summary>
	void insert (DbAirtagContentsDisplayAction dbAirtagContentsDisplayAction);
}
