/*
 * Declares the same single-key set of operations for DbLogPuturl entries, each addressed by an int
 * detailNo.
 */
using System.Collections.Generic;


public interface DbLogPuturlDao
{
	List<DbLogPuturl> findAll();
	int countAll();
	List<DbLogPuturl> findAll(int offset, int limit);
	/// <summary>
	/// May yield zero or several entries.
	/// </summary>
	List<DbLogPuturl> findByPrimaryKey(int detailNo);
	int countByPrimaryKey(int detailNo);
	List<DbLogPuturl> findByPrimaryKey(int detailNo, int offset, int limit);
	void updateByPrimaryKey(DbLogPuturl dbLogPuturl, int detailNo);
	void deleteByPrimaryKey(int detailNo);
	void insert(DbLogPuturl dbLogPuturl);	

}
