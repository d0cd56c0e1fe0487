/*
 * Declares list, count, lookup, update, delete and insert for DbServiceUserReview entries keyed by
 * a serviceId and detailNo pair.
 */
using System.Collections.Generic;


public interface DbServiceUserReviewDao
{
	List<DbServiceUserReview> findAll();
	int countAll();
	List<DbServiceUserReview> findAll(int offset, int limit);
	List<DbServiceUserReview> findByPrimaryKey(int serviceId, int detailNo);
	int countByPrimaryKey(int serviceId, int detailNo);
	List<DbServiceUserReview> findByPrimaryKey(int serviceId, int detailNo, int offset, int limit);
	/// <summary>
	/// Both key ints follow the entity; keep serviceId before detailNo, because swapped ints still
	/// compile.
	/// </summary>
	void updateByPrimaryKey(DbServiceUserReview dbServiceUserReview, int serviceId, int detailNo);
	void deleteByPrimaryKey(int serviceId, int detailNo);
	void insert(DbServiceUserReview dbServiceUserReview);	

}
