/*
 * Reads and writes rows of the SQLite service table as DbService objects through the
 * SqliteDatabase handed to the constructor. Each method builds SQL text with ${name} placeholders,
 * puts the matching values on a fresh DaoParameters under those same names, passes the text
 * through replaceAllParameters and runs the result on the shared db. The read and count queries
 * leave out rows whose delete_div is 1. updateByPrimaryKey and deleteByPrimaryKey reach a row by
 * service_id alone, whatever its delete_div. The row-to-object mapping is written out separately
 * in each of the four list methods, so a column change has to be repeated in all four and in
 * insert and update.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

public class DbServiceDaoImpl : DbServiceDao {
	
	/// <summary>
	/// Every method runs its SQL on this one connection object; the constructor stores it and
	/// nothing in the class replaces it.
	/// </summary>
	private SqliteDatabase db;
	
	public DbServiceDaoImpl(SqliteDatabase db) {
		this.db = db;
	}

    public List<DbService> findAll() {
		DbService dbService = null;
		List<DbService> dbServiceList = new List<DbService>();
		// The delete_div <> 1 filter also drops rows whose delete_div is NULL, because a NULL
		// comparison in SQL is not true; only rows holding some value other than 1 come back.
		string sql = "SELECT service_id ,service_name ,service_div ,service_group_id ,insert_date ,last_update_date ,delete_div FROM service WHERE " + 
		"delete_div <> 1";
		try {
		    DaoParameters p = new DaoParameters();
			// This SQL has no placeholders and nothing is put on p, yet it goes through the same
			// replaceAllParameters step as the parameterized queries.
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbService = new DbService();
				// Convert.ToInt32 throws InvalidCastException on a NULL (DBNull) column, so every
				// integer column read here must hold a value.
				dbService.setServiceId(System.Convert.ToInt32(row["service_id"]));
				dbService.setServiceName(System.Convert.ToString(row["service_name"]));
				dbService.setServiceDiv(System.Convert.ToInt32(row["service_div"]));
				dbService.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				// Date columns are read as tick counts: the stored value is turned to text, parsed
				// as a long and added to new DateTime(), which is tick 0 (midnight, 1 January
				// 0001). So 864000000000 becomes 2 January 0001, and a NULL column gives empty
				// text and a FormatException.
				dbService.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
				dbService.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
				dbService.setDeleteDiv(System.Convert.ToInt32(row["delete_div"]));
				dbServiceList.Add(dbService);
			} 
			return dbServiceList;
		} catch (SqliteException e) {
			throw e;
		}
	}

    /// <summary>
    /// count(*) with no GROUP BY yields exactly one row even on an empty table, so Rows[0] exists
    /// and the result is 0 there; the filter matches findAll, so the count agrees with what findAll
    /// returns.
    /// </summary>
    public int countAll() {
		DbService dbService = null;
		List<DbService> dbServiceList = new List<DbService>();
		string sql = "SELECT count(*) as count FROM service WHERE " + 
		"delete_div <> 1";
		try {
		    DaoParameters p = new DaoParameters();
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			return System.Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
			throw e;
		}
	}

    public List<DbService> findAll(int offset,int limit) {
		DbService dbService = null;
		List<DbService> dbServiceList = new List<DbService>();
		// With offset 20 and limit 10, the query skips the first 20 rows that are not marked
		// deleted and returns at most the next 10. With no ORDER BY, which rows hold those
		// positions follows SQLite's own order.
		string sql = "SELECT service_id ,service_name ,service_div ,service_group_id ,insert_date ,last_update_date ,delete_div FROM service WHERE " + 
		"delete_div <> 1 LIMIT ${limit} OFFSET ${offset} ";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("offset",offset);
		    p.put("limit",limit);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbService = new DbService();
				dbService.setServiceId(System.Convert.ToInt32(row["service_id"]));
				dbService.setServiceName(System.Convert.ToString(row["service_name"]));
				dbService.setServiceDiv(System.Convert.ToInt32(row["service_div"]));
				dbService.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				dbService.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
				dbService.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
				dbService.setDeleteDiv(System.Convert.ToInt32(row["delete_div"]));
				dbServiceList.Add(dbService);
			} 
			return dbServiceList;
		} catch (SqliteException e) {
			throw e;
		}
	}

    /// <summary>
    /// Returns a list rather than one object: it is empty when no row has that service_id or when
    /// the match has delete_div 1.
    /// </summary>
    public List<DbService> findByPrimaryKey(int serviceId) {
		DbService dbService = null;
		List<DbService> dbServiceList = new List<DbService>();
		string sql = "SELECT service_id ,service_name ,service_div ,service_group_id ,insert_date ,last_update_date ,delete_div FROM service WHERE " + 
		" service_id = ${serviceId} AND  delete_div <> 1";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("serviceId",serviceId);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbService = new DbService();
				dbService.setServiceId(System.Convert.ToInt32(row["service_id"]));
				dbService.setServiceName(System.Convert.ToString(row["service_name"]));
				dbService.setServiceDiv(System.Convert.ToInt32(row["service_div"]));
				dbService.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				dbService.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
				dbService.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
				dbService.setDeleteDiv(System.Convert.ToInt32(row["delete_div"]));
				dbServiceList.Add(dbService);
			} 
			return dbServiceList;
		} catch (SqliteException e) {
			throw e;
		}
	}


    /// <summary>
    /// Uses the same filter as findByPrimaryKey, so 0 here means that method would return an empty
    /// list.
    /// </summary>
    public int countByPrimaryKey(int serviceId) {
		DbService dbService = null;
		List<DbService> dbServiceList = new List<DbService>();
		string sql = "SELECT count(*) as count FROM service WHERE " + 
		" service_id = ${serviceId} AND  delete_div <> 1";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("serviceId",serviceId);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			return System.Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
			throw e;
		}
	}

    /// <summary>
    /// Applies limit and offset to the rows matching service_id and not marked deleted.
    /// </summary>
    public List<DbService> findByPrimaryKey(int serviceId,int offset,int limit) {
		DbService dbService = null;
		List<DbService> dbServiceList = new List<DbService>();
		string sql = "SELECT service_id ,service_name ,service_div ,service_group_id ,insert_date ,last_update_date ,delete_div FROM service WHERE " + 
		" service_id = ${serviceId} AND  delete_div <> 1 LIMIT ${limit} OFFSET ${offset} ";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("serviceId",serviceId);
		    p.put("offset",offset);
		    p.put("limit",limit);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbService = new DbService();
				dbService.setServiceId(System.Convert.ToInt32(row["service_id"]));
				dbService.setServiceName(System.Convert.ToString(row["service_name"]));
				dbService.setServiceDiv(System.Convert.ToInt32(row["service_div"]));
				dbService.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				dbService.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
				dbService.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
				dbService.setDeleteDiv(System.Convert.ToInt32(row["delete_div"]));
				dbServiceList.Add(dbService);
			} 
			return dbServiceList;
		} catch (SqliteException e) {
			throw e;
		}
	}

	/// <summary>
	/// The WHERE clause takes the serviceId argument, while SET writes all seven columns from
	/// dbService, including service_id. With serviceId 5 and an object whose id is 7, the row with
	/// id 5 ends up with id 7. No delete_div filter applies, so a row marked 1 is updated too, and
	/// the object's delete_div decides whether the row is visible to the read methods afterwards.
	/// </summary>
	public void updateByPrimaryKey(DbService dbService,int serviceId) {
	    DaoParameters p = new DaoParameters();
		p.put("serviceId", serviceId);
	    p.put("updatevalue_serviceId", dbService.getServiceId());
		p.put("updatevalue_serviceName", dbService.getServiceName());
		p.put("updatevalue_serviceDiv", dbService.getServiceDiv());
		p.put("updatevalue_serviceGroupId", dbService.getServiceGroupId());
		p.put("updatevalue_insertDate", dbService.getInsertDate());
		p.put("updatevalue_lastUpdateDate", dbService.getLastUpdateDate());
		p.put("updatevalue_deleteDiv", dbService.getDeleteDiv());
		try {
			string sql;
			sql = p.replaceAllParameters("UPDATE service SET service_id = ${updatevalue_serviceId} ," + 
		"service_name = ${updatevalue_serviceName} ," + 
		"service_div = ${updatevalue_serviceDiv} ," + 
		"service_group_id = ${updatevalue_serviceGroupId} ," + 
		"insert_date = ${updatevalue_insertDate} ," + 
		"last_update_date = ${updatevalue_lastUpdateDate} ," + 
		"delete_div = ${updatevalue_deleteDiv} WHERE " + 
		" service_id = ${serviceId}");
			// The returned table is not used; the statement is run for its change to the service
			// table.
			DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
			throw e;
		}
	}

	/// <summary>
	/// Removes the row outright, whether or not its delete_div is 1, unlike the read methods, which
	/// only hide rows marked 1.
	/// </summary>
	public void deleteByPrimaryKey(int serviceId) {
	    DaoParameters p = new DaoParameters();
		p.put("serviceId", serviceId);
		try {
			string sql;
			sql = p.replaceAllParameters("DELETE FROM service WHERE " + 
		" service_id = ${serviceId}");
			DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
			throw e;
		} 
	}

	/// <summary>
	/// Every column, including service_id, both dates and delete_div, comes from the object as
	/// given; an object with delete_div 1 is stored but never returned by the read methods.
	/// </summary>
	public void insert(DbService dbService){
	    DaoParameters p = new DaoParameters();
		p.put("insertvalue_serviceId",dbService.getServiceId());
		p.put("insertvalue_serviceName",dbService.getServiceName());
		p.put("insertvalue_serviceDiv",dbService.getServiceDiv());
		p.put("insertvalue_serviceGroupId",dbService.getServiceGroupId());
		p.put("insertvalue_insertDate",dbService.getInsertDate());
		p.put("insertvalue_lastUpdateDate",dbService.getLastUpdateDate());
		p.put("insertvalue_deleteDiv",dbService.getDeleteDiv());
		try {
			string sql;
			sql = p.replaceAllParameters("INSERT INTO service " + 
			"( service_id ," + 
		"service_name ," + 
		"service_div ," + 
		"service_group_id ," + 
		"insert_date ," + 
		"last_update_date ," + 
		"delete_div  ) " +
			"VALUES ( ${insertvalue_serviceId} ," + 
		"${insertvalue_serviceName} ," + 
		"${insertvalue_serviceDiv} ," + 
		"${insertvalue_serviceGroupId} ," + 
		"${insertvalue_insertDate} ," + 
		"${insertvalue_lastUpdateDate} ," + 
		"${insertvalue_deleteDiv} )"
			);
			// The date columns written here must come back as integer tick counts, or the readers'
			// long.Parse fails.
			db.ExecuteNonQuery(sql);
		} catch (SqliteException e) {
			throw e;
		}
	}

}
