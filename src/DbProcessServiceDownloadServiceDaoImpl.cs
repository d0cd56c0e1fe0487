/*
 * Reads rows of the service table for one service id, leaving out rows whose delete_div is 1, and
 * maps each into a DbProcessServiceDownloadService. Each method builds SQL with ${...}
 * placeholders, fills them through DaoParameters, runs it on the SqliteDatabase given to the
 * constructor and reads the returned DataTable. The three methods return the full list, its count
 * and a LIMIT/OFFSET page. All three share the same filter, so the count equals the number of rows
 * the unpaged list returns.
 */
using System;
using System.Data;
using System.Collections.Generic;



/// <summary>
/// Dao
/// </summary>
public class DbProcessServiceDownloadServiceDaoImpl : DbProcessServiceDownloadServiceDao {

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
	public DbProcessServiceDownloadServiceDaoImpl(SqliteDatabase db) {
		this.db = db;
	}

	/// <summary>
	/// find
	/// </summary>
	public List<DbProcessServiceDownloadService> findByServiceId(int serviceId) {
		// record
		DbProcessServiceDownloadService record = null;
		// records
		List<DbProcessServiceDownloadService> records = new List<DbProcessServiceDownloadService>();
			//sql
			String sql = "SELECT service_id ,service_name ,service_div ,service_group_id ,insert_date ,last_update_date ,delete_div FROM service WHERE  service_id = ${serviceId} AND  delete_div <> 1";
			
		// delete_div <> 1 also drops rows whose delete_div is NULL, because a comparison with NULL
		// is never true in SQL. A service id with only deleted rows gives an empty list.
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("serviceId", serviceId);
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			// mapping
			foreach (DataRow row in table.Rows) {
				// record
				record = new DbProcessServiceDownloadService();
				// mappings
				record.setServiceId(System.Convert.ToInt32(row["service_id"]));
				// Convert.ToString turns a NULL service_name (DBNull) into an empty string rather
				// than null.
				record.setServiceName(System.Convert.ToString(row["service_name"]));
				record.setServiceDiv(System.Convert.ToInt32(row["service_div"]));
				record.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				// The column holds a count of 100-nanosecond ticks, which is added to
				// default(DateTime), 0001-01-01 00:00:00. For example, 864000000000 ticks gives
				// 0001-01-02, and the result has DateTimeKind.Unspecified. A NULL column prints as
				// an empty string, and long.Parse then throws FormatException.
				record.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
				record.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
				record.setDeleteDiv(System.Convert.ToInt32(row["delete_div"]));
				
				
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
	public int countByServiceId(int serviceId) {
		// record
		DbProcessServiceDownloadService record = null;
		// records
		List<DbProcessServiceDownloadService> records = new List<DbProcessServiceDownloadService>();
			//sql
			String sql = "SELECT count(*) as count FROM service WHERE  service_id = ${serviceId} AND  delete_div <> 1";
			
		// The count uses the same filter as the finds, so deleted services are not counted, and
		// count(*) always returns one row.
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("serviceId", serviceId);
			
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
	public List<DbProcessServiceDownloadService> findByServiceId(int serviceId, int offset, int limit) {
		// record
		DbProcessServiceDownloadService record = null;
		// records
		List<DbProcessServiceDownloadService> records = new List<DbProcessServiceDownloadService>();
			//sql
			String sql = "SELECT service_id ,service_name ,service_div ,service_group_id ,insert_date ,last_update_date ,delete_div FROM service WHERE  service_id = ${serviceId} AND  delete_div <> 1 LIMIT ${limit} OFFSET ${offset} ";
			
		// With offset 0 and limit 1 this returns at most the first matching, non-deleted row. The
		// argument order is offset, limit even though the SQL places LIMIT first.
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("serviceId", serviceId);
			parameters.put("offset", offset);
			parameters.put("limit", limit);
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			// mapping
			foreach (DataRow row in table.Rows) {
				// record
				record = new DbProcessServiceDownloadService();
				// mappings
				record.setServiceId(System.Convert.ToInt32(row["service_id"]));
				record.setServiceName(System.Convert.ToString(row["service_name"]));
				record.setServiceDiv(System.Convert.ToInt32(row["service_div"]));
				record.setServiceGroupId(System.Convert.ToInt32(row["service_group_id"]));
				// This uses the same tick conversion as the unpaged find, so both loops must
				// change together.
				record.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
				record.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
				record.setDeleteDiv(System.Convert.ToInt32(row["delete_div"]));
				
				
				// add record
				records.Add(record);
			}
		    
			// return records
			return records;
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

} // Dao
