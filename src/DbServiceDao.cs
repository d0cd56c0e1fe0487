/*
 * Declares list, count, keyed lookup, update, delete and insert operations on DbService entries,
 * each addressed by an int serviceId.
 */
using System.Collections.Generic;


public interface DbServiceDao
{
	List<DbService> findAll();
	int countAll();
	List<DbService> findAll(int offset, int limit);
	List<DbService> findByPrimaryKey(int serviceId);
	int countByPrimaryKey(int serviceId);
	List<DbService> findByPrimaryKey(int serviceId, int offset, int limit);
	void updateByPrimaryKey(DbService dbService, int serviceId);
	void deleteByPrimaryKey(int serviceId);
	void insert(DbService dbService);	

}
