using System;
using System.Data;
using System.Collections.Generic;



/// <summary>
/// Dao
/// </summary>
public class DbSearchGeturlDaoImpl : DbSearchGeturlDao {

	/// <summary>
	/// SqliteDatabase
	/// </summary>
	private SqliteDatabase db;

	/// <summary>
	/// constructor
	/// </summary>
	/// <param name='db'>
	/// Db.
	/// </param>
	public DbSearchGeturlDaoImpl(SqliteDatabase db) {
		// Unlike the other DAOs here, this one also updates, deletes and inserts.
		this.db = db;
	}

	/// <summary>
	/// find
	/// </summary>
	public List<DbSearchGeturl> findAll() {
		// record
		DbSearchGeturl record = null;
		// records
		List<DbSearchGeturl> records = new List<DbSearchGeturl>();
			//sql
			String sql = "SELECT detail_no ,geturl FROM search_geturl ";
			
		// The query has no ORDER BY, so the row order is not fixed.
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			// mapping
			foreach (DataRow row in table.Rows) {
				// record
				record = new DbSearchGeturl();
				// mappings
				record.setDetailNo(System.Convert.ToInt32(row["detail_no"]));
				record.setGeturl(System.Convert.ToString(row["geturl"]));
				
				
				// add record
				records.Add(record);
			}
		    
			// return records
			return records;
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

	/// <summary>
	/// find count
	/// </summary>
	public int countAll() {
		// record
		DbSearchGeturl record = null;
		// records
		List<DbSearchGeturl> records = new List<DbSearchGeturl>();
			//sql
			String sql = "SELECT count(*) as count FROM search_geturl ";
			
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			
			// return Count
			return System.Convert.ToInt32(table.Rows[0]["count"]);
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

	/// <summary>
	/// find(limit, offset)
	/// </summary>
	public List<DbSearchGeturl> findAll(int offset, int limit) {
		// record
		DbSearchGeturl record = null;
		// records
		List<DbSearchGeturl> records = new List<DbSearchGeturl>();
			//sql
			String sql = "SELECT detail_no ,geturl FROM search_geturl  LIMIT ${limit} OFFSET ${offset} ";
			
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("offset", offset);
			parameters.put("limit", limit);
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			// mapping
			foreach (DataRow row in table.Rows) {
				// record
				record = new DbSearchGeturl();
				// mappings
				record.setDetailNo(System.Convert.ToInt32(row["detail_no"]));
				record.setGeturl(System.Convert.ToString(row["geturl"]));
				
				
				// add record
				records.Add(record);
			}
		    
			// return records
			return records;
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

	/// <summary>
	/// find
	/// </summary>
	public List<DbSearchGeturl> findByPrimaryKey(int detailNo) {
		// record
		DbSearchGeturl record = null;
		// records
		List<DbSearchGeturl> records = new List<DbSearchGeturl>();
			//sql
			String sql = "SELECT detail_no ,geturl FROM search_geturl WHERE  detail_no = ${detailNo}";
			
		// The query matches on detail_no; the list holds more than one row only if detail_no
		// repeats.
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("detailNo", detailNo);
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			// mapping
			foreach (DataRow row in table.Rows) {
				// record
				record = new DbSearchGeturl();
				// mappings
				record.setDetailNo(System.Convert.ToInt32(row["detail_no"]));
				record.setGeturl(System.Convert.ToString(row["geturl"]));
				
				
				// add record
				records.Add(record);
			}
		    
			// return records
			return records;
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

	/// <summary>
	/// find count
	/// </summary>
	public int countByPrimaryKey(int detailNo) {
		// record
		DbSearchGeturl record = null;
		// records
		List<DbSearchGeturl> records = new List<DbSearchGeturl>();
			//sql
			String sql = "SELECT count(*) as count FROM search_geturl WHERE  detail_no = ${detailNo}";
			
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("detailNo", detailNo);
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			
			// return Count
			return System.Convert.ToInt32(table.Rows[0]["count"]);
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

	/// <summary>
	/// find(limit, offset)
	/// </summary>
	public List<DbSearchGeturl> findByPrimaryKey(int detailNo, int offset, int limit) {
		// record
		DbSearchGeturl record = null;
		// records
		List<DbSearchGeturl> records = new List<DbSearchGeturl>();
			//sql
			String sql = "SELECT detail_no ,geturl FROM search_geturl WHERE  detail_no = ${detailNo} LIMIT ${limit} OFFSET ${offset} ";
			
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("detailNo", detailNo);
			parameters.put("offset", offset);
			parameters.put("limit", limit);
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			// mapping
			foreach (DataRow row in table.Rows) {
				// record
				record = new DbSearchGeturl();
				// mappings
				record.setDetailNo(System.Convert.ToInt32(row["detail_no"]));
				record.setGeturl(System.Convert.ToString(row["geturl"]));
				
				
				// add record
				records.Add(record);
			}
		    
			// return records
			return records;
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

	/// <summary>
	/// update
	/// </summary>
	public void updateByPrimaryKey(DbSearchGeturl dbSearchGeturl, int detailNo) {
		// DaoParameters
		DaoParameters parameters = new DaoParameters();
		// set update value
		parameters.put("detailNo", detailNo);
		// The SET values come from the record and the WHERE value from the argument, so a call can
		// change a row's key; a new key that already exists fails only if the table enforces
		// uniqueness.
		parameters.put("updatevalue_detailNo", dbSearchGeturl.getDetailNo());
		// The URL goes into the SQL through text replacement, so whether it is quoted and escaped
		// depends entirely on DaoParameters.
		parameters.put("updatevalue_geturl", dbSearchGeturl.getGeturl());
		// An update that matches no row changes nothing and raises no error.
		try {
			//sql
			String sql = parameters.replaceAllParameters("UPDATE search_geturl SET detail_no = ${updatevalue_detailNo} ,geturl = ${updatevalue_geturl} WHERE  detail_no = ${detailNo}");
			// execute
			DataTable table = db.ExecuteQuery(sql);
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

	/// <summary>
	/// delete
	/// </summary>
	public void deleteByPrimaryKey(int detailNo) {
		// DaoParameters
		DaoParameters parameters = new DaoParameters();
		// set delete value
		parameters.put("detailNo", detailNo);
		// A delete with an unknown key removes nothing and does not throw.
		try {
			//sql
			String sql = parameters.replaceAllParameters("DELETE FROM search_geturl WHERE  detail_no = ${detailNo}");
			// execute
			DataTable table = db.ExecuteQuery(sql);
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

	/// <summary>
	/// insert
	/// </summary>
	public void insert(DbSearchGeturl dbSearchGeturl) {
		// DaoParameters
		DaoParameters parameters = new DaoParameters();
		// set insert value
		parameters.put("insertvalue_detailNo", dbSearchGeturl.getDetailNo());
		// Both values are taken from the record, and a key that already exists fails only under a
		// table constraint.
		parameters.put("insertvalue_geturl", dbSearchGeturl.getGeturl());
		// The insert runs through ExecuteNonQuery, while update and delete run through
		// ExecuteQuery and ignore the table it returns.
		try {
			//sql
			String sql = parameters.replaceAllParameters("INSERT INTO search_geturl ( detail_no ,geturl  ) VALUES ( ${insertvalue_detailNo} ,${insertvalue_geturl} )");
			// execute
			db.ExecuteNonQuery(sql);
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

} // Dao
