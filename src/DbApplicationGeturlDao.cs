using System.Collections.Generic;
/// <summary>
/// DbApplicationGeturlインターフェースクラス
/// </summary>
public interface DbApplicationGeturlDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbApplicationGeturl> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbApplicationGeturl> findAll (int offset, int limit);
	
	/// <summary>
	/// 主キー指定のデータ取得
	/// </summary>
	List<DbApplicationGeturl> findByPrimaryKey (int detailNo);
	
	/// <summary>
	/// 主キー指定のデータの件数を取得
	/// </summary>
	int countByPrimaryKey (int detailNo);
	
	/// <summary>
	/// 主キー指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbApplicationGeturl> findByPrimaryKey (int detailNo, int offset, int limit);
	
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateByPrimaryKey (DbApplicationGeturl dbApplicationGeturl, int detailNo);
	
	/// <summary>
	/// 主キー指定の削除
	/// </summary>
	void deleteByPrimaryKey (int detailNo);
	
	/// <summary>
	/// データの挿入
	/// </summary>
	void insert (DbApplicationGeturl dbApplicationGeturl);
}
