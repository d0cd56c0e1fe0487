/*
 * Maps the service_user_review table to DbServiceUserReview objects over a SqliteDatabase given at
 * construction. It lists, counts and pages the table, and finds, updates and deletes rows by the
 * pair of service_id and detail_no; it can also insert a row. Each method puts its values into a
 * fresh DaoParameters under names matching the ${...} placeholders in its SQL and lets
 * replaceAllParameters rewrite the text. It then runs the result on the shared db. Rows become
 * objects through the setters; entry_date is read back as a tick count. SqliteException is
 * rethrown to the caller.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Ionic.Zip;

public class DbServiceUserReviewDaoImpl : DbServiceUserReviewDao {

	/// <summary>
	/// Shared by every method and set only in the constructor; this class never opens or closes it.
	/// </summary>
	private SqliteDatabase db;

	public DbServiceUserReviewDaoImpl (SqliteDatabase db)
	{
		this.db = db;
	}

	/// <summary>
	/// Returns all reviews in SQLite's row order; an empty table gives an empty list.
	/// </summary>
	public List<DbServiceUserReview> findAll()
	{
		DbServiceUserReview userReview = null;
		List<DbServiceUserReview> userReviews = new List<DbServiceUserReview>();
		// Column order here only affects the query text; each value is read back by column name,
		// not by position.
		string sql = "SELECT service_id ,detail_no ,entry_user_id ,entry_user_name ,entry_note ,entry_date FROM service_user_review ";

		try {
			DaoParameters parameters = new DaoParameters();
			sql = parameters.replaceAllParameters(sql);
			// SQLite実行
			DataTable result = db.ExecuteQuery(sql);
			foreach(DataRow row in result.Rows){
				userReview = new DbServiceUserReview();
							userReview.setServiceId(Convert.ToInt32(row["service_id"]));
							userReview.setDetailNo(Convert.ToInt32(row["detail_no"]));
							userReview.setEntryUserId(Convert.ToInt32(row["entry_user_id"]));
							// Convert.ToString turns a NULL column (DBNull) into an empty string
							// rather than null, so a missing name reads as "".
							userReview.setEntryUserName(Convert.ToString(row["entry_user_name"]));
							userReview.setEntryNote(Convert.ToString(row["entry_note"]));
							// entry_date is parsed as a count of 100-nanosecond ticks added to
							// DateTime.MinValue: a stored 864000000000 (86,400 seconds ×
							// 10,000,000) gives exactly one day past MinValue. Text that is not an
							// integer, including the "" a NULL produces, makes long.Parse throw
							// FormatException, which the catch below does not intercept.
							userReview.setEntryDate(new System.DateTime().AddTicks(long.Parse(row["entry_date"].ToString())));
					userReviews.Add( userReview );
				}

				return userReviews;

			} catch (SqliteException e) {
				throw e;
			}
	}

	/// <summary>
	/// count(*) always returns one row, 0 on an empty table, so Rows[0] is always present.
	/// </summary>
	public int countAll()
	{
					string sql = "SELECT count(*) as count FROM service_user_review ";

				try {
					DaoParameters parameters = new DaoParameters();
					sql = parameters.replaceAllParameters(sql);
					// SQLite実行
					DataTable result = db.ExecuteQuery(sql);
					return Convert.ToInt32(result.Rows[0]["count"]);
				} catch (SqliteException e) {
					throw e;
				}
	}

	/// <summary>
	/// Without ORDER BY, each page follows SQLite's row order; offset 40 and limit 20 skip forty
	/// rows and return at most the next twenty.
	/// </summary>
	public List<DbServiceUserReview> findAll(int offset, int limit)
	{
		DbServiceUserReview userReview = null;
		List<DbServiceUserReview> userReviews = new List<DbServiceUserReview>();
		string sql = "SELECT service_id ,detail_no ,entry_user_id ,entry_user_name ,entry_note ,entry_date FROM service_user_review " +
            " LIMIT ${limit} OFFSET ${offset} ";

		try {
			DaoParameters parameters = new DaoParameters();
				parameters.put("offset", offset);
					parameters.put("limit", limit);
			sql = parameters.replaceAllParameters(sql);
			// SQLite実行
			DataTable result = db.ExecuteQuery(sql);
			foreach(DataRow row in result.Rows){
				userReview = new DbServiceUserReview();
							userReview.setServiceId(Convert.ToInt32(row["service_id"]));
							userReview.setDetailNo(Convert.ToInt32(row["detail_no"]));
							userReview.setEntryUserId(Convert.ToInt32(row["entry_user_id"]));
							userReview.setEntryUserName(Convert.ToString(row["entry_user_name"]));
							userReview.setEntryNote(Convert.ToString(row["entry_note"]));
							userReview.setEntryDate(new System.DateTime().AddTicks(long.Parse(row["entry_date"].ToString())));
					userReviews.Add( userReview );
				}

				return userReviews;

			} catch (SqliteException e) {
				throw e;
			}
	}

	/// <summary>
	/// Both key columns must match; an empty list means no row has that pair.
	/// </summary>
	public List<DbServiceUserReview> findByPrimaryKey(int serviceId , int detailNo)
	{
		DbServiceUserReview userReview = null;
		List<DbServiceUserReview> userReviews = new List<DbServiceUserReview>();
			string sql = "SELECT service_id ,detail_no ,entry_user_id ,entry_user_name ,entry_note ,entry_date FROM service_user_review " +
		"WHERE  service_id = ${serviceId} AND  detail_no = ${detailNo}";

		try {
			DaoParameters parameters = new DaoParameters();
					parameters.put("serviceId", serviceId);
					parameters.put("detailNo", detailNo);
			sql = parameters.replaceAllParameters(sql);
			// SQLite実行
			DataTable result = db.ExecuteQuery(sql);
			foreach(DataRow row in result.Rows){
				userReview = new DbServiceUserReview();
							userReview.setServiceId(Convert.ToInt32(row["service_id"]));
							userReview.setDetailNo(Convert.ToInt32(row["detail_no"]));
							userReview.setEntryUserId(Convert.ToInt32(row["entry_user_id"]));
							userReview.setEntryUserName(Convert.ToString(row["entry_user_name"]));
							userReview.setEntryNote(Convert.ToString(row["entry_note"]));
							userReview.setEntryDate(new System.DateTime().AddTicks(long.Parse(row["entry_date"].ToString())));
					userReviews.Add( userReview );
				}

				return userReviews;

			} catch (SqliteException e) {
				throw e;
			}
	}

	/// <summary>
	/// Uses the same two-column filter as findByPrimaryKey, so 0 here means that call returns an
	/// empty list.
	/// </summary>
	public int countByPrimaryKey(int serviceId , int detailNo)
	{
				string sql = "SELECT count(*) as count FROM service_user_review " +
			"WHERE  service_id = ${serviceId} AND  detail_no = ${detailNo}";

				try {
					DaoParameters parameters = new DaoParameters();
								parameters.put("serviceId", serviceId);
								parameters.put("detailNo", detailNo);
					sql = parameters.replaceAllParameters(sql);
					// SQLite実行
					DataTable result = db.ExecuteQuery(sql);
					return Convert.ToInt32(result.Rows[0]["count"]);
				} catch (SqliteException e) {
					throw e;
				}
	}

	/// <summary>
	/// Combines the two-column filter with paging; LIMIT comes before OFFSET as SQLite requires,
	/// and the limit and offset values are taken as given, with no checks.
	/// </summary>
	public List<DbServiceUserReview> findByPrimaryKey(int serviceId , int detailNo , int offset, int limit)
	{
		DbServiceUserReview userReview = null;
		List<DbServiceUserReview> userReviews = new List<DbServiceUserReview>();
		string sql = "SELECT service_id ,detail_no ,entry_user_id ,entry_user_name ,entry_note ,entry_date FROM service_user_review " +
            "WHERE  service_id = ${serviceId} AND  detail_no = ${detailNo}" +
            " LIMIT ${limit} OFFSET ${offset} ";

		try {
			DaoParameters parameters = new DaoParameters();
					parameters.put("serviceId", serviceId);
					parameters.put("detailNo", detailNo);
					parameters.put("offset", offset);
					parameters.put("limit", limit);
			sql = parameters.replaceAllParameters(sql);
			// SQLite実行
			DataTable result = db.ExecuteQuery(sql);
			foreach(DataRow row in result.Rows){
				userReview = new DbServiceUserReview();
							userReview.setServiceId(Convert.ToInt32(row["service_id"]));
							userReview.setDetailNo(Convert.ToInt32(row["detail_no"]));
							userReview.setEntryUserId(Convert.ToInt32(row["entry_user_id"]));
							userReview.setEntryUserName(Convert.ToString(row["entry_user_name"]));
							userReview.setEntryNote(Convert.ToString(row["entry_note"]));
							userReview.setEntryDate(new System.DateTime().AddTicks(long.Parse(row["entry_date"].ToString())));
					userReviews.Add( userReview );
				}

				return userReviews;

			} catch (SqliteException e) {
				throw e;
			}
	}

	/// <summary>
	/// WHERE matches on the serviceId and detailNo arguments while SET writes the object's own key
	/// values, so an object with different keys moves the row. All six columns are overwritten, and
	/// if no row matches nothing changes and no error is raised.
	/// </summary>
	public void updateByPrimaryKey(DbServiceUserReview dbServiceUserReview , int serviceId , int detailNo)
	{
		DaoParameters parameters = new DaoParameters();
					parameters.put("serviceId", serviceId);
							parameters.put("detailNo", detailNo);
							parameters.put("updatevalue_serviceId", dbServiceUserReview.getServiceId());
							parameters.put("updatevalue_detailNo", dbServiceUserReview.getDetailNo());
							parameters.put("updatevalue_entryUserId", dbServiceUserReview.getEntryUserId());
							parameters.put("updatevalue_entryUserName", dbServiceUserReview.getEntryUserName());
							parameters.put("updatevalue_entryNote", dbServiceUserReview.getEntryNote());
							// The date goes to DaoParameters as a DateTime; the find methods above
							// read this column back with long.Parse, so the text written here must
							// be an integer tick count for them to load it.
							parameters.put("updatevalue_entryDate", dbServiceUserReview.getEntryDate());

    	try {
    		string sql = parameters.replaceAllParameters("UPDATE service_user_review "
    		+ "SET service_id = ${updatevalue_serviceId} "
    		+ ",detail_no = ${updatevalue_detailNo} "
    		+ ",entry_user_id = ${updatevalue_entryUserId} "
    		+ ",entry_user_name = ${updatevalue_entryUserName} "
    		+ ",entry_note = ${updatevalue_entryNote} "
    		+ ",entry_date = ${updatevalue_entryDate} "
    		+ "WHERE  service_id = ${serviceId} AND  detail_no = ${detailNo}");
    		// SQLite実行
    		DataTable result = db.ExecuteQuery(sql);
    	} catch (SqliteException e) {
    		throw e;
	    }
	}
	/// <summary>
	/// Deletes every row matching both keys; a pair with no rows deletes nothing and raises no
	/// error.
	/// </summary>
	public void deleteByPrimaryKey(int serviceId , int detailNo)
	{
		DaoParameters parameters = new DaoParameters();
					parameters.put("serviceId", serviceId);
							parameters.put("detailNo", detailNo);

	    try {

    		string sql = parameters.replaceAllParameters("DELETE FROM service_user_review "
    		+ "WHERE  service_id = ${serviceId} AND  detail_no = ${detailNo}");
    		// SQLite実行
    		DataTable result = db.ExecuteQuery(sql);
    	} catch (SqliteException e) {
    		throw e;
	    }
	}
	/// <summary>
	/// Adds one row through ExecuteNonQuery; any SQLite error raised by the insert is rethrown to
	/// the caller.
	/// </summary>
	public void insert(DbServiceUserReview dbServiceUserReview)
	{
		DaoParameters parameters = new DaoParameters();
					parameters.put("insertvalue_serviceId", dbServiceUserReview.getServiceId());
							parameters.put("insertvalue_detailNo", dbServiceUserReview.getDetailNo());
							parameters.put("insertvalue_entryUserId", dbServiceUserReview.getEntryUserId());
							parameters.put("insertvalue_entryUserName", dbServiceUserReview.getEntryUserName());
							parameters.put("insertvalue_entryNote", dbServiceUserReview.getEntryNote());
							// As in update, the find methods parse this column as a tick count, so
							// a row written here loads only if the stored text is an integer.
							parameters.put("insertvalue_entryDate", dbServiceUserReview.getEntryDate());

        try {
        	string sql = parameters.replaceAllParameters(
					"INSERT INTO service_user_review ( service_id ,detail_no ,entry_user_id ,entry_user_name ,entry_note ,entry_date  ) " +
			"VALUES ( ${insertvalue_serviceId} ,${insertvalue_detailNo} ,${insertvalue_entryUserId} ,${insertvalue_entryUserName} ,${insertvalue_entryNote} ,${insertvalue_entryDate} )"
					);
        	// SQLite実行
        	db.ExecuteNonQuery(sql);

	    } catch (SqliteException e) {
	    	throw e;
	    }
	}
}
