/*
 * Holds a service_group row as a DbServiceGroup, which has an int id and a name.
 * DbServiceGroupDaoImpl moves such rows between SQLite and objects, keyed by service_group_id.
 * Each DAO method puts its values on a fresh DaoParameters under names matching the ${name}
 * placeholders in its SQL, calls replaceAllParameters and runs the result on the shared
 * SqliteDatabase. The table has no delete_div column, so every method sees all rows.
 * service_group_id is the column that DbService rows also carry.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

public class DbServiceGroup {

    /// <summary>
    /// Public fields are also reached through the get and set methods below; both routes touch the
    /// same values.
    /// </summary>
    public int serviceGroupId;
    public string serviceGroupName;

    public DbServiceGroup(){}

    public int getServiceGroupId(){
		return serviceGroupId;
	}

    public string getServiceGroupName(){
		return serviceGroupName;
	}

    public void setServiceGroupId(int value){
		serviceGroupId = value;
	}

    public void setServiceGroupName(string value){
		serviceGroupName = value;
	}

}
/// <summary>
/// Every method here runs on the single db passed in, and none keeps state between calls beyond it.
/// </summary>
public class DbServiceGroupDaoImpl : DbServiceGroupDao {
	
	private SqliteDatabase db;
	
	public DbServiceGroupDaoImpl(SqliteDatabase db) {
		this.db = db;
	}

    /// <summary>
    /// Returns every group row, since this table carries no deletion mark.
    /// </summary>
    public List<DbServiceGroup> findAll() {
		DbServiceGroup dbServiceGroup = null;
		List<DbServiceGroup> dbServiceGroupList = new List<DbServiceGroup>();
		string sql = "SELECT service_group_id ,service_group_name FROM service_group ";
		try {
		    DaoParameters p = new DaoParameters();
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbServiceGroup = new DbServiceGroup();
				dbServiceGroup.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				// A NULL name becomes an empty string through Convert.ToString, but a NULL id
				// throws InvalidCastException in Convert.ToInt32.
				dbServiceGroup.setServiceGroupName(System.Convert.ToString(row["service_group_name"]));
				dbServiceGroupList.Add(dbServiceGroup);
			} 
			return dbServiceGroupList;
		} catch (SqliteException e) {
			throw e;
		}
	}

    public int countAll() {
		DbServiceGroup dbServiceGroup = null;
		List<DbServiceGroup> dbServiceGroupList = new List<DbServiceGroup>();
		string sql = "SELECT count(*) as count FROM service_group ";
		try {
		    DaoParameters p = new DaoParameters();
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// count(*) returns exactly one row, so Rows[0] is safe and an empty table gives 0.
			return System.Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
			throw e;
		}
	}

    /// <summary>
    /// With offset 0 and limit 10, the first ten rows in SQLite's order come back; there is no
    /// ORDER BY to fix that order between calls.
    /// </summary>
    public List<DbServiceGroup> findAll(int offset,int limit) {
		DbServiceGroup dbServiceGroup = null;
		List<DbServiceGroup> dbServiceGroupList = new List<DbServiceGroup>();
		string sql = "SELECT service_group_id ,service_group_name FROM service_group  LIMIT ${limit} OFFSET ${offset} ";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("offset",offset);
		    p.put("limit",limit);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbServiceGroup = new DbServiceGroup();
				dbServiceGroup.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				dbServiceGroup.setServiceGroupName(System.Convert.ToString(row["service_group_name"]));
				dbServiceGroupList.Add(dbServiceGroup);
			} 
			return dbServiceGroupList;
		} catch (SqliteException e) {
			throw e;
		}
	}

    /// <summary>
    /// Returns an empty list when no group has that id.
    /// </summary>
    public List<DbServiceGroup> findByPrimaryKey(int serviceGroupId) {
		DbServiceGroup dbServiceGroup = null;
		List<DbServiceGroup> dbServiceGroupList = new List<DbServiceGroup>();
		string sql = "SELECT service_group_id ,service_group_name FROM service_group WHERE " + 
		" service_group_id = ${serviceGroupId}";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("serviceGroupId",serviceGroupId);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbServiceGroup = new DbServiceGroup();
				dbServiceGroup.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				dbServiceGroup.setServiceGroupName(System.Convert.ToString(row["service_group_name"]));
				dbServiceGroupList.Add(dbServiceGroup);
			} 
			return dbServiceGroupList;
		} catch (SqliteException e) {
			throw e;
		}
	}


    /// <summary>
    /// Counts what findByPrimaryKey would return for the same id; 0 means no such group.
    /// </summary>
    public int countByPrimaryKey(int serviceGroupId) {
		DbServiceGroup dbServiceGroup = null;
		List<DbServiceGroup> dbServiceGroupList = new List<DbServiceGroup>();
		string sql = "SELECT count(*) as count FROM service_group WHERE " + 
		" service_group_id = ${serviceGroupId}";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("serviceGroupId",serviceGroupId);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			return System.Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
			throw e;
		}
	}

    /// <summary>
    /// Limit and offset apply only to rows already matching serviceGroupId.
    /// </summary>
    public List<DbServiceGroup> findByPrimaryKey(int serviceGroupId,int offset,int limit) {
		DbServiceGroup dbServiceGroup = null;
		List<DbServiceGroup> dbServiceGroupList = new List<DbServiceGroup>();
		string sql = "SELECT service_group_id ,service_group_name FROM service_group WHERE " + 
		" service_group_id = ${serviceGroupId} LIMIT ${limit} OFFSET ${offset} ";
		try {
		    DaoParameters p = new DaoParameters();
		    p.put("serviceGroupId",serviceGroupId);
		    p.put("offset",offset);
		    p.put("limit",limit);
			sql = p.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbServiceGroup = new DbServiceGroup();
				dbServiceGroup.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				dbServiceGroup.setServiceGroupName(System.Convert.ToString(row["service_group_name"]));
				dbServiceGroupList.Add(dbServiceGroup);
			} 
			return dbServiceGroupList;
		} catch (SqliteException e) {
			throw e;
		}
	}

	/// <summary>
	/// The WHERE clause uses the serviceGroupId argument, while SET copies the id from the object.
	/// Argument 2 with an object holding 4 renumbers group 2 to 4, and service rows still holding 2
	/// in service_group_id are not changed here.
	/// </summary>
	public void updateByPrimaryKey(DbServiceGroup dbServiceGroup,int serviceGroupId) {
	    DaoParameters p = new DaoParameters();
		p.put("serviceGroupId", serviceGroupId);
	    p.put("updatevalue_serviceGroupId", dbServiceGroup.getServiceGroupId());
		p.put("updatevalue_serviceGroupName", dbServiceGroup.getServiceGroupName());
		try {
			string sql;
			sql = p.replaceAllParameters("UPDATE service_group SET service_group_id = ${updatevalue_serviceGroupId} ," + 
		"service_group_name = ${updatevalue_serviceGroupName} WHERE " + 
		" service_group_id = ${serviceGroupId}");
			DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
			throw e;
		}
	}

	/// <summary>
	/// Deletes only the group row; service rows pointing at this id through service_group_id are
	/// not touched by this method.
	/// </summary>
	public void deleteByPrimaryKey(int serviceGroupId) {
	    DaoParameters p = new DaoParameters();
		p.put("serviceGroupId", serviceGroupId);
		try {
			string sql;
			sql = p.replaceAllParameters("DELETE FROM service_group WHERE " + 
		" service_group_id = ${serviceGroupId}");
			DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
			throw e;
		} 
	}

	/// <summary>
	/// Both columns come from the object, so its id must be set before the call.
	/// </summary>
	public void insert(DbServiceGroup dbServiceGroup){
	    DaoParameters p = new DaoParameters();
		p.put("insertvalue_serviceGroupId",dbServiceGroup.getServiceGroupId());
		p.put("insertvalue_serviceGroupName",dbServiceGroup.getServiceGroupName());
		try {
			string sql;
			sql = p.replaceAllParameters("INSERT INTO service_group " + 
			"( service_group_id ," + 
		"service_group_name  ) " +
			"VALUES ( ${insertvalue_serviceGroupId} ," + 
		"${insertvalue_serviceGroupName} )"
			);
			db.ExecuteNonQuery(sql);
		} catch (SqliteException e) {
			throw e;
		}
	}

}
