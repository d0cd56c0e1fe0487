/*
 * Reads and writes the application_geturl table, whose rows pair a detail_no with a geturl text,
 * as DbApplicationGeturl objects. Every method creates a new DaoParameters, sets any values under
 * the placeholder names used in its SQL, turns the SQL into final text with replaceAllParameters
 * and runs it on the database handle given to the constructor. Reads return lists built row by row
 * through the setters, counts read the single count column, and update, delete and insert take
 * their values from the getters. Apart from that handle, the methods keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using UnityEngine;

/// <summary>
/// application_geturl テーブルへのアクセス処理
/// </summary>
public class DbApplicationGeturlDaoImpl : DbApplicationGeturlDao {

	/** Database */
	private SqliteDatabase db;

	/// <summary>
	/// デフォルトコンストラクタ
	/// </summary>
	/// <param name="db">Database</param>
	public DbApplicationGeturlDaoImpl(SqliteDatabase db) {
		// Stored without a check; every query of this instance goes through this handle.
		this.db = db;
	}

	/// <summary>
	/// 全検索
	/// </summary>
	/// <returns>DbApplicationGeturlリスト</returns>
	public List<DbApplicationGeturl> findAll() {
		// A new DbApplicationGeturl is created for each row, so changing one list entry does not
		// affect another.
		DbApplicationGeturl dbApplicationGeturl = null;
		List<DbApplicationGeturl> lists = new List<DbApplicationGeturl>();

		// Only two columns are read, and their names must equal the row[...] keys below.
		string sql = "SELECT detail_no ,geturl FROM application_geturl ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbApplicationGeturl = new DbApplicationGeturl();
				// Convert.ToInt32 throws InvalidCastException for a NULL detail_no and
				// OverflowException for a value beyond the int range.
				dbApplicationGeturl.setDetailNo(Convert.ToInt32(row["detail_no"]));
				dbApplicationGeturl.setGeturl(Convert.ToString(row["geturl"]));
				lists.Add(dbApplicationGeturl);
			}
			// Empty, never null, when the table has no rows.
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
		string sql = "SELECT count(*) as count FROM application_geturl ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// count(*) gives exactly one row, so Rows[0] exists; it holds 0 when the table is
			// empty.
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
	/// <returns>DbApplicationGeturlリスト</returns>
	public List<DbApplicationGeturl> findAll(int offset, int limit) {
		DbApplicationGeturl dbApplicationGeturl = null;
		List<DbApplicationGeturl> lists = new List<DbApplicationGeturl>();

		// With offset 2 and limit 3, SQLite skips two rows and returns up to three, so a table of
		// four rows yields two entries.
		string sql = "SELECT detail_no ,geturl FROM application_geturl  LIMIT ${limit} OFFSET ${offset} ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("offset", offset);
			daoParameters.put("limit", limit);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbApplicationGeturl = new DbApplicationGeturl();
				dbApplicationGeturl.setDetailNo(Convert.ToInt32(row["detail_no"]));
				dbApplicationGeturl.setGeturl(Convert.ToString(row["geturl"]));
				lists.Add(dbApplicationGeturl);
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
	/// <param name="detailNo">詳細No</param>
	/// <returns>DbApplicationGeturlリスト</returns>
	public List<DbApplicationGeturl> findByPrimaryKey(int detailNo) {
		DbApplicationGeturl dbApplicationGeturl = null;
		List<DbApplicationGeturl> lists = new List<DbApplicationGeturl>();

		// A lookup by detail_no still returns a list, which is empty when no row has that number.
		string sql = "SELECT detail_no ,geturl FROM application_geturl WHERE  detail_no = ${detailNo}";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("detailNo", detailNo);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbApplicationGeturl = new DbApplicationGeturl();
				dbApplicationGeturl.setDetailNo(Convert.ToInt32(row["detail_no"]));
				dbApplicationGeturl.setGeturl(Convert.ToString(row["geturl"]));
				lists.Add(dbApplicationGeturl);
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
	/// <param name="detailNo">詳細No</param>
	/// <returns>件数</returns>
	public int countByPrimaryKey(int detailNo) {
		string sql = "SELECT count(*) as count FROM application_geturl WHERE  detail_no = ${detailNo}";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("detailNo", detailNo);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// 0 when detail_no is absent; any other value is the number of matching rows.
			return Convert.ToInt32(dataTable.Rows[0]["count"]);
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
	}

	/// <summary>
	/// プライマリーキーを条件検索、オフセット、リミット付き全検索
	/// </summary>
	/// <param name="detailNo">詳細No</param>
	/// <param name="offset">オフセット</param>
	/// <param name="limit">リミット</param>
	/// <returns>DbApplicationGeturlリスト</returns>
	public List<DbApplicationGeturl> findByPrimaryKey(int detailNo, int offset, int limit) {
		DbApplicationGeturl dbApplicationGeturl = null;
		List<DbApplicationGeturl> lists = new List<DbApplicationGeturl>();

		// The key filter runs first and paging applies to the matches: offset 0 and limit 1
		// returns at most the first match.
		string sql = "SELECT detail_no ,geturl FROM application_geturl WHERE  detail_no = ${detailNo} LIMIT ${limit} OFFSET ${offset} ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("detailNo", detailNo);
			daoParameters.put("offset", offset);
			daoParameters.put("limit", limit);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbApplicationGeturl = new DbApplicationGeturl();
				dbApplicationGeturl.setDetailNo(Convert.ToInt32(row["detail_no"]));
				dbApplicationGeturl.setGeturl(Convert.ToString(row["geturl"]));
				lists.Add(dbApplicationGeturl);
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
	/// <param name="dbApplicationGeturl">DbApplicationGeturl</param>
	/// <param name="detailNo">詳細No</param>
	public void updateByPrimaryKey(DbApplicationGeturl dbApplicationGeturl, int detailNo) {

		DaoParameters daoParameters = new DaoParameters();
		// detailNo picks the target row and updatevalue_detailNo is what detail_no becomes, so
		// both must carry the same value to keep the number.
		daoParameters.put("detailNo", detailNo);
		// A null dbApplicationGeturl throws NullReferenceException on this getter, before any SQL
		// runs.
		daoParameters.put("updatevalue_detailNo", dbApplicationGeturl.getDetailNo());
		daoParameters.put("updatevalue_geturl", dbApplicationGeturl.getGeturl());

		// Both columns are overwritten; with no row at detailNo nothing changes and no exception
		// is raised.
		string query = "UPDATE application_geturl SET detail_no = ${updatevalue_detailNo} ,geturl = ${updatevalue_geturl} WHERE  detail_no = ${detailNo}";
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
	/// <param name="detailNo">詳細No</param>
	public void deleteByPrimaryKey(int detailNo) {

		DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("detailNo", detailNo);

		// Removes every row whose detail_no equals the argument; a call that matches no row is not
		// an error.
		string query = "DELETE FROM application_geturl WHERE  detail_no = ${detailNo}";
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
	/// <param name="dbApplicationGeturl">DbApplicationGeturl</param>
	public void insert(DbApplicationGeturl dbApplicationGeturl) {

		DaoParameters daoParameters = new DaoParameters();
		// detail_no comes from the object, so the caller chooses the number stored for the new
		// row.
		daoParameters.put("insertvalue_detailNo", dbApplicationGeturl.getDetailNo());
		daoParameters.put("insertvalue_geturl", dbApplicationGeturl.getGeturl());

		string query = "INSERT INTO application_geturl ( detail_no ,geturl  ) VALUES ( ${insertvalue_detailNo} ,${insertvalue_geturl} )";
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
