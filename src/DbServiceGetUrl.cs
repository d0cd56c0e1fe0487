/*
 * Holds a service_get_url row as a DbServiceGetUrl, which has an int service id, an int detail
 * number and a text value. DbServiceGetUrlDaoImpl moves those rows between SQLite and such
 * objects. A row is keyed by the pair (service_id, detail_no). Each DAO method fills ${name}
 * placeholders in its SQL from a fresh DaoParameters, then runs the text on the SqliteDatabase
 * given to the constructor. Unlike the service table, this table has no delete_div column, so
 * reads, counts, updates and deletes act on every matching row.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

public class DbServiceGetUrl {

    /// <summary>
    /// The fields are public as well as reachable through the get and set methods; both routes read
    /// and write the same storage.
    /// </summary>
    public int serviceId;
    public int detailNo;
    public string geturl;

    public DbServiceGetUrl(){}

    public int getServiceId(){
		return serviceId;
	}

    public int getDetailNo(){
		return detailNo;
	}

    public string getGeturl(){
		return geturl;
	}

    public void setServiceId(int value){
		serviceId = value;
	}

    public void setDetailNo(int value){
		detailNo = value;
	}

    public void setGeturl(string value){
		geturl = value;
	}

}
/// <summary>
/// Every query here selects by both key parts or by none, and no method filters by service_id
/// alone.
/// </summary>
public class DbServiceGetUrlDaoImpl : DbServiceGetUrlDao {
	
	/// <summary>
	/// Shared by all methods; set once in the constructor.
	/// </summary>
	private SqliteDatabase db;
	
	public DbServiceGetUrlDaoImpl(SqliteDatabase db) {
		this.db = db;
	}

    /// <summary>
    /// Returns every row of the table, since there is no deletion mark to filter on.
    /// </summary>
    public List<DbServiceGetUrl> findAll() {
		DbServiceGetUrl dbServiceGetUrl = null;
		List<DbServiceGetUrl> dbServiceGetUrlList = new List<DbServiceGetUrl>();
		string sql = "SELECT service_id ,detail_no ,geturl FROM service_get_url ";
		try {
		    DaoParameters p = new DaoParameters();
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbServiceGetUrl = new DbServiceGetUrl();
				dbServiceGetUrl.setServiceId(System.Convert.ToInt32(row["service_id"]));
				dbServiceGetUrl.setDetailNo(System.Convert.ToInt32(row["detail_no"]));
				// Convert.ToString turns a NULL geturl into an empty string, while the two integer
				// columns throw InvalidCastException on NULL.
				dbServiceGetUrl.setGeturl(System.Convert.ToString(row["geturl"]));
				dbServiceGetUrlList.Add(dbServiceGetUrl);
			} 
			return dbServiceGetUrlList;
		} catch (SqliteException e) {
			throw e;
		}
	}

    public int countAll() {
		DbServiceGetUrl dbServiceGetUrl = null;
		List<DbServiceGetUrl> dbServiceGetUrlList = new List<DbServiceGetUrl>();
		string sql = "SELECT count(*) as count FROM service_get_url ";
		try {
		    DaoParameters p = new DaoParameters();
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// count(*) always yields one row, so Rows[0] is present and an empty table gives 0.
			return System.Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
			throw e;
		}
	}

    /// <summary>
    /// With offset 5 and limit 5, rows 6 to 10 in SQLite's order come back, since there is no ORDER
    /// BY; an offset past the end gives an empty list.
    /// </summary>
    public List<DbServiceGetUrl> findAll(int offset,int limit) {
		DbServiceGetUrl dbServiceGetUrl = null;
		List<DbServiceGetUrl> dbServiceGetUrlList = new List<DbServiceGetUrl>();
		string sql = "SELECT service_id ,detail_no ,geturl FROM service_get_url  LIMIT ${limit} OFFSET ${offset} ";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("offset",offset);
		    p.put("limit",limit);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbServiceGetUrl = new DbServiceGetUrl();
				dbServiceGetUrl.setServiceId(System.Convert.ToInt32(row["service_id"]));
				dbServiceGetUrl.setDetailNo(System.Convert.ToInt32(row["detail_no"]));
				dbServiceGetUrl.setGeturl(System.Convert.ToString(row["geturl"]));
				dbServiceGetUrlList.Add(dbServiceGetUrl);
			} 
			return dbServiceGetUrlList;
		} catch (SqliteException e) {
			throw e;
		}
	}

    /// <summary>
    /// Both key parts must match; the list is empty when either does not.
    /// </summary>
    public List<DbServiceGetUrl> findByPrimaryKey(int serviceId,int detailNo) {
		DbServiceGetUrl dbServiceGetUrl = null;
		List<DbServiceGetUrl> dbServiceGetUrlList = new List<DbServiceGetUrl>();
		string sql = "SELECT service_id ,detail_no ,geturl FROM service_get_url WHERE " + 
		" service_id = ${serviceId} AND " + 
		" detail_no = ${detailNo}";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("serviceId",serviceId);
		    p.put("detailNo",detailNo);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbServiceGetUrl = new DbServiceGetUrl();
				dbServiceGetUrl.setServiceId(System.Convert.ToInt32(row["service_id"]));
				dbServiceGetUrl.setDetailNo(System.Convert.ToInt32(row["detail_no"]));
				dbServiceGetUrl.setGeturl(System.Convert.ToString(row["geturl"]));
				dbServiceGetUrlList.Add(dbServiceGetUrl);
			} 
			return dbServiceGetUrlList;
		} catch (SqliteException e) {
			throw e;
		}
	}


    /// <summary>
    /// Counts the rows findByPrimaryKey with the same two values would return; 0 means no such
    /// pair.
    /// </summary>
    public int countByPrimaryKey(int serviceId,int detailNo) {
		DbServiceGetUrl dbServiceGetUrl = null;
		List<DbServiceGetUrl> dbServiceGetUrlList = new List<DbServiceGetUrl>();
		string sql = "SELECT count(*) as count FROM service_get_url WHERE " + 
		" service_id = ${serviceId} AND " + 
		" detail_no = ${detailNo}";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("serviceId",serviceId);
		    p.put("detailNo",detailNo);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			return System.Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
			throw e;
		}
	}

    /// <summary>
    /// Limit and offset apply after both key parts have filtered the rows.
    /// </summary>
    public List<DbServiceGetUrl> findByPrimaryKey(int serviceId,int detailNo,int offset,int limit) {
		DbServiceGetUrl dbServiceGetUrl = null;
		List<DbServiceGetUrl> dbServiceGetUrlList = new List<DbServiceGetUrl>();
		string sql = "SELECT service_id ,detail_no ,geturl FROM service_get_url WHERE " + 
		" service_id = ${serviceId} AND " + 
		" detail_no = ${detailNo} LIMIT ${limit} OFFSET ${offset} ";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("serviceId",serviceId);
		    p.put("detailNo",detailNo);
		    p.put("offset",offset);
		    p.put("limit",limit);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbServiceGetUrl = new DbServiceGetUrl();
				dbServiceGetUrl.setServiceId(System.Convert.ToInt32(row["service_id"]));
				dbServiceGetUrl.setDetailNo(System.Convert.ToInt32(row["detail_no"]));
				dbServiceGetUrl.setGeturl(System.Convert.ToString(row["geturl"]));
				dbServiceGetUrlList.Add(dbServiceGetUrl);
			} 
			return dbServiceGetUrlList;
		} catch (SqliteException e) {
			throw e;
		}
	}

	/// <summary>
	/// The WHERE clause uses the serviceId and detailNo arguments, while SET copies both key parts
	/// from the object. With arguments (3, 1) and an object holding (3, 2), the row keyed (3, 1)
	/// becomes (3, 2).
	/// </summary>
	public void updateByPrimaryKey(DbServiceGetUrl dbServiceGetUrl,int serviceId ,int detailNo) {
	    DaoParameters p = new DaoParameters();
		p.put("serviceId", serviceId);
		p.put("detailNo", detailNo);
	    p.put("updatevalue_serviceId", dbServiceGetUrl.getServiceId());
		p.put("updatevalue_detailNo", dbServiceGetUrl.getDetailNo());
		p.put("updatevalue_geturl", dbServiceGetUrl.getGeturl());
		try {
			string sql;
			sql = p.replaceAllParameters("UPDATE service_get_url SET service_id = ${updatevalue_serviceId} ," + 
		"detail_no = ${updatevalue_detailNo} ," + 
		"geturl = ${updatevalue_geturl} WHERE " + 
		" service_id = ${serviceId} AND " + 
		" detail_no = ${detailNo}");
			DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
			throw e;
		}
	}

	/// <summary>
	/// Removes only rows matching both key parts; other detail numbers under the same service_id
	/// are left alone.
	/// </summary>
	public void deleteByPrimaryKey(int serviceId,int detailNo) {
	    DaoParameters p = new DaoParameters();
		p.put("serviceId", serviceId);
		p.put("detailNo", detailNo);
		try {
			string sql;
			sql = p.replaceAllParameters("DELETE FROM service_get_url WHERE " + 
		" service_id = ${serviceId} AND " + 
		" detail_no = ${detailNo}");
			DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
			throw e;
		} 
	}

	/// <summary>
	/// All three columns come from the object, so both key parts must be set on it before the call.
	/// </summary>
	public void insert(DbServiceGetUrl dbServiceGetUrl){
	    DaoParameters p = new DaoParameters();
		p.put("insertvalue_serviceId",dbServiceGetUrl.getServiceId());
		p.put("insertvalue_detailNo",dbServiceGetUrl.getDetailNo());
		p.put("insertvalue_geturl",dbServiceGetUrl.getGeturl());
		try {
			string sql;
			sql = p.replaceAllParameters("INSERT INTO service_get_url " + 
			"( service_id ," + 
		"detail_no ," + 
		"geturl  ) " +
			"VALUES ( ${insertvalue_serviceId} ," + 
		"${insertvalue_detailNo} ," + 
		"${insertvalue_geturl} )"
			);
			db.ExecuteNonQuery(sql);
		} catch (SqliteException e) {
			throw e;
		}
	}

}
