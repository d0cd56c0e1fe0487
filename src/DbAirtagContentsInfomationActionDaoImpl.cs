/// <summary>
/// airtag_contents_infomation_action(情報タグコンテンツ情報ボタンアクションマスタ)
/// </summary>
using System.Collections.Generic;
using System;
using System.Data;

/**
 * airtag_contents_infomation_action(情報タグコンテンツ情報ボタンアクションマスタ)
 * DAO実装クラス. 
 *
 */
public class  DbAirtagContentsInfomationActionDaoImpl : DbAirtagContentsInfomationActionDao {

    /// <summary>
    /// The SQLite wrapper given at construction; every query and command in this class runs through
    /// this one instance, so all reads and writes share whatever connection state it holds.
    /// </summary>
    private SqliteDatabase db;

    /// <summary>
    /// Stores the wrapper without checking it, so a null argument only shows up as a
    /// NullReferenceException on the first query.
    /// </summary>
    public DbAirtagContentsInfomationActionDaoImpl(SqliteDatabase db){
        this.db = db;
    }

	/// <summary>
	/// airtag_contents_infomation_actionテーブルの全データを取得します.
	/// </summary>
	/// <returns>List<DbAirtagContentsInfomationAction></returns>
	public List<DbAirtagContentsInfomationAction> findAll(){
		DbAirtagContentsInfomationAction obj = null;
		List<DbAirtagContentsInfomationAction> lstResult = new List<DbAirtagContentsInfomationAction>();
		// No WHERE or ORDER BY, so every row comes back in whatever order SQLite produces; the
		// seven column names here must match the keys read from each DataRow below.
		string sql = "SELECT contents_id ,contents_detail_no ,action_div ,action_value ,label_div ,label ,display_order FROM airtag_contents_infomation_action ";
		try {
			DaoParameters parameters = new DaoParameters();
			// This string has no ${...} placeholders, so there is nothing to substitute; the call
			// keeps every query in this class on the same parameter path.
			sql = parameters.replaceAllParameters(sql);
			DataTable dt = db.ExecuteQuery(sql);
			// An empty table skips the loop and returns an empty list, never null; each row gets a
			// fresh object, so no instance is shared between list entries.
			foreach (DataRow dr in dt.Rows) {
				obj = new DbAirtagContentsInfomationAction();
				// Convert.ToInt32 throws InvalidCastException on a NULL column value, and since
				// that is not a SqliteException it escapes the catch below; Convert.ToString turns
				// a NULL action_value or label into an empty string instead.
				obj.setContentsId(Convert.ToInt32(dr["contents_id"]));
				obj.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
				obj.setActionDiv(Convert.ToInt32(dr["action_div"]));
				obj.setActionValue(Convert.ToString(dr["action_value"]));
				obj.setLabelDiv(Convert.ToInt32(dr["label_div"]));
				obj.setLabel(Convert.ToString(dr["label"]));
				obj.setDisplayOrder(Convert.ToInt32(dr["display_order"]));
				lstResult.Add(obj);
			}
			return lstResult;
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_infomation_actionテーブルの全データ数を取得します.
	/// </summary>
	/// <returns>int データ数</returns>
	public int countAll(){
		DbAirtagContentsInfomationAction obj = null;
		List<DbAirtagContentsInfomationAction> lstResult = new List<DbAirtagContentsInfomationAction>();
		// count(*) with no GROUP BY always yields exactly one row, with count 0 on an empty table,
		// which is why Rows[0] below is read without a check; "count" is the alias read back.
		string sql = "SELECT count(*) as count FROM airtag_contents_infomation_action ";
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
	/// airtag_contents_infomation_actionテーブルの全データを取得します.
	/// </summary>
	/// <param name='offset'>取得開始位置</param>
	/// <param name='limit'>取得件数</param>
	/// <returns>List<DbAirtagContentsInfomationAction></returns>
	public List<DbAirtagContentsInfomationAction> findAll(int offset, int limit){
		DbAirtagContentsInfomationAction obj = null;
		List<DbAirtagContentsInfomationAction> lstResult = new List<DbAirtagContentsInfomationAction>();
		// SQLite puts LIMIT before OFFSET; the ${limit} and ${offset} names must match the keys
		// put below exactly, and without ORDER BY the page boundaries follow SQLite's own row
		// order.
		string sql = "SELECT contents_id ,contents_detail_no ,action_div ,action_value ,label_div ,label ,display_order FROM airtag_contents_infomation_action " + 
		"LIMIT ${limit} OFFSET ${offset} ";
		try {
			DaoParameters parameters = new DaoParameters();
			// Example: offset 20 with limit 10 returns the 21st to 30th rows; an offset past the
			// last row yields an empty list, and in SQLite a negative limit means no upper bound.
			parameters.put("offset",offset);
			parameters.put("limit",limit);
			sql = parameters.replaceAllParameters(sql);
			DataTable dt = db.ExecuteQuery(sql);
			foreach (DataRow dr in dt.Rows) {
				obj = new DbAirtagContentsInfomationAction();
				obj.setContentsId(Convert.ToInt32(dr["contents_id"]));
				obj.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
				obj.setActionDiv(Convert.ToInt32(dr["action_div"]));
				obj.setActionValue(Convert.ToString(dr["action_value"]));
				obj.setLabelDiv(Convert.ToInt32(dr["label_div"]));
				obj.setLabel(Convert.ToString(dr["label"]));
				obj.setDisplayOrder(Convert.ToInt32(dr["display_order"]));
				lstResult.Add(obj);
			}
			return lstResult;
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_infomation_actionテーブルの主キー指定の1レコードを取得します.
	/// </summary>
	/// <returns>List<DbAirtagContentsInfomationAction></returns>
	/// <param name='contentsId'>コンテンツID(ユニークな値を求める)</param>
	/// <param name='contentsDetailNo'>コンテンツ詳細NO</param>
	public List<DbAirtagContentsInfomationAction> findByPrimaryKey(int contentsId, int contentsDetailNo){
		DbAirtagContentsInfomationAction obj = null;
		List<DbAirtagContentsInfomationAction> lstResult = new List<DbAirtagContentsInfomationAction>();
		// Filters on both key columns together; the ${contentsId} and ${contentsDetailNo} names
		// must match the keys put below.
		string sql = "SELECT contents_id ,contents_detail_no ,action_div ,action_value ,label_div ,label ,display_order FROM airtag_contents_infomation_action " + 
		"WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}";
		try {
			DaoParameters parameters = new DaoParameters();
			parameters.put("contentsId",contentsId);
			parameters.put("contentsDetailNo",contentsDetailNo);
			sql = parameters.replaceAllParameters(sql);
			DataTable dt = db.ExecuteQuery(sql);
			// With no matching row the loop never runs and an empty list is returned, so callers
			// must check the count before reading index 0.
			foreach (DataRow dr in dt.Rows) {
				obj = new DbAirtagContentsInfomationAction();
				obj.setContentsId(Convert.ToInt32(dr["contents_id"]));
				obj.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
				obj.setActionDiv(Convert.ToInt32(dr["action_div"]));
				obj.setActionValue(Convert.ToString(dr["action_value"]));
				obj.setLabelDiv(Convert.ToInt32(dr["label_div"]));
				obj.setLabel(Convert.ToString(dr["label"]));
				obj.setDisplayOrder(Convert.ToInt32(dr["display_order"]));
				lstResult.Add(obj);
			}
			return lstResult;
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_infomation_actionテーブルの主キー指定の1レコードのデータ数を取得します.
	/// </summary>
	/// <returns>int データ数</returns>
	/// <param name='contentsId'>コンテンツID(ユニークな値を求める)</param>
	/// <param name='contentsDetailNo'>コンテンツ詳細NO</param>
	public int countByPrimaryKey(int contentsId, int contentsDetailNo){
		DbAirtagContentsInfomationAction obj = null;
		List<DbAirtagContentsInfomationAction> lstResult = new List<DbAirtagContentsInfomationAction>();
		// Same filter as findByPrimaryKey, and it still yields one row, so the result is 0 when
		// the key pair is absent and can serve as an existence check.
		string sql = "SELECT count(*) as count FROM airtag_contents_infomation_action " + 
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
	/// airtag_contents_infomation_actionテーブルの主キー指定の1レコードを取得します.
	/// </summary>
	/// <returns>List<DbAirtagContentsInfomationAction></returns>
	public List<DbAirtagContentsInfomationAction> findByPrimaryKey(int contentsId, int contentsDetailNo, int offset, int limit){
		DbAirtagContentsInfomationAction obj = null;
		List<DbAirtagContentsInfomationAction> lstResult = new List<DbAirtagContentsInfomationAction>();
		// The key filter from findByPrimaryKey with paging added; for example offset 1 with limit
		// 1 on a key matching a single row returns an empty list.
		string sql = "SELECT contents_id ,contents_detail_no ,action_div ,action_value ,label_div ,label ,display_order FROM airtag_contents_infomation_action " + 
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
				obj = new DbAirtagContentsInfomationAction();
				obj.setContentsId(Convert.ToInt32(dr["contents_id"]));
				obj.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
				obj.setActionDiv(Convert.ToInt32(dr["action_div"]));
				obj.setActionValue(Convert.ToString(dr["action_value"]));
				obj.setLabelDiv(Convert.ToInt32(dr["label_div"]));
				obj.setLabel(Convert.ToString(dr["label"]));
				obj.setDisplayOrder(Convert.ToInt32(dr["display_order"]));
				lstResult.Add(obj);
			}
			return lstResult;
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_infomation_actionテーブルの主キーを指定して, 1レコードを更新します.
	/// </summary>
	/// <param name='dbAirtagContentsInfomationAction'>更新指定のDbAirtagContentsInfomationAction</param>
	/// <param name='contentsId'>コンテンツID(ユニークな値を求める)</param>
	/// <param name='contentsDetailNo'>コンテンツ詳細NO</param>
	public void updateByPrimaryKey(DbAirtagContentsInfomationAction dbAirtagContentsInfomationAction,
		int contentsId, int contentsDetailNo){
		// The parameters are built before the try, so a null record throws NullReferenceException
		// here, outside the catch.
		DaoParameters parameters = new DaoParameters();
		// The old key is bound under its own names and is used only in the WHERE clause, apart
		// from the values being written.
		parameters.put("contentsId", contentsId);
		parameters.put("contentsDetailNo", contentsDetailNo);
		// The updatevalue_ keys feed the SET list, key columns included, so the record's IDs
		// become the row's new key: calling with key (5, 1) and a record holding (5, 2) moves that
		// row to key (5, 2).
		parameters.put("updatevalue_contentsId", dbAirtagContentsInfomationAction.getContentsId());
		parameters.put("updatevalue_contentsDetailNo", dbAirtagContentsInfomationAction.getContentsDetailNo());
		parameters.put("updatevalue_actionDiv", dbAirtagContentsInfomationAction.getActionDiv());
		parameters.put("updatevalue_actionValue", dbAirtagContentsInfomationAction.getActionValue());
		parameters.put("updatevalue_labelDiv", dbAirtagContentsInfomationAction.getLabelDiv());
		parameters.put("updatevalue_label", dbAirtagContentsInfomationAction.getLabel());
		parameters.put("updatevalue_displayOrder", dbAirtagContentsInfomationAction.getDisplayOrder());
		try {
			string sql = parameters.replaceAllParameters("UPDATE " + 
				"airtag_contents_infomation_action " + 
				"SET " +
				 " contents_id = ${updatevalue_contentsId} " +
				 ",contents_detail_no = ${updatevalue_contentsDetailNo} " +
				 ",action_div = ${updatevalue_actionDiv} " +
				 ",action_value = ${updatevalue_actionValue} " +
				 ",label_div = ${updatevalue_labelDiv} " +
				 ",label = ${updatevalue_label} " +
				 ",display_order = ${updatevalue_displayOrder} " +

				"WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");
			// If no row matches the old key, the UPDATE changes nothing and reports no error, so
			// callers cannot tell a miss from a success here.
			DataTable dtUpdate = db.ExecuteQuery(sql);
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_infomation_actionテーブルの主キーを指定して, 1レコードを削除します.
	/// </summary>
	/// <param name='contentsId'>コンテンツID(ユニークな値を求める)</param>
	/// <param name='contentsDetailNo'>コンテンツ詳細NO</param>
	public void deleteByPrimaryKey(int contentsId, int contentsDetailNo){
		// Only the key pair is bound; no record object is needed to delete.
		DaoParameters parameters = new DaoParameters();
		parameters.put("contentsId", contentsId);
		parameters.put("contentsDetailNo", contentsDetailNo);
		try {
			string sql = parameters.replaceAllParameters("DELETE " + 
				"FROM airtag_contents_infomation_action " + 
				"WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");
			// A key pair with no matching row deletes nothing and raises no error.
			DataTable dtUpdate = db.ExecuteQuery(sql);
		} catch (SqliteException ex) {
			throw ex;
		}
	}

	/// <summary>
	/// airtag_contents_infomation_actionテーブルに1レコード登録します.
	/// </summary>
	/// <param name='dbAirtagContentsInfomationAction'>登録指定のDbAirtagContentsInfomationAction</param>
	public void insert(DbAirtagContentsInfomationAction dbAirtagContentsInfomationAction){
		// All seven values, the composite key included, are read from the record's getters, so
		// every field must be set before calling; an int field left unset goes in as 0.
		DaoParameters parameters = new DaoParameters();
		parameters.put("insertvalue_contentsId", dbAirtagContentsInfomationAction.getContentsId());
		parameters.put("insertvalue_contentsDetailNo", dbAirtagContentsInfomationAction.getContentsDetailNo());
		parameters.put("insertvalue_actionDiv", dbAirtagContentsInfomationAction.getActionDiv());
		parameters.put("insertvalue_actionValue", dbAirtagContentsInfomationAction.getActionValue());
		parameters.put("insertvalue_labelDiv", dbAirtagContentsInfomationAction.getLabelDiv());
		parameters.put("insertvalue_label", dbAirtagContentsInfomationAction.getLabel());
		parameters.put("insertvalue_displayOrder", dbAirtagContentsInfomationAction.getDisplayOrder());
		try {
			string sql = parameters.replaceAllParameters("INSERT INTO " + 
				"airtag_contents_infomation_action " +
				"( contents_id ,contents_detail_no ,action_div ,action_value ,label_div ,label ,display_order " + 
				" ) " + 
				"VALUES ( ${insertvalue_contentsId} ,${insertvalue_contentsDetailNo} ,${insertvalue_actionDiv} ,${insertvalue_actionValue} ,${insertvalue_labelDiv} ,${insertvalue_label} ,${insertvalue_displayOrder} )");
			// Any SqliteException from the insert, such as one raised when a table constraint
			// rejects the row, is rethrown to the caller.
			db.ExecuteNonQuery(sql);
		} catch (SqliteException ex) {
			throw ex;
		}
	}
}
