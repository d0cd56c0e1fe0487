/*
 * Declares list, count, lookup, update, delete and insert operations on DbKeyGeturl entries keyed
 * by a single int detailNo.
 */
using System.Collections.Generic;


public interface DbKeyGeturlDao
{
	List<DbKeyGeturl> findAll();
	int countAll();
	List<DbKeyGeturl> findAll(int offset, int limit);
	List<DbKeyGeturl> findByPrimaryKey(int detailNo);
	int countByPrimaryKey(int detailNo);
	List<DbKeyGeturl> findByPrimaryKey(int detailNo, int offset, int limit);
	void updateByPrimaryKey(DbKeyGeturl dbKeyGeturl, int detailNo);
	void deleteByPrimaryKey(int detailNo);
	/// <summary>
	/// No key is returned to the caller.
	/// </summary>
	void insert(DbKeyGeturl dbKeyGeturl);	

}
