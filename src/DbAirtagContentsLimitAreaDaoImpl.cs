/// <summary>
/// airtag_contents_limit_area(情報タグコンテンツ表示発生制限範囲マスタ)
/// </summary>
using System.Collections.Generic;
using System;
using System.Data;

/**
 * airtag_contents_limit_area(情報タグコンテンツ表示発生制限範囲マスタ)
 * DAO実装クラス. 
 *
 */
public class  DbAirtagContentsLimitAreaDaoImpl : DbAirtagContentsLimitAreaDao {

    /// <summary>
    /// The SQLite wrapper given at construction; every query and command in this class runs through
    /// this one instance and shares its connection state.
    /// </summary>
    private SqliteDatabase db;

    /// <summary>
    /// Stores the wrapper without checking it, so a null argument fails only on the first query.
    /// </summary>
    public DbAirtagContentsLimitAreaDaoImpl(SqliteDatabase db){
        this.db = db;
    }

	/// <summary>
	/// airtag_contents_limit_areaテーブルの全データを取得します.
	/// </summary>
	/// <returns>List<DbAirtagContentsLimitArea></returns>
	public List<DbAirtagContentsLimitArea> findAll(){
		DbAirtagContentsLimitArea obj = null;
		List<DbAirtagContentsLimitArea> lstResult = new List<DbAirtagContentsLimitArea>();
		// No WHERE or ORDER BY, so all rows come back in SQLite's own order; these seven column
		// names must match the DataRow keys read below.
		string sql = "SELECT contents_id ,contents_detail_no ,latlng_limit_div ,lat ,lng ,elevation_limit_div ,elevation FROM airtag_contents_limit_area ";
		try {
			DaoParameters parameters = new DaoParameters();
			// There are no ${...} placeholders in this string, so nothing is substituted; the call
			// keeps this query on the same path as the others.
			sql = parameters.replaceAllParameters(sql);
			DataTable dt = db.ExecuteQuery(sql);
			// An empty table returns an empty list, never null; each row is mapped to a new
			// object.
			foreach (DataRow dr in dt.Rows) {
				obj = new DbAirtagContentsLimitArea();
				obj.setContentsId(Convert.ToInt32(dr["contents_id"]));
				obj.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
				obj.setLatlngLimitDiv(Convert.ToInt32(dr["latlng_limit_div"]));
				obj.setLat(Convert.ToDouble(dr["lat"]));
				obj.setLng(Convert.ToDouble(dr["lng"]));
				obj.setElevationLimitDiv(Convert.ToInt32(dr["elevation_limit_div"]));
				// If the column value comes back as a double, Convert.ToInt32 rounds to the
				// nearest integer with ties to even, so 12.5 becomes 12 and 13.5 becomes 14.
				obj.setElevation(Convert.ToInt32(dr["elevation"]));
				lstResult.Add(obj);
			}
			return lstResult;
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_limit_areaテーブルの全データ数を取得します.
	/// </summary>
	/// <returns>int データ数</returns>
	public int countAll(){
		DbAirtagContentsLimitArea obj = null;
		List<DbAirtagContentsLimitArea> lstResult = new List<DbAirtagContentsLimitArea>();
		// count(*) always yields exactly one row, count 0 on an empty table, so Rows[0] is always
		// present.
		string sql = "SELECT count(*) as count FROM airtag_contents_limit_area ";
		try {
			DaoParameters parameters = new DaoParameters();
			sql = parameters.replaceAllParameters(sql);
			DataTable dt = db.ExecuteQuery(sql);
			return Convert.ToInt32(dt.Rows[0]["count"]);
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_limit_areaテーブルの全データを取得します.
	/// </summary>
	/// <param name='offset'>取得開始位置</param>
	/// <param name='limit'>取得件数</param>
	/// <returns>List<DbAirtagContentsLimitArea></returns>
	public List<DbAirtagContentsLimitArea> findAll(int offset, int limit){
		DbAirtagContentsLimitArea obj = null;
		List<DbAirtagContentsLimitArea> lstResult = new List<DbAirtagContentsLimitArea>();
		// LIMIT comes before OFFSET in SQLite; the placeholder names must match the keys put
		// below, and without ORDER BY the pages follow SQLite's row order.
		string sql = "SELECT contents_id ,contents_detail_no ,latlng_limit_div ,lat ,lng ,elevation_limit_div ,elevation FROM airtag_contents_limit_area " + 
		"LIMIT ${limit} OFFSET ${offset} ";
		try {
			DaoParameters parameters = new DaoParameters();
			// Example: offset 0 with limit 50 returns the first 50 rows; an offset beyond the row
			// count gives an empty list.
			parameters.put("offset",offset);
			parameters.put("limit",limit);
			sql = parameters.replaceAllParameters(sql);
			DataTable dt = db.ExecuteQuery(sql);
			foreach (DataRow dr in dt.Rows) {
				obj = new DbAirtagContentsLimitArea();
				obj.setContentsId(Convert.ToInt32(dr["contents_id"]));
				obj.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
				obj.setLatlngLimitDiv(Convert.ToInt32(dr["latlng_limit_div"]));
				obj.setLat(Convert.ToDouble(dr["lat"]));
				obj.setLng(Convert.ToDouble(dr["lng"]));
				obj.setElevationLimitDiv(Convert.ToInt32(dr["elevation_limit_div"]));
				obj.setElevation(Convert.ToInt32(dr["elevation"]));
				lstResult.Add(obj);
			}
			return lstResult;
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_limit_areaテーブルの主キー指定の1レコードを取得します.
	/// </summary>
	/// <returns>List<DbAirtagContentsLimitArea></returns>
	/// <param name='contentsId'>コンテンツID</param>
	/// <param name='contentsDetailNo'>コンテンツ詳細NO</param>
	public List<DbAirtagContentsLimitArea> findByPrimaryKey(int contentsId, int contentsDetailNo){
		DbAirtagContentsLimitArea obj = null;
		List<DbAirtagContentsLimitArea> lstResult = new List<DbAirtagContentsLimitArea>();
		// Both key columns must match; the placeholder names must equal the keys put below.
		string sql = "SELECT contents_id ,contents_detail_no ,latlng_limit_div ,lat ,lng ,elevation_limit_div ,elevation FROM airtag_contents_limit_area " + 
		"WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}";
		try {
			DaoParameters parameters = new DaoParameters();
			parameters.put("contentsId",contentsId);
			parameters.put("contentsDetailNo",contentsDetailNo);
			sql = parameters.replaceAllParameters(sql);
			DataTable dt = db.ExecuteQuery(sql);
			// No match leaves the loop unrun and returns an empty list, so check the count before
			// reading index 0.
			foreach (DataRow dr in dt.Rows) {
				obj = new DbAirtagContentsLimitArea();
				obj.setContentsId(Convert.ToInt32(dr["contents_id"]));
				obj.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
				obj.setLatlngLimitDiv(Convert.ToInt32(dr["latlng_limit_div"]));
				obj.setLat(Convert.ToDouble(dr["lat"]));
				obj.setLng(Convert.ToDouble(dr["lng"]));
				obj.setElevationLimitDiv(Convert.ToInt32(dr["elevation_limit_div"]));
				obj.setElevation(Convert.ToInt32(dr["elevation"]));
				lstResult.Add(obj);
			}
			return lstResult;
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_limit_areaテーブルの主キー指定の1レコードのデータ数を取得します.
	/// </summary>
	/// <returns>int データ数</returns>
	/// <param name='contentsId'>コンテンツID</param>
	/// <param name='contentsDetailNo'>コンテンツ詳細NO</param>
	public int countByPrimaryKey(int contentsId, int contentsDetailNo){
		DbAirtagContentsLimitArea obj = null;
		List<DbAirtagContentsLimitArea> lstResult = new List<DbAirtagContentsLimitArea>();
		// Returns 0 when the key pair is absent, so it works as an existence check before insert
		// or update.
		string sql = "SELECT count(*) as count FROM airtag_contents_limit_area " + 
		"WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}";
		try {
			DaoParameters parameters = new DaoParameters();
			parameters.put("contentsId",contentsId);
			parameters.put("contentsDetailNo",contentsDetailNo);
			sql = parameters.replaceAllParameters(sql);
			DataTable dt = db.ExecuteQuery(sql);
			return Convert.ToInt32(dt.Rows[0]["count"]);
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_limit_areaテーブルの主キー指定の1レコードを取得します.
	/// </summary>
	/// <returns>List<DbAirtagContentsLimitArea></returns>
	public List<DbAirtagContentsLimitArea> findByPrimaryKey(int contentsId, int contentsDetailNo, int offset, int limit){
		DbAirtagContentsLimitArea obj = null;
		List<DbAirtagContentsLimitArea> lstResult = new List<DbAirtagContentsLimitArea>();
		// Key filter plus paging; for example, offset 1 with limit 1 on a key that matches one row
		// returns an empty list.
		string sql = "SELECT contents_id ,contents_detail_no ,latlng_limit_div ,lat ,lng ,elevation_limit_div ,elevation FROM airtag_contents_limit_area " + 
		"WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo} " +
			"LIMIT ${limit} OFFSET ${offset} ";
		try {
			DaoParameters parameters = new DaoParameters();
			parameters.put("contentsId",contentsId);
			parameters.put("contentsDetailNo",contentsDetailNo);
			parameters.put("offset",offset);
			parameters.put("limit",limit);
			sql = parameters.replaceAllParameters(sql);
			DataTable dt = db.ExecuteQuery(sql);
			foreach (DataRow dr in dt.Rows) {
				obj = new DbAirtagContentsLimitArea();
				obj.setContentsId(Convert.ToInt32(dr["contents_id"]));
				obj.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
				obj.setLatlngLimitDiv(Convert.ToInt32(dr["latlng_limit_div"]));
				obj.setLat(Convert.ToDouble(dr["lat"]));
				obj.setLng(Convert.ToDouble(dr["lng"]));
				obj.setElevationLimitDiv(Convert.ToInt32(dr["elevation_limit_div"]));
				obj.setElevation(Convert.ToInt32(dr["elevation"]));
				lstResult.Add(obj);
			}
			return lstResult;
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_limit_areaテーブルの主キーを指定して, 1レコードを更新します.
	/// </summary>
	/// <param name='dbAirtagContentsLimitArea'>更新指定のDbAirtagContentsLimitArea</param>
	/// <param name='contentsId'>コンテンツID</param>
	/// <param name='contentsDetailNo'>コンテンツ詳細NO</param>
	public void updateByPrimaryKey(DbAirtagContentsLimitArea dbAirtagContentsLimitArea,
		int contentsId, int contentsDetailNo){
		// Parameters are built before the try, so a null record throws NullReferenceException
		// outside the catch.
		DaoParameters parameters = new DaoParameters();
		parameters.put("contentsId", contentsId);
		parameters.put("contentsDetailNo", contentsDetailNo);
		// SET takes the key columns from the record, so if they differ from the contentsId and
		// contentsDetailNo arguments, the row is moved to the record's key.
		parameters.put("updatevalue_contentsId", dbAirtagContentsLimitArea.getContentsId());
		parameters.put("updatevalue_contentsDetailNo", dbAirtagContentsLimitArea.getContentsDetailNo());
		parameters.put("updatevalue_latlngLimitDiv", dbAirtagContentsLimitArea.getLatlngLimitDiv());
		parameters.put("updatevalue_lat", dbAirtagContentsLimitArea.getLat());
		parameters.put("updatevalue_lng", dbAirtagContentsLimitArea.getLng());
		parameters.put("updatevalue_elevationLimitDiv", dbAirtagContentsLimitArea.getElevationLimitDiv());
		parameters.put("updatevalue_elevation", dbAirtagContentsLimitArea.getElevation());
		try {
			string sql = parameters.replaceAllParameters("UPDATE " + 
				"airtag_contents_limit_area " + 
				"SET " +
				 " contents_id = ${updatevalue_contentsId} " +
				 ",contents_detail_no = ${updatevalue_contentsDetailNo} " +
				 ",latlng_limit_div = ${updatevalue_latlngLimitDiv} " +
				 ",lat = ${updatevalue_lat} " +
				 ",lng = ${updatevalue_lng} " +
				 ",elevation_limit_div = ${updatevalue_elevationLimitDiv} " +
				 ",elevation = ${updatevalue_elevation} " +

				"WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");
			// An old key that matches no row leaves the table unchanged and raises no error.
			DataTable dtUpdate = db.ExecuteQuery(sql);
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_limit_areaテーブルの主キーを指定して, 1レコードを削除します.
	/// </summary>
	/// <param name='contentsId'>コンテンツID</param>
	/// <param name='contentsDetailNo'>コンテンツ詳細NO</param>
	public void deleteByPrimaryKey(int contentsId, int contentsDetailNo){
		// Only the key pair is needed; it selects the rows to remove.
		DaoParameters parameters = new DaoParameters();
		parameters.put("contentsId", contentsId);
		parameters.put("contentsDetailNo", contentsDetailNo);
		try {
			string sql = parameters.replaceAllParameters("DELETE " + 
				"FROM airtag_contents_limit_area " + 
				"WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");
			// A key pair with no matching row deletes nothing and raises no error.
			DataTable dtUpdate = db.ExecuteQuery(sql);
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_limit_areaテーブルに1レコード登録します.
	/// </summary>
	/// <param name='dbAirtagContentsLimitArea'>登録指定のDbAirtagContentsLimitArea</param>
	public void insert(DbAirtagContentsLimitArea dbAirtagContentsLimitArea){
		// All seven values come from the record's getters, so lat, lng and both key fields must be
		// set first; an unset double goes in as 0.
		DaoParameters parameters = new DaoParameters();
		parameters.put("insertvalue_contentsId", dbAirtagContentsLimitArea.getContentsId());
		parameters.put("insertvalue_contentsDetailNo", dbAirtagContentsLimitArea.getContentsDetailNo());
		parameters.put("insertvalue_latlngLimitDiv", dbAirtagContentsLimitArea.getLatlngLimitDiv());
		parameters.put("insertvalue_lat", dbAirtagContentsLimitArea.getLat());
		parameters.put("insertvalue_lng", dbAirtagContentsLimitArea.getLng());
		parameters.put("insertvalue_elevationLimitDiv", dbAirtagContentsLimitArea.getElevationLimitDiv());
		parameters.put("insertvalue_elevation", dbAirtagContentsLimitArea.getElevation());
		try {
			string sql = parameters.replaceAllParameters("INSERT INTO " + 
				"airtag_contents_limit_area " +
				"( contents_id ,contents_detail_no ,latlng_limit_div ,lat ,lng ,elevation_limit_div ,elevation " + 
				" ) " + 
				"VALUES ( ${insertvalue_contentsId} ,${insertvalue_contentsDetailNo} ,${insertvalue_latlngLimitDiv} ,${insertvalue_lat} ,${insertvalue_lng} ,${insertvalue_elevationLimitDiv} ,${insertvalue_elevation} )");
			// Any SqliteException from the insert, such as one raised when a table constraint
			// rejects the row, is rethrown to the caller.
			db.ExecuteNonQuery(sql);
		} catch (SqliteException ex) {
			throw ex;
		}
	}
}
