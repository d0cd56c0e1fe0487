using System.Collections.Generic;
/// <summary>
/// DbAirtagContentsインターフェースクラス
/// </summary>
public interface DbAirtagContentsDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbAirtagContents> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbAirtagContents> findAll (int offset, int limit);
	
	/// <summary>
	/// 主キー指定のデータ取得
	/// </summary>
	List<DbAirtagContents> findByPrimaryKey (int contentsId);
	
	/// <summary>
	/// 主キー指定のデータの件数を取得
	/// </summary>
	int countByPrimaryKey (int contentsId);
	
	/// <summary>
	/// 主キー指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbAirtagContents> findByPrimaryKey (int contentsId, int offset, int limit);
	
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateByPrimaryKey (DbAirtagContents dbAirtagContents, int contentsId);
	
	/// <summary>
	/// 主キー指定の削除
	/// </summary>
	void deleteByPrimaryKey (int contentsId);
	
	/// <summary>
	/// データの挿入
	/// </summary>
	void insert (DbAirtagContents dbAirtagContents);
}
