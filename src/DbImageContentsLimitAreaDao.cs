/*
 * Declares the operations for reading, counting, changing and adding DbImageContentsLimitArea
 * entries, each addressed by a contentsId and contentsDetailNo pair.
 */
using System.Collections.Generic;


public interface DbImageContentsLimitAreaDao
{
	List<DbImageContentsLimitArea> findAll();
	int countAll();
	List<DbImageContentsLimitArea> findAll(int offset, int limit);
	/// <summary>
	/// Returns a List rather than one entry, so callers must handle an empty or multi-item result
	/// for a key.
	/// </summary>
	List<DbImageContentsLimitArea> findByPrimaryKey(int contentsId, int contentsDetailNo);
	int countByPrimaryKey(int contentsId, int contentsDetailNo);
	List<DbImageContentsLimitArea> findByPrimaryKey(int contentsId, int contentsDetailNo, int offset, int limit);
	void updateByPrimaryKey(DbImageContentsLimitArea dbImageContentsLimitArea, int contentsId, int contentsDetailNo);
	void deleteByPrimaryKey(int contentsId, int contentsDetailNo);
	void insert(DbImageContentsLimitArea dbImageContentsLimitArea);	

}
