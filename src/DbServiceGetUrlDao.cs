/*
 * Declares the operations on service_get_url rows keyed by the pair serviceId and detailNo, each
 * taking both parts. DbServiceGetUrlDaoImpl implements them on SQLite.
 */
using System.Collections.Generic;


public interface DbServiceGetUrlDao
{
	List<DbServiceGetUrl> findAll();
	int countAll();
	List<DbServiceGetUrl> findAll(int offset, int limit);
	List<DbServiceGetUrl> findByPrimaryKey(int serviceId, int detailNo);
	int countByPrimaryKey(int serviceId, int detailNo);
	List<DbServiceGetUrl> findByPrimaryKey(int serviceId, int detailNo, int offset, int limit);
	void updateByPrimaryKey(DbServiceGetUrl dbServiceGetUrl, int serviceId, int detailNo);
	void deleteByPrimaryKey(int serviceId, int detailNo);
	void insert(DbServiceGetUrl dbServiceGetUrl);	

}
