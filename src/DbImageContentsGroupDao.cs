using System.Collections.Generic;
/// <summary>
/// DbImageContentsGroupインターフェースクラス
/// </summary>
public interface DbImageContentsGroupDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbImageContentsGroup> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbImageContentsGroup> findAll (int offset, int limit);
	
	/// <summary>
	/// 主キー指定のデータ取得
	/// </summary>
	List<DbImageContentsGroup> findByPrimaryKey (int contentsGroupId);
	
	/// <summary>
	/// 主キー指定のデータの件数を取得
	/// </summary>
	int countByPrimaryKey (int contentsGroupId);
	
	/// <summary>
	/// 主キー指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbImageContentsGroup> findByPrimaryKey (int contentsGroupId, int offset, int limit);
	
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateByPrimaryKey (DbImageContentsGroup dbImageContentsGroup, int contentsGroupId);
	
	/// <summary>
	/// 主キー指定の削除
	/// </summary>
	void deleteByPrimaryKey (int contentsGroupId);
	
	/// <summary>
	/// データの挿入
	/// </summary>
	void insert (DbImageContentsGroup dbImageContentsGroup);
}
