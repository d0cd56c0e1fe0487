using System.Collections.Generic;
/// <summary>
/// DbActionIdentifyKeyインターフェースクラス
/// </summary>
public interface DbActionIdentifyKeyDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbActionIdentifyKey> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbActionIdentifyKey> findAll (int offset, int limit);
	
	/// <summary>
	/// 主キー指定のデータ取得
	/// </summary>
	List<DbActionIdentifyKey> findByPrimaryKey (string identifyKey);
	
	/// <summary>
	/// 主キー指定のデータの件数を取得
	/// </summary>
	int countByPrimaryKey (string identifyKey);
	
	/// <summary>
	/// 主キー指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbActionIdentifyKey> findByPrimaryKey (string identifyKey, int offset, int limit);
	
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateByPrimaryKey (DbActionIdentifyKey dbActionIdentifyKey, string identifyKey);
	
	/// <summary>
	/// 主キー指定の削除
	/// </summary>
	void deleteByPrimaryKey (string identifyKey);
	
	/// <summary>
	/// データの挿入
	/// </summary>
	void insert (DbActionIdentifyKey dbActionIdentifyKey);
}
