/*
 * Maps rows of the analize table in a SQLite database to DbAnalize objects and back. Each method
 * creates a fresh DaoParameters and puts any values under the names of the ${...} placeholders in
 * its SQL. It then calls replaceAllParameters to get the final text and runs that text on the
 * SqliteDatabase given to the constructor. Reads turn each DataRow into a new DbAnalize through
 * its setters; count methods read the single count column; update, delete and insert take their
 * values from the DbAnalize getters. The database handle is the only state the methods share, so
 * they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using UnityEngine;

/// <summary>
/// analize テーブルへのアクセス処理
/// </summary>
public class DbAnalizeDaoImpl : DbAnalizeDao {

	/** Database */
	private SqliteDatabase db;

	/// <summary>
	/// デフォルトコンストラクタ
	/// </summary>
	/// <param name="db">Database</param>
	public DbAnalizeDaoImpl(SqliteDatabase db) {
		// Stored as given, with no check, so a null handle surfaces only as a
		// NullReferenceException when the first query calls ExecuteQuery.
		this.db = db;
	}

	/// <summary>
	/// 全検索
	/// </summary>
	/// <returns>DbAnalizeリスト</returns>
	public List<DbAnalize> findAll() {
		// Declared once but replaced by a new instance on every row, so each list element is a
		// separate object.
		DbAnalize dbAnalize = null;
		// Stays empty and is still returned when the table has no rows; the method returns a list
		// or throws, never null.
		List<DbAnalize> lists = new List<DbAnalize>();

		// Each column listed here must match a row[...] name used below; a column dropped from
		// this list makes the DataRow indexer throw ArgumentException at the first row.
		string sql = "SELECT analize_id ,terminal ,action_identify_key ,analize_date ,service_div ,service_id ,contents_id ,lat ,lng ,elevation ,operation_div ,market_div FROM analize ";
		// Only SqliteException is caught, and it is rethrown, so callers still see every database
		// failure.
		try {
			DaoParameters daoParameters = new DaoParameters();
			// No values are put and this SQL has no ${...} placeholders, yet it goes through
			// replaceAllParameters like every other query in the class.
			sql = daoParameters.replaceAllParameters(sql);
			// The whole result set is loaded into one DataTable before any row is converted.
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbAnalize = new DbAnalize();
				// Convert.ToInt32 throws InvalidCastException on a NULL value and
				// OverflowException when the stored integer is out of the int range, for example
				// 3000000000; neither is a SqliteException, so both pass the catch below
				// untouched.
				dbAnalize.setAnalizeId(Convert.ToInt32(row["analize_id"]));
				dbAnalize.setTerminal(Convert.ToString(row["terminal"]));
				dbAnalize.setActionIdentifyKey(Convert.ToString(row["action_identify_key"]));
				// The column holds a DateTime tick count (100-nanosecond units) read through its
				// text form: a stored 10000000 becomes one second after DateTime.MinValue, and 0
				// becomes DateTime.MinValue itself. A NULL or non-numeric value makes long.Parse
				// throw FormatException, and a count above DateTime.MaxValue.Ticks makes the
				// constructor throw ArgumentOutOfRangeException.
				dbAnalize.setAnalizeDate(new System.DateTime(long.Parse(row["analize_date"].ToString())));
				dbAnalize.setServiceDiv(Convert.ToInt32(row["service_div"]));
				dbAnalize.setServiceId(Convert.ToInt32(row["service_id"]));
				dbAnalize.setContentsId(Convert.ToInt32(row["contents_id"]));
				dbAnalize.setLat(Convert.ToDouble(row["lat"]));
				dbAnalize.setLng(Convert.ToDouble(row["lng"]));
				// If the stored elevation is a real, Convert.ToInt32 rounds it to the nearest
				// integer with ties to even: 12.5 becomes 12 and 13.5 becomes 14.
				dbAnalize.setElevation(Convert.ToInt32(row["elevation"]));
				dbAnalize.setOperationDiv(Convert.ToString(row["operation_div"]));
				dbAnalize.setMarketDiv(Convert.ToInt32(row["market_div"]));
				lists.Add(dbAnalize);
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
		// count(*) always yields exactly one row, even for an empty table, so Rows[0] below exists
		// and holds 0 in that case.
		string sql = "SELECT count(*) as count FROM analize ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// Convert.ToInt32 narrows the count and would throw OverflowException above
			// int.MaxValue.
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
	/// <returns>DbAnalizeリスト</returns>
	public List<DbAnalize> findAll(int offset, int limit) {
		DbAnalize dbAnalize = null;
		List<DbAnalize> lists = new List<DbAnalize>();

		// SQLite reads LIMIT n OFFSET m as skip m rows, then return up to n. With offset 20 and
		// limit 10 the list holds the 21st to 30th rows in the order SQLite returns them. A
		// negative limit means no upper bound.
		string sql = "SELECT analize_id ,terminal ,action_identify_key ,analize_date ,service_div ,service_id ,contents_id ,lat ,lng ,elevation ,operation_div ,market_div FROM analize  LIMIT ${limit} OFFSET ${offset} ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			// The keys must be spelled exactly as the ${offset} and ${limit} placeholders in the
			// SQL above.
			daoParameters.put("offset", offset);
			daoParameters.put("limit", limit);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbAnalize = new DbAnalize();
				dbAnalize.setAnalizeId(Convert.ToInt32(row["analize_id"]));
				dbAnalize.setTerminal(Convert.ToString(row["terminal"]));
				dbAnalize.setActionIdentifyKey(Convert.ToString(row["action_identify_key"]));
				dbAnalize.setAnalizeDate(new System.DateTime(long.Parse(row["analize_date"].ToString())));
				dbAnalize.setServiceDiv(Convert.ToInt32(row["service_div"]));
				dbAnalize.setServiceId(Convert.ToInt32(row["service_id"]));
				dbAnalize.setContentsId(Convert.ToInt32(row["contents_id"]));
				dbAnalize.setLat(Convert.ToDouble(row["lat"]));
				dbAnalize.setLng(Convert.ToDouble(row["lng"]));
				dbAnalize.setElevation(Convert.ToInt32(row["elevation"]));
				dbAnalize.setOperationDiv(Convert.ToString(row["operation_div"]));
				dbAnalize.setMarketDiv(Convert.ToInt32(row["market_div"]));
				lists.Add(dbAnalize);
			}
			// Shorter than limit, and possibly empty, when fewer rows remain after the offset.
			return lists;
		} catch (SqliteException e) {
			// Catches and throws SQLException.
			throw e;
		}
	}

	/// <summary>
	/// プライマリーキーを条件検索
	/// </summary>
	/// <param name="analizeId">解析ID</param>
	/// <returns>DbAnalizeリスト</returns>
	public List<DbAnalize> findByPrimaryKey(int analizeId) {
		DbAnalize dbAnalize = null;
		// A list even for a key lookup: it is empty when no row has this analize_id.
		List<DbAnalize> lists = new List<DbAnalize>();

		string sql = "SELECT analize_id ,terminal ,action_identify_key ,analize_date ,service_div ,service_id ,contents_id ,lat ,lng ,elevation ,operation_div ,market_div FROM analize WHERE  analize_id = ${analizeId}";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("analizeId", analizeId);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbAnalize = new DbAnalize();
				dbAnalize.setAnalizeId(Convert.ToInt32(row["analize_id"]));
				dbAnalize.setTerminal(Convert.ToString(row["terminal"]));
				dbAnalize.setActionIdentifyKey(Convert.ToString(row["action_identify_key"]));
				dbAnalize.setAnalizeDate(new System.DateTime(long.Parse(row["analize_date"].ToString())));
				dbAnalize.setServiceDiv(Convert.ToInt32(row["service_div"]));
				dbAnalize.setServiceId(Convert.ToInt32(row["service_id"]));
				dbAnalize.setContentsId(Convert.ToInt32(row["contents_id"]));
				dbAnalize.setLat(Convert.ToDouble(row["lat"]));
				dbAnalize.setLng(Convert.ToDouble(row["lng"]));
				dbAnalize.setElevation(Convert.ToInt32(row["elevation"]));
				dbAnalize.setOperationDiv(Convert.ToString(row["operation_div"]));
				dbAnalize.setMarketDiv(Convert.ToInt32(row["market_div"]));
				lists.Add(dbAnalize);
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
	/// <param name="analizeId">解析ID</param>
	/// <returns>件数</returns>
	public int countByPrimaryKey(int analizeId) {
		// The same single-row count as countAll, restricted to the given analize_id; 0 means no
		// such row.
		string sql = "SELECT count(*) as count FROM analize WHERE  analize_id = ${analizeId}";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("analizeId", analizeId);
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
	/// <param name="analizeId">解析ID</param>
	/// <param name="offset">オフセット</param>
	/// <param name="limit">リミット</param>
	/// <returns>DbAnalizeリスト</returns>
	public List<DbAnalize> findByPrimaryKey(int analizeId, int offset, int limit) {
		DbAnalize dbAnalize = null;
		List<DbAnalize> lists = new List<DbAnalize>();

		// The WHERE filter runs before paging, so the offset counts only matching rows: offset 1
		// on a single matching row yields an empty list.
		string sql = "SELECT analize_id ,terminal ,action_identify_key ,analize_date ,service_div ,service_id ,contents_id ,lat ,lng ,elevation ,operation_div ,market_div FROM analize WHERE  analize_id = ${analizeId} LIMIT ${limit} OFFSET ${offset} ";
		try {
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("analizeId", analizeId);
			daoParameters.put("offset", offset);
			daoParameters.put("limit", limit);
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow row in dataTable.Rows) {
				dbAnalize = new DbAnalize();
				dbAnalize.setAnalizeId(Convert.ToInt32(row["analize_id"]));
				dbAnalize.setTerminal(Convert.ToString(row["terminal"]));
				dbAnalize.setActionIdentifyKey(Convert.ToString(row["action_identify_key"]));
				dbAnalize.setAnalizeDate(new System.DateTime(long.Parse(row["analize_date"].ToString())));
				dbAnalize.setServiceDiv(Convert.ToInt32(row["service_div"]));
				dbAnalize.setServiceId(Convert.ToInt32(row["service_id"]));
				dbAnalize.setContentsId(Convert.ToInt32(row["contents_id"]));
				dbAnalize.setLat(Convert.ToDouble(row["lat"]));
				dbAnalize.setLng(Convert.ToDouble(row["lng"]));
				dbAnalize.setElevation(Convert.ToInt32(row["elevation"]));
				dbAnalize.setOperationDiv(Convert.ToString(row["operation_div"]));
				dbAnalize.setMarketDiv(Convert.ToInt32(row["market_div"]));
				lists.Add(dbAnalize);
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
	/// <param name="dbAnalize">DbAnalize</param>
	/// <param name="analizeId">解析ID</param>
	public void updateByPrimaryKey(DbAnalize dbAnalize, int analizeId) {

		DaoParameters daoParameters = new DaoParameters();
		// analizeId selects which row changes and is kept separate from updatevalue_analizeId,
		// which is the value analize_id receives.
		daoParameters.put("analizeId", analizeId);
		// A null dbAnalize throws NullReferenceException at this first getter, before any SQL is
		// built or run.
		daoParameters.put("updatevalue_analizeId", dbAnalize.getAnalizeId());
		daoParameters.put("updatevalue_terminal", dbAnalize.getTerminal());
		daoParameters.put("updatevalue_actionIdentifyKey", dbAnalize.getActionIdentifyKey());
		daoParameters.put("updatevalue_analizeDate", dbAnalize.getAnalizeDate());
		daoParameters.put("updatevalue_serviceDiv", dbAnalize.getServiceDiv());
		daoParameters.put("updatevalue_serviceId", dbAnalize.getServiceId());
		daoParameters.put("updatevalue_contentsId", dbAnalize.getContentsId());
		daoParameters.put("updatevalue_lat", dbAnalize.getLat());
		daoParameters.put("updatevalue_lng", dbAnalize.getLng());
		daoParameters.put("updatevalue_elevation", dbAnalize.getElevation());
		daoParameters.put("updatevalue_operationDiv", dbAnalize.getOperationDiv());
		daoParameters.put("updatevalue_marketDiv", dbAnalize.getMarketDiv());

		// Every column is overwritten, including analize_id itself. Called with analizeId 5 and a
		// DbAnalize whose id is 7, the row keyed 5 ends up keyed 7. When analizeId matches no row
		// nothing changes and SQL raises no error.
		string query = "UPDATE analize SET analize_id = ${updatevalue_analizeId} ,terminal = ${updatevalue_terminal} ,action_identify_key = ${updatevalue_actionIdentifyKey} ,analize_date = ${updatevalue_analizeDate} ,service_div = ${updatevalue_serviceDiv} ,service_id = ${updatevalue_serviceId} ,contents_id = ${updatevalue_contentsId} ,lat = ${updatevalue_lat} ,lng = ${updatevalue_lng} ,elevation = ${updatevalue_elevation} ,operation_div = ${updatevalue_operationDiv} ,market_div = ${updatevalue_marketDiv} WHERE  analize_id = ${analizeId}";
		query = daoParameters.replaceAllParameters(query);
		try {
			// The method returns nothing, so callers cannot tell from it whether a row matched.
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
	/// <param name="analizeId">解析ID</param>
	public void deleteByPrimaryKey(int analizeId) {

		DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("analizeId", analizeId);

		// Deleting an analize_id that is not present removes nothing and is not an error in SQL.
		string query = "DELETE FROM analize WHERE  analize_id = ${analizeId}";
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
	/// <param name="dbAnalize">DbAnalize</param>
	public void insert(DbAnalize dbAnalize) {

		DaoParameters daoParameters = new DaoParameters();
		// All twelve columns are supplied, so the stored analize_id is whatever getAnalizeId
		// returns rather than a value chosen by the database.
		daoParameters.put("insertvalue_analizeId", dbAnalize.getAnalizeId());
		daoParameters.put("insertvalue_terminal", dbAnalize.getTerminal());
		daoParameters.put("insertvalue_actionIdentifyKey", dbAnalize.getActionIdentifyKey());
		daoParameters.put("insertvalue_analizeDate", dbAnalize.getAnalizeDate());
		daoParameters.put("insertvalue_serviceDiv", dbAnalize.getServiceDiv());
		daoParameters.put("insertvalue_serviceId", dbAnalize.getServiceId());
		daoParameters.put("insertvalue_contentsId", dbAnalize.getContentsId());
		daoParameters.put("insertvalue_lat", dbAnalize.getLat());
		daoParameters.put("insertvalue_lng", dbAnalize.getLng());
		daoParameters.put("insertvalue_elevation", dbAnalize.getElevation());
		daoParameters.put("insertvalue_operationDiv", dbAnalize.getOperationDiv());
		daoParameters.put("insertvalue_marketDiv", dbAnalize.getMarketDiv());

		string query = "INSERT INTO analize ( analize_id ,terminal ,action_identify_key ,analize_date ,service_div ,service_id ,contents_id ,lat ,lng ,elevation ,operation_div ,market_div  ) VALUES ( ${insertvalue_analizeId} ,${insertvalue_terminal} ,${insertvalue_actionIdentifyKey} ,${insertvalue_analizeDate} ,${insertvalue_serviceDiv} ,${insertvalue_serviceId} ,${insertvalue_contentsId} ,${insertvalue_lat} ,${insertvalue_lng} ,${insertvalue_elevation} ,${insertvalue_operationDiv} ,${insertvalue_marketDiv} )";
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
