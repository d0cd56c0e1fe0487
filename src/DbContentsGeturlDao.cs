using System.Collections.Generic;
/// <summary>
/// DbContentsGeturlインターフェースクラス
/// </summary>
public interface DbContentsGeturlDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbContentsGeturl> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbContentsGeturl> findAll (int offset, int limit);
	
	/// <summary>
	/// 主キー指定のデータ取得
	/// </summary>
	List<DbContentsGeturl> findByPrimaryKey (int detailNo);
	
	/// <summary>
	/// 主キー指定のデータの件数を取得
	/// </summary>
	int countByPrimaryKey (int detailNo);
	
	/// <summary>
	/// 主キー指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbContentsGeturl> findByPrimaryKey (int detailNo, int offset, int limit);
	
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateByPrimaryKey (DbContentsGeturl dbContentsGeturl, int detailNo);
	
	/// <summary>
	/// 主キー指定の削除
	/// </summary>
	void deleteByPrimaryKey (int detailNo);
	
	/// <summary>
	/// データの挿入
	/// </summary>
	void insert (DbContentsGeturl dbContentsGeturl);
}
