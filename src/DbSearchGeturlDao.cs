/*
 * Declares list, count, keyed lookup, update, delete and insert for DbSearchGeturl entries
 * addressed by an int detailNo.
 */
using System.Collections.Generic;


public interface DbSearchGeturlDao
{
	List<DbSearchGeturl> findAll();
	int countAll();
	List<DbSearchGeturl> findAll(int offset, int limit);
	List<DbSearchGeturl> findByPrimaryKey(int detailNo);
	int countByPrimaryKey(int detailNo);
	List<DbSearchGeturl> findByPrimaryKey(int detailNo, int offset, int limit);
	/// <summary>
	/// The key is passed separately from the entity.
	/// </summary>
	void updateByPrimaryKey(DbSearchGeturl dbSearchGeturl, int detailNo);
	void deleteByPrimaryKey(int detailNo);
	void insert(DbSearchGeturl dbSearchGeturl);	

}
