/*
 * Declares the full set of list, count, lookup, update, delete and insert operations for
 * DbServiceTargetPlayer entries keyed by a single int serviceId.
 */
using System.Collections.Generic;


public interface DbServiceTargetPlayerDao
{
	List<DbServiceTargetPlayer> findAll();
	int countAll();
	List<DbServiceTargetPlayer> findAll(int offset, int limit);
	/// <summary>
	/// Returns a List, which may be empty.
	/// </summary>
	List<DbServiceTargetPlayer> findByPrimaryKey(int serviceId);
	int countByPrimaryKey(int serviceId);
	List<DbServiceTargetPlayer> findByPrimaryKey(int serviceId, int offset, int limit);
	void updateByPrimaryKey(DbServiceTargetPlayer dbServiceTargetPlayer, int serviceId);
	void deleteByPrimaryKey(int serviceId);
	void insert(DbServiceTargetPlayer dbServiceTargetPlayer);	

}
