/*
 * Reads and writes user_identify_key rows, each a key string and an insert date, through a shared
 * SqliteDatabase. Each method builds a DaoParameters, substitutes its arguments into an SQL
 * template and runs the result. Dates travel as DateTime tick counts, written by
 * replaceAllParameters and rebuilt on read with AddTicks. The paged queries map rows through
 * toList and the others map them inline; a SqliteException is rethrown to the caller.
 */
using System;

public class DbUserIdentifyKeyDaoImpl : DbUserIdentifyKeyDao {
	/// <summary>
	/// Database handle from the constructor, shared by every method.
	/// </summary>
	private SqliteDatabase db;

	public DbUserIdentifyKeyDaoImpl(SqliteDatabase db) {
		this.db = db;
	}
	
	public System.Collections.Generic.List<DbUserIdentifyKey> findAll(){
		DbUserIdentifyKey instance = null;
		System.Collections.Generic.List<DbUserIdentifyKey> dbUserIdentifyKeyList = new System.Collections.Generic.List<DbUserIdentifyKey>();
		string sql = "SELECT identify_key ,insert_date FROM user_identify_key ";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			DataTable dataTable = db.ExecuteQuery(sql);
		    foreach(DataRow dataRow in dataTable.Rows){
		    	instance = new DbUserIdentifyKey();
				instance.setIdentifyKey(Convert.ToString(dataRow["identify_key"]));
				// Starts from the default DateTime at tick 0 and adds the stored ticks, so a
				// stored 864000000000 reads back as one day past DateTime.MinValue, with Kind
				// Unspecified. Unlike Convert, a column missing from the row yields null here and
				// ToString throws.
				instance.setInsertDate(new DateTime().AddTicks(long.Parse(dataRow["insert_date"].ToString())));
				dbUserIdentifyKeyList.Add(instance);
		    }
		    return dbUserIdentifyKeyList;
		} catch (SqliteException e) {
		    throw e;
		}
	}
	

	/// <summary>
	/// Returns the value of the single count row, 0 for an empty table.
	/// </summary>
	public int countAll(){
		string sql = "SELECT count(*) as count FROM user_identify_key ";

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
	/// Pages with LIMIT then OFFSET: offset 0 and limit 5 return the first five rows in whatever
	/// order the query yields.
	/// </summary>
	public System.Collections.Generic.List<DbUserIdentifyKey> findAll(int offset, int limit){
		string sql = "SELECT identify_key ,insert_date FROM user_identify_key  LIMIT ${limit} OFFSET ${offset} ";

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
	/// The key is put as a string, so it is quoted with each ' doubled: a key ab'c gives WHERE
	/// identify_key = 'ab''c'. A null key becomes '' and so matches only empty keys.
	/// </summary>
	public System.Collections.Generic.List<DbUserIdentifyKey> findByPrimaryKey(string identifyKey){
		DbUserIdentifyKey instance = null;
		System.Collections.Generic.List<DbUserIdentifyKey> dbUserIdentifyKeyList = new System.Collections.Generic.List<DbUserIdentifyKey>();
		string sql = "SELECT identify_key ,insert_date FROM user_identify_key WHERE  identify_key = ${identifyKey}";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("identifyKey", identifyKey);
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			DataTable dataTable = db.ExecuteQuery(sql);
		    foreach(DataRow dataRow in dataTable.Rows){
		    	instance = new DbUserIdentifyKey();
				instance.setIdentifyKey(Convert.ToString(dataRow["identify_key"]));
				instance.setInsertDate(new DateTime().AddTicks(long.Parse(dataRow["insert_date"].ToString())));
				dbUserIdentifyKeyList.Add(instance);
		    }
		    return dbUserIdentifyKeyList;
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Counts rows with this key; 0 means none exists.
	/// </summary>
	public int countByPrimaryKey(string identifyKey){
		string sql = "SELECT count(*) as count FROM user_identify_key WHERE  identify_key = ${identifyKey}";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("identifyKey", identifyKey);
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			DataTable dataTable = db.ExecuteQuery(sql);
		    return Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Key filter plus paging, with each value under its own parameter name.
	/// </summary>
	public System.Collections.Generic.List<DbUserIdentifyKey> findByPrimaryKey(string identifyKey, int offset, int limit){
		string sql = "SELECT identify_key ,insert_date FROM user_identify_key WHERE  identify_key = ${identifyKey} LIMIT ${limit} OFFSET ${offset} ";

		try {
		    DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("identifyKey", identifyKey);
			daoParameters.put("offset", offset);
			daoParameters.put("limit", limit);
			
			sql = daoParameters.replaceAllParameters(sql);
		    
			return toList(db.ExecuteQuery(sql));
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Rewrites both columns of the row keyed by identifyKey and can change the key itself. The
	/// updatevalue_ prefix keeps the new key apart from the WHERE key in the Hashtable, where a
	/// second identifyKey entry would throw. The date is stored as its tick count, the form the
	/// readers parse.
	/// </summary>
	public void updateByPrimaryKey(DbUserIdentifyKey dbUserIdentifyKey, string identifyKey){
	    DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("identifyKey", identifyKey);
		daoParameters.put("updatevalue_identifyKey", dbUserIdentifyKey.getIdentifyKey());
		daoParameters.put("updatevalue_insertDate", dbUserIdentifyKey.getInsertDate());

		try {	
			string sql = daoParameters.replaceAllParameters("UPDATE user_identify_key SET identify_key = ${updatevalue_identifyKey} ,insert_date = ${updatevalue_insertDate} WHERE  identify_key = ${identifyKey}");
		    DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
		    throw e;
		}
	}
	

	/// <summary>
	/// Removes rows whose key equals the argument, compared as a quoted string literal.
	/// </summary>
	public void deleteByPrimaryKey(string identifyKey){
	    DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("identifyKey", identifyKey);

		try {
			string sql = daoParameters.replaceAllParameters("DELETE FROM user_identify_key WHERE  identify_key = ${identifyKey}");
		    DataTable dataTable = db.ExecuteQuery(sql);
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Inserts the key as a quoted string and insertDate as its tick count, the form the readers
	/// expect.
	/// </summary>
	public void insert(DbUserIdentifyKey dbUserIdentifyKey){
	    DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("insertvalue_identifyKey", dbUserIdentifyKey.getIdentifyKey());
		daoParameters.put("insertvalue_insertDate", dbUserIdentifyKey.getInsertDate());
		
		try {	
			string sql = daoParameters.replaceAllParameters("INSERT INTO user_identify_key ( identify_key ,insert_date  ) VALUES ( ${insertvalue_identifyKey} ,${insertvalue_insertDate} )");
		    db.ExecuteNonQuery(sql);
		} catch (SqliteException e) {
		    throw e;
		}
	}


	/// <summary>
	/// Uses the same row mapping as the inline loops, so a column change must be mirrored there.
	/// </summary>
	private System.Collections.Generic.List<DbUserIdentifyKey> toList(DataTable dataTable){
		System.Collections.Generic.List<DbUserIdentifyKey> result = new System.Collections.Generic.List<DbUserIdentifyKey>();
		foreach(DataRow row in dataTable.Rows){
			DbUserIdentifyKey item = new DbUserIdentifyKey();
			item.setIdentifyKey(Convert.ToString(row["identify_key"]));
			item.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
			result.Add(item);
		}
		return result;
	}
}
