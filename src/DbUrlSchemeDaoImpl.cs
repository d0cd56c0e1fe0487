/*
 * Reads and writes url_scheme rows for a given SqliteDatabase, turning each result row into a
 * DbUrlScheme. Every method fills a fresh DaoParameters with its arguments, lets
 * replaceAllParameters splice them into an SQL template as literals, then runs the text through
 * the shared db field. Rows are mapped through Convert, so a column missing from a DataRow reads
 * as 0 or an empty string; the paged queries map through toList while the unpaged ones repeat the
 * same mapping inline. A SqliteException from any step is rethrown to the caller.
 */
using System;

public class DbUrlSchemeDaoImpl : DbUrlSchemeDao {
	/// <summary>
	/// Database handle given to the constructor and used by every method; this class neither opens
	/// nor closes it.
	/// </summary>
	private SqliteDatabase db;

	public DbUrlSchemeDaoImpl(SqliteDatabase db) {
		this.db = db;
	}
	
	/// <summary>
	/// Returns every row of the table in the order the database yields them; an empty table gives
	/// an empty list, not null. With no parameters put, replaceAllParameters returns the template
	/// unchanged.
	/// </summary>
	public System.Collections.Generic.List<DbUrlScheme> findAll(){
		DbUrlScheme instance = null;
		System.Collections.Generic.List<DbUrlScheme> dbUrlSchemeList = new System.Collections.Generic.List<DbUrlScheme>();
		string sql = "SELECT scheme_id ,url_scheme ,service_id ,service_div ,client_id ,retrun_url_scheme ,active_service_id ,active_service_div FROM url_scheme ";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			DataTable dataTable = db.ExecuteQuery(sql);
		    foreach(DataRow dataRow in dataTable.Rows){
		    	instance = new DbUrlScheme();
				// Convert.ToInt32 turns a null from the DataRow indexer into 0 and
				// Convert.ToString turns it into an empty string, so an absent column does not
				// throw here.
				instance.setSchemeId(Convert.ToInt32(dataRow["scheme_id"]));
				instance.setUrlScheme(Convert.ToString(dataRow["url_scheme"]));
				instance.setServiceId(Convert.ToInt32(dataRow["service_id"]));
				instance.setServiceDiv(Convert.ToInt32(dataRow["service_div"]));
				instance.setClientId(Convert.ToInt32(dataRow["client_id"]));
				instance.setRetrunUrlScheme(Convert.ToString(dataRow["retrun_url_scheme"]));
				instance.setActiveServiceId(Convert.ToInt32(dataRow["active_service_id"]));
				instance.setActiveServiceDiv(Convert.ToInt32(dataRow["active_service_div"]));
				dbUrlSchemeList.Add(instance);
		    }
		    return dbUrlSchemeList;
		} catch (SqliteException e) {
		    throw e;
		}
	}
	

	/// <summary>
	/// Reads the count alias from the first row; a count(*) query without GROUP BY yields one row
	/// even on an empty table, where the value is 0.
	/// </summary>
	public int countAll(){
		string sql = "SELECT count(*) as count FROM url_scheme ";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			DataTable dataTable = db.ExecuteQuery(sql);
		    return Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
		    throw e;
		}
	}
	

	/// <summary>
	/// Pages through the table: offset 20 and limit 10 produce LIMIT 10 OFFSET 20, rows 21 to 30 of
	/// the result. With no ORDER BY, which rows fall on a page depends on the order SQLite chooses.
	/// </summary>
	public System.Collections.Generic.List<DbUrlScheme> findAll(int offset, int limit){
		string sql = "SELECT scheme_id ,url_scheme ,service_id ,service_div ,client_id ,retrun_url_scheme ,active_service_id ,active_service_div FROM url_scheme  LIMIT ${limit} OFFSET ${offset} ";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("offset", offset);
			daoParameters.put("limit", limit);
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			return toList(db.ExecuteQuery(sql));
		} catch (SqliteException e) {
		    throw e;
		}
	}
	

	/// <summary>
	/// Returns the matching rows as a list, empty when no scheme_id equals the argument; the int is
	/// written as a bare number, so scheme 7 gives WHERE scheme_id = 7.
	/// </summary>
	public System.Collections.Generic.List<DbUrlScheme> findByPrimaryKey(int schemeId){
		DbUrlScheme instance = null;
		System.Collections.Generic.List<DbUrlScheme> dbUrlSchemeList = new System.Collections.Generic.List<DbUrlScheme>();
		string sql = "SELECT scheme_id ,url_scheme ,service_id ,service_div ,client_id ,retrun_url_scheme ,active_service_id ,active_service_div FROM url_scheme WHERE  scheme_id = ${schemeId}";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("schemeId", schemeId);
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			DataTable dataTable = db.ExecuteQuery(sql);
		    foreach(DataRow dataRow in dataTable.Rows){
		    	instance = new DbUrlScheme();
				instance.setSchemeId(Convert.ToInt32(dataRow["scheme_id"]));
				instance.setUrlScheme(Convert.ToString(dataRow["url_scheme"]));
				instance.setServiceId(Convert.ToInt32(dataRow["service_id"]));
				instance.setServiceDiv(Convert.ToInt32(dataRow["service_div"]));
				instance.setClientId(Convert.ToInt32(dataRow["client_id"]));
				instance.setRetrunUrlScheme(Convert.ToString(dataRow["retrun_url_scheme"]));
				instance.setActiveServiceId(Convert.ToInt32(dataRow["active_service_id"]));
				instance.setActiveServiceDiv(Convert.ToInt32(dataRow["active_service_div"]));
				dbUrlSchemeList.Add(instance);
		    }
		    return dbUrlSchemeList;
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Counts rows whose scheme_id equals the argument, giving 0 when none do, which lets callers
	/// test for a row without mapping it.
	/// </summary>
	public int countByPrimaryKey(int schemeId){
		string sql = "SELECT count(*) as count FROM url_scheme WHERE  scheme_id = ${schemeId}";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("schemeId", schemeId);
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			DataTable dataTable = db.ExecuteQuery(sql);
		    return Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Combines the key filter with paging; the three values go into one DaoParameters under
	/// distinct names, because Hashtable.Add rejects a repeated key.
	/// </summary>
	public System.Collections.Generic.List<DbUrlScheme> findByPrimaryKey(int schemeId, int offset, int limit){
		string sql = "SELECT scheme_id ,url_scheme ,service_id ,service_div ,client_id ,retrun_url_scheme ,active_service_id ,active_service_div FROM url_scheme WHERE  scheme_id = ${schemeId} LIMIT ${limit} OFFSET ${offset} ";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("schemeId", schemeId);
			daoParameters.put("offset", offset);
			daoParameters.put("limit", limit);
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			return toList(db.ExecuteQuery(sql));
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Overwrites all eight columns of the row chosen by schemeId with the values in dbUrlScheme,
	/// scheme_id included, so the row's key can change. The SET values use updatevalue_ names so
	/// they never collide with the schemeId used in WHERE. A null url scheme or return url scheme
	/// is written as '' rather than NULL, since escape turns null into an empty string.
	/// </summary>
	public void updateByPrimaryKey(DbUrlScheme dbUrlScheme, int schemeId){
	    DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("schemeId", schemeId);
		daoParameters.put("updatevalue_schemeId", dbUrlScheme.getSchemeId());
		daoParameters.put("updatevalue_urlScheme", dbUrlScheme.getUrlScheme());
		daoParameters.put("updatevalue_serviceId", dbUrlScheme.getServiceId());
		daoParameters.put("updatevalue_serviceDiv", dbUrlScheme.getServiceDiv());
		daoParameters.put("updatevalue_clientId", dbUrlScheme.getClientId());
		daoParameters.put("updatevalue_retrunUrlScheme", dbUrlScheme.getRetrunUrlScheme());
		daoParameters.put("updatevalue_activeServiceId", dbUrlScheme.getActiveServiceId());
		daoParameters.put("updatevalue_activeServiceDiv", dbUrlScheme.getActiveServiceDiv());

		try {	
			string sql = daoParameters.replaceAllParameters("UPDATE url_scheme SET scheme_id = ${updatevalue_schemeId} ,url_scheme = ${updatevalue_urlScheme} ,service_id = ${updatevalue_serviceId} ,service_div = ${updatevalue_serviceDiv} ,client_id = ${updatevalue_clientId} ,retrun_url_scheme = ${updatevalue_retrunUrlScheme} ,active_service_id = ${updatevalue_activeServiceId} ,active_service_div = ${updatevalue_activeServiceDiv} WHERE  scheme_id = ${schemeId}");
		    DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
		    throw e;
		}
	}
	

	/// <summary>
	/// Removes the rows whose scheme_id matches; when no row matches, the table is left unchanged.
	/// </summary>
	public void deleteByPrimaryKey(int schemeId){
	    DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("schemeId", schemeId);

		try {
			string sql = daoParameters.replaceAllParameters("DELETE FROM url_scheme WHERE  scheme_id = ${schemeId}");
		    DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Writes all eight columns from dbUrlScheme, scheme_id included, so the caller supplies the
	/// key; string fields are quoted with their single quotes doubled.
	/// </summary>
	public void insert(DbUrlScheme dbUrlScheme){
	    DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("insertvalue_schemeId", dbUrlScheme.getSchemeId());
		daoParameters.put("insertvalue_urlScheme", dbUrlScheme.getUrlScheme());
		daoParameters.put("insertvalue_serviceId", dbUrlScheme.getServiceId());
		daoParameters.put("insertvalue_serviceDiv", dbUrlScheme.getServiceDiv());
		daoParameters.put("insertvalue_clientId", dbUrlScheme.getClientId());
		daoParameters.put("insertvalue_retrunUrlScheme", dbUrlScheme.getRetrunUrlScheme());
		daoParameters.put("insertvalue_activeServiceId", dbUrlScheme.getActiveServiceId());
		daoParameters.put("insertvalue_activeServiceDiv", dbUrlScheme.getActiveServiceDiv());
		
		try {	
			string sql = daoParameters.replaceAllParameters("INSERT INTO url_scheme ( scheme_id ,url_scheme ,service_id ,service_div ,client_id ,retrun_url_scheme ,active_service_id ,active_service_div  ) VALUES ( ${insertvalue_schemeId} ,${insertvalue_urlScheme} ,${insertvalue_serviceId} ,${insertvalue_serviceDiv} ,${insertvalue_clientId} ,${insertvalue_retrunUrlScheme} ,${insertvalue_activeServiceId} ,${insertvalue_activeServiceDiv} )");
		    db.ExecuteNonQuery(sql);
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Maps rows for the paged queries exactly as findAll and findByPrimaryKey do inline, so a
	/// column change must be made in all three places.
	/// </summary>
	private System.Collections.Generic.List<DbUrlScheme> toList(DataTable dataTable){
		System.Collections.Generic.List<DbUrlScheme> result = new System.Collections.Generic.List<DbUrlScheme>();
		foreach(DataRow row in dataTable.Rows){
			DbUrlScheme item = new DbUrlScheme();
			item.setSchemeId(Convert.ToInt32(row["scheme_id"]));
			item.setUrlScheme(Convert.ToString(row["url_scheme"]));
			item.setServiceId(Convert.ToInt32(row["service_id"]));
			item.setServiceDiv(Convert.ToInt32(row["service_div"]));
			item.setClientId(Convert.ToInt32(row["client_id"]));
			item.setRetrunUrlScheme(Convert.ToString(row["retrun_url_scheme"]));
			item.setActiveServiceId(Convert.ToInt32(row["active_service_id"]));
			item.setActiveServiceDiv(Convert.ToInt32(row["active_service_div"]));
			result.Add(item);
		}
		return result;
	}
}
