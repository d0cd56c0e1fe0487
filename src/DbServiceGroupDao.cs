/*
 * Declares the service_group operations keyed by serviceGroupId, which DbServiceGroupDaoImpl
 * implements on SQLite.
 */
using System.Collections.Generic;


public interface DbServiceGroupDao
{
	List<DbServiceGroup> findAll();
	int countAll();
	List<DbServiceGroup> findAll(int offset, int limit);
	List<DbServiceGroup> findByPrimaryKey(int serviceGroupId);
	int countByPrimaryKey(int serviceGroupId);
	List<DbServiceGroup> findByPrimaryKey(int serviceGroupId, int offset, int limit);
	void updateByPrimaryKey(DbServiceGroup dbServiceGroup, int serviceGroupId);
	void deleteByPrimaryKey(int serviceGroupId);
	void insert(DbServiceGroup dbServiceGroup);	

}
