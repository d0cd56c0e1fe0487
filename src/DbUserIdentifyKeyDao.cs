/*
 * Declares list, count, lookup, update, delete and insert for DbUserIdentifyKey entries; unlike
 * the int-keyed contracts here, the key is a string identifyKey.
 */
using System.Collections.Generic;


public interface DbUserIdentifyKeyDao
{
	List<DbUserIdentifyKey> findAll();
	int countAll();
	List<DbUserIdentifyKey> findAll(int offset, int limit);
	List<DbUserIdentifyKey> findByPrimaryKey(string identifyKey);
	int countByPrimaryKey(string identifyKey);
	List<DbUserIdentifyKey> findByPrimaryKey(string identifyKey, int offset, int limit);
	void updateByPrimaryKey(DbUserIdentifyKey dbUserIdentifyKey, string identifyKey);
	void deleteByPrimaryKey(string identifyKey);
	void insert(DbUserIdentifyKey dbUserIdentifyKey);	

}
