using System.Collections.Generic;


/// <summary>
/// Declares operations on DbImageContentsSceneMediaAnimation entries addressed by a three-part key
/// of contentsId, contentsDetailNo and animationNo, with listing, counting, update, delete and
/// insert.
/// </summary>
public interface DbImageContentsSceneMediaAnimationDao
{
	List<DbImageContentsSceneMediaAnimation> findAll();
	int countAll();
	List<DbImageContentsSceneMediaAnimation> findAll(int offset, int limit);
	List<DbImageContentsSceneMediaAnimation> findByPrimaryKey(int contentsId, int contentsDetailNo, int animationNo);
	int countByPrimaryKey(int contentsId, int contentsDetailNo, int animationNo);
	/// <summary>
	/// Offset and limit follow all three key parts, and every argument is an int, so swapped
	/// arguments still compile.
	/// </summary>
	List<DbImageContentsSceneMediaAnimation> findByPrimaryKey(int contentsId, int contentsDetailNo, int animationNo, int offset, int limit);
	void updateByPrimaryKey(DbImageContentsSceneMediaAnimation dbImageContentsSceneMediaAnimation, int contentsId, int contentsDetailNo, int animationNo);
	void deleteByPrimaryKey(int contentsId, int contentsDetailNo, int animationNo);
	void insert(DbImageContentsSceneMediaAnimation dbImageContentsSceneMediaAnimation);	

}
