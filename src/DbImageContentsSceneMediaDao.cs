/*
 * Declares operations on DbImageContentsSceneMedia entries keyed by contentsId and
 * contentsDetailNo, the same key shape as the limit-area contract.
 */
using System.Collections.Generic;


public interface DbImageContentsSceneMediaDao
{
	List<DbImageContentsSceneMedia> findAll();
	int countAll();
	List<DbImageContentsSceneMedia> findAll(int offset, int limit);
	List<DbImageContentsSceneMedia> findByPrimaryKey(int contentsId, int contentsDetailNo);
	int countByPrimaryKey(int contentsId, int contentsDetailNo);
	List<DbImageContentsSceneMedia> findByPrimaryKey(int contentsId, int contentsDetailNo, int offset, int limit);
	void updateByPrimaryKey(DbImageContentsSceneMedia dbImageContentsSceneMedia, int contentsId, int contentsDetailNo);
	/// <summary>
	/// Returns void, so callers get no report of how many entries were removed.
	/// </summary>
	void deleteByPrimaryKey(int contentsId, int contentsDetailNo);
	void insert(DbImageContentsSceneMedia dbImageContentsSceneMedia);	

}
