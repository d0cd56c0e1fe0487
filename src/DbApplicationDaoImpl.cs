/*
 * Reads and writes the application table of a SQLite database, whose rows hold a version id,
 * version name, update time, compulsion update version id and update URL, as DbApplication
 * objects. Each method creates a new DaoParameters, puts any values under the names of the ${...}
 * placeholders in its SQL, lets replaceAllParameters produce the final text and runs it on the
 * database handle passed to the constructor. Reads build one DbApplication per DataRow through its
 * setters; writes take their values from its getters. The handle is the only state, so the methods
 * have no required call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using UnityEngine;

/// <summary>
/// application テーブルへのアクセス処理
/// </summary>
public class DbApplicationDaoImpl : DbApplicationDao {

	/** Database */
	private SqliteDatabase db;

	/// <summary>
	/// デフォルトコンストラクタ
	/// </summary>
	/// <param name="db">Database</param>
	public DbApplicationDaoImpl(SqliteDatabase db) {
		// Kept for the object's lifetime and shared by all methods; this class neither opens nor
		// closes it.
		this.db = db;
	}

	/// <summary>
	/// 全検索
	/// </summary>
	/// <returns>DbApplicationリスト</returns>
	public List<DbApplication> findAll() {
		// Reassigned to a fresh DbApplication on each row so that list entries never share an
		// instance.
		DbApplication dbApplication = null;
		List<DbApplication> lists = new List<DbApplication>();

		// Column names listed here must equal the row[...] keys below; a mismatch makes the
		// DataRow indexer throw ArgumentException.
		string sql = "SELECT version_id ,version_name ,version_update_date ,compulsion_update_version_id ,application_update_url FROM application ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbApplication = new DbApplication();
				dbApplication.setVersionId(Convert.ToInt32(row["version_id"]));
				dbApplication.setVersionName(Convert.ToString(row["version_name"]));
				// version_update_date is stored as DateTime ticks: 864000000000 ticks is one day,
				// so that stored value reads back as one day after DateTime.MinValue. NULL or
				// non-numeric text throws FormatException from long.Parse, which the
				// SqliteException catch does not handle.
				dbApplication.setVersionUpdateDate(new System.DateTime(long.Parse(row["version_update_date"].ToString())));
				dbApplication.setCompulsionUpdateVersionId(Convert.ToInt32(row["compulsion_update_version_id"]));
				// The URL text is passed to the setter unchanged; no format check happens here.
				dbApplication.setApplicationUpdateUrl(Convert.ToString(row["application_update_url"]));
				lists.Add(dbApplication);
			}
			return lists;
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
	}

	/// <summary>
	/// 件数取得クエリ（全検索時）
	/// </summary>
	/// <returns>件数</returns>
	public int countAll() {
		// count(*) returns one row even on an empty table, so Rows[0] is present and then holds 0.
		string sql = "SELECT count(*) as count FROM application ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			return Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
	}

	/// <summary>
	/// オフセット、リミット付き全検索
	/// </summary>
	/// <param name="offset">オフセット</param>
	/// <param name="limit">リミット</param>
	/// <returns>DbApplicationリスト</returns>
	public List<DbApplication> findAll(int offset, int limit) {
		DbApplication dbApplication = null;
		List<DbApplication> lists = new List<DbApplication>();

		// Offset 0 with limit 5 gives the first five rows SQLite returns, and offset 5 with limit
		// 5 gives the next five; past the end the list is empty.
		string sql = "SELECT version_id ,version_name ,version_update_date ,compulsion_update_version_id ,application_update_url FROM application  LIMIT ${limit} OFFSET ${offset} ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("offset", offset);
			daoParameters.put("limit", limit);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbApplication = new DbApplication();
				dbApplication.setVersionId(Convert.ToInt32(row["version_id"]));
				dbApplication.setVersionName(Convert.ToString(row["version_name"]));
				dbApplication.setVersionUpdateDate(new System.DateTime(long.Parse(row["version_update_date"].ToString())));
				dbApplication.setCompulsionUpdateVersionId(Convert.ToInt32(row["compulsion_update_version_id"]));
				dbApplication.setApplicationUpdateUrl(Convert.ToString(row["application_update_url"]));
				lists.Add(dbApplication);
			}
			return lists;
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
	}

	/// <summary>
	/// プライマリーキーを条件検索
	/// </summary>
	/// <param name="versionId">バージョンID</param>
	/// <returns>DbApplicationリスト</returns>
	public List<DbApplication> findByPrimaryKey(int versionId) {
		DbApplication dbApplication = null;
		List<DbApplication> lists = new List<DbApplication>();

		// Filters on version_id; the list has no entries when the id is absent.
		string sql = "SELECT version_id ,version_name ,version_update_date ,compulsion_update_version_id ,application_update_url FROM application WHERE  version_id = ${versionId}";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("versionId", versionId);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbApplication = new DbApplication();
				dbApplication.setVersionId(Convert.ToInt32(row["version_id"]));
				dbApplication.setVersionName(Convert.ToString(row["version_name"]));
				dbApplication.setVersionUpdateDate(new System.DateTime(long.Parse(row["version_update_date"].ToString())));
				dbApplication.setCompulsionUpdateVersionId(Convert.ToInt32(row["compulsion_update_version_id"]));
				dbApplication.setApplicationUpdateUrl(Convert.ToString(row["application_update_url"]));
				lists.Add(dbApplication);
			}
			return lists;
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
	}

	/// <summary>
	/// プライマリーキーを条件検索件数取得（条件取得時）
	/// </summary>
	/// <param name="versionId">バージョンID</param>
	/// <returns>件数</returns>
	public int countByPrimaryKey(int versionId) {
		// Tests whether a version_id exists without loading the row: 0 when absent, otherwise the
		// number of matching rows.
		string sql = "SELECT count(*) as count FROM application WHERE  version_id = ${versionId}";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("versionId", versionId);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			return Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
	}

	/// <summary>
	/// プライマリーキーを条件検索、オフセット、リミット付き全検索
	/// </summary>
	/// <param name="versionId">バージョンID</param>
	/// <param name="offset">オフセット</param>
	/// <param name="limit">リミット</param>
	/// <returns>DbApplicationリスト</returns>
	public List<DbApplication> findByPrimaryKey(int versionId, int offset, int limit) {
		DbApplication dbApplication = null;
		List<DbApplication> lists = new List<DbApplication>();

		// WHERE is applied before OFFSET and LIMIT, so the offset counts only matching rows; with
		// limit 0 the list is always empty.
		string sql = "SELECT version_id ,version_name ,version_update_date ,compulsion_update_version_id ,application_update_url FROM application WHERE  version_id = ${versionId} LIMIT ${limit} OFFSET ${offset} ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("versionId", versionId);
			daoParameters.put("offset", offset);
			daoParameters.put("limit", limit);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbApplication = new DbApplication();
				dbApplication.setVersionId(Convert.ToInt32(row["version_id"]));
				dbApplication.setVersionName(Convert.ToString(row["version_name"]));
				dbApplication.setVersionUpdateDate(new System.DateTime(long.Parse(row["version_update_date"].ToString())));
				dbApplication.setCompulsionUpdateVersionId(Convert.ToInt32(row["compulsion_update_version_id"]));
				dbApplication.setApplicationUpdateUrl(Convert.ToString(row["application_update_url"]));
				lists.Add(dbApplication);
			}
			return lists;
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
	}

	/// <summary>
	/// プライマリーキーを条件更新
	/// </summary>
	/// <param name="dbApplication">DbApplication</param>
	/// <param name="versionId">バージョンID</param>
	public void updateByPrimaryKey(DbApplication dbApplication, int versionId) {

		DaoParameters daoParameters = new DaoParameters();
		// versionId finds the row to overwrite, while updatevalue_versionId is the value
		// version_id receives, so the two may differ to renumber a version.
		daoParameters.put("versionId", versionId);
		// A null dbApplication throws NullReferenceException here, before the SQL is built or run.
		daoParameters.put("updatevalue_versionId", dbApplication.getVersionId());
		daoParameters.put("updatevalue_versionName", dbApplication.getVersionName());
		daoParameters.put("updatevalue_versionUpdateDate", dbApplication.getVersionUpdateDate());
		daoParameters.put("updatevalue_compulsionUpdateVersionId", dbApplication.getCompulsionUpdateVersionId());
		daoParameters.put("updatevalue_applicationUpdateUrl", dbApplication.getApplicationUpdateUrl());

		// All five columns are rewritten on every call, so fields left at their defaults overwrite
		// stored values: a DbApplication with only its URL set writes 0 to version_id and
		// compulsion_update_version_id.
		string query = "UPDATE application SET version_id = ${updatevalue_versionId} ,version_name = ${updatevalue_versionName} ,version_update_date = ${updatevalue_versionUpdateDate} ,compulsion_update_version_id = ${updatevalue_compulsionUpdateVersionId} ,application_update_url = ${updatevalue_applicationUpdateUrl} WHERE  version_id = ${versionId}";
		query = daoParameters.replaceAllParameters(query);
		try {
			var table = db.ExecuteQuery(query);
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
		return;
	}

	/// <summary>
	/// プライマリーキーを条件削除
	/// </summary>
	/// <param name="versionId">バージョンID</param>
	public void deleteByPrimaryKey(int versionId) {

		DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("versionId", versionId);

		// Matching no row is not an error in SQL; the call returns normally and removes nothing.
		string query = "DELETE FROM application WHERE  version_id = ${versionId}";
		query = daoParameters.replaceAllParameters(query);
		try {
			var table = db.ExecuteQuery(query);
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
		return;
	}

	/// <summary>
	/// 新規登録
	/// </summary>
	/// <param name="dbApplication">DbApplication</param>
	public void insert(DbApplication dbApplication) {

		DaoParameters daoParameters = new DaoParameters();
		// version_id is taken from the object, so the caller picks the key of the new row.
		daoParameters.put("insertvalue_versionId", dbApplication.getVersionId());
		daoParameters.put("insertvalue_versionName", dbApplication.getVersionName());
		daoParameters.put("insertvalue_versionUpdateDate", dbApplication.getVersionUpdateDate());
		daoParameters.put("insertvalue_compulsionUpdateVersionId", dbApplication.getCompulsionUpdateVersionId());
		daoParameters.put("insertvalue_applicationUpdateUrl", dbApplication.getApplicationUpdateUrl());

		string query = "INSERT INTO application ( version_id ,version_name ,version_update_date ,compulsion_update_version_id ,application_update_url  ) VALUES ( ${insertvalue_versionId} ,${insertvalue_versionName} ,${insertvalue_versionUpdateDate} ,${insertvalue_compulsionUpdateVersionId} ,${insertvalue_applicationUpdateUrl} )";
		query = daoParameters.replaceAllParameters(query);
		try {
			db.ExecuteNonQuery(query);
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
		return;
	}
} // End Class
