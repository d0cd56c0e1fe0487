/*
 * Declares listing, counting, keyed lookup, update, delete and insert for DbNews entries addressed
 * by an int newsId.
 */
using System.Collections.Generic;


public interface DbNewsDao
{
	List<DbNews> findAll();
	int countAll();
	List<DbNews> findAll(int offset, int limit);
	List<DbNews> findByPrimaryKey(int newsId);
	int countByPrimaryKey(int newsId);
	List<DbNews> findByPrimaryKey(int newsId, int offset, int limit);
	void updateByPrimaryKey(DbNews dbNews, int newsId);
	void deleteByPrimaryKey(int newsId);
	void insert(DbNews dbNews);	

}
