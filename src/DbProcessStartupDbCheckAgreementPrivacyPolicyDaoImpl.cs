/*
 * Reads the agreement_privacy_policy rows that carry the highest version_id and maps each into a
 * DbProcessStartupDbCheckAgreementPrivacyPolicy. The version is chosen inside SQL with a MAX
 * subquery, so the methods take no id. The unpaged find and the count pass an empty DaoParameters,
 * and the paged find fills only offset and limit. Every query runs on the SqliteDatabase given to
 * the constructor, and results come back as a list, a count, or a LIMIT/OFFSET slice.
 */
using System;
using System.Data;
using System.Collections.Generic;



/// <summary>
/// Dao
/// </summary>
public class DbProcessStartupDbCheckAgreementPrivacyPolicyDaoImpl : DbProcessStartupDbCheckAgreementPrivacyPolicyDao {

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
	public DbProcessStartupDbCheckAgreementPrivacyPolicyDaoImpl(SqliteDatabase db) {
		this.db = db;
	}

	/// <summary>
	/// find
	/// </summary>
	public List<DbProcessStartupDbCheckAgreementPrivacyPolicy> findByMaxVersionId() {
		// record
		DbProcessStartupDbCheckAgreementPrivacyPolicy record = null;
		// records
		List<DbProcessStartupDbCheckAgreementPrivacyPolicy> records = new List<DbProcessStartupDbCheckAgreementPrivacyPolicy>();
			//sql
			String sql = "SELECT version_id ,agreement ,privacy_policy ,version_update_date ,agree_div FROM agreement_privacy_policy WHERE  version_id = (SELECT MAX(version_id) FROM agreement_privacy_policy)";
			
		// On an empty table MAX(version_id) is NULL, and version_id = NULL matches no row, so the
		// result is an empty list. When several rows share the highest version_id, all of them are
		// returned, so the list can hold more than one element.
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
				record = new DbProcessStartupDbCheckAgreementPrivacyPolicy();
				// mappings
				record.setVersionId(System.Convert.ToInt32(row["version_id"]));
				record.setAgreement(System.Convert.ToString(row["agreement"]));
				record.setPrivacyPolicy(System.Convert.ToString(row["privacy_policy"]));
				// version_update_date holds a tick count from 0001-01-01. A NULL value becomes an
				// empty string, and long.Parse then throws FormatException.
				record.setVersionUpdateDate(new DateTime().AddTicks(long.Parse(row["version_update_date"].ToString())));
				// agree_div is read with Convert.ToInt32, so a NULL value throws
				// InvalidCastException.
				record.setAgreeDiv(System.Convert.ToInt32(row["agree_div"]));
				
				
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
	public int countByMaxVersionId() {
		// record
		DbProcessStartupDbCheckAgreementPrivacyPolicy record = null;
		// records
		List<DbProcessStartupDbCheckAgreementPrivacyPolicy> records = new List<DbProcessStartupDbCheckAgreementPrivacyPolicy>();
			//sql
			String sql = "SELECT count(*) as count FROM agreement_privacy_policy WHERE  version_id = (SELECT MAX(version_id) FROM agreement_privacy_policy)";
			
		// count(*) returns one row even for an empty table, so Rows[0] exists and the count is 0
		// there. Otherwise the count is the number of rows tied at the top version.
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
	public List<DbProcessStartupDbCheckAgreementPrivacyPolicy> findByMaxVersionId(int offset, int limit) {
		// record
		DbProcessStartupDbCheckAgreementPrivacyPolicy record = null;
		// records
		List<DbProcessStartupDbCheckAgreementPrivacyPolicy> records = new List<DbProcessStartupDbCheckAgreementPrivacyPolicy>();
			//sql
			String sql = "SELECT version_id ,agreement ,privacy_policy ,version_update_date ,agree_div FROM agreement_privacy_policy WHERE  version_id = (SELECT MAX(version_id) FROM agreement_privacy_policy) LIMIT ${limit} OFFSET ${offset} ";
			
		// Only offset and limit go into the text, since the version filter needs no parameter.
		// Offset 1 and limit 1 return the second of any rows tied at the top version.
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
				record = new DbProcessStartupDbCheckAgreementPrivacyPolicy();
				// mappings
				record.setVersionId(System.Convert.ToInt32(row["version_id"]));
				record.setAgreement(System.Convert.ToString(row["agreement"]));
				record.setPrivacyPolicy(System.Convert.ToString(row["privacy_policy"]));
				record.setVersionUpdateDate(new DateTime().AddTicks(long.Parse(row["version_update_date"].ToString())));
				record.setAgreeDiv(System.Convert.ToInt32(row["agree_div"]));
				
				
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
