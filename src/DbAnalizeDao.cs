using System.Collections.Generic;
/// <summary>
/// DbAnalizeインターフェースクラス
/// </summary>
public interface DbAnalizeDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbAnalize> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbAnalize> findAll (int offset, int limit);
	
	/// <summary>
	/// 主キー指定のデータ取得
	/// </summary>
	List<DbAnalize> findByPrimaryKey (int analizeId);
	
	/// <summary>
	/// 主キー指定のデータの件数を取得
	/// </summary>
	int countByPrimaryKey (int analizeId);
	
	/// <summary>
	/// 主キー指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbAnalize> findByPrimaryKey (int analizeId, int offset, int limit);
	
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateByPrimaryKey (DbAnalize dbAnalize, int analizeId);
	
	/// <summary>
	/// 主キー指定の削除
	/// </summary>
	void deleteByPrimaryKey (int analizeId);
	
	/// <summary>
	/// データの挿入
	/// </summary>
	void insert (DbAnalize dbAnalize);
}
