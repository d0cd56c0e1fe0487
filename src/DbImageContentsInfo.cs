/*
 * Reads and writes the image_contents_infomation_action table through SQLite, turning each result
 * row into a DbImageContentsInfomationAction entity with seven fields. Every DAO method follows
 * one pattern: build SQL text with ${name} placeholders, put the matching values into a fresh
 * DaoParameters, have replaceAllParameters produce the final SQL, and run it on the SqliteDatabase
 * given to the constructor. Read methods copy each DataRow into a new entity through its setters.
 * Update and insert read the entity back through its getters. The key is the pair contentsId and
 * contentsDetailNo, and every by-key method puts both in its WHERE clause.
 */
using UnityEngine;
using System.Data;
using System;
using System.Collections.Generic;
using Ionic.Zip;


/**
 * DBのimage_contents_infomation_actionテーブル用のDAOインターフェースです。
 */
public interface DbImageContentsInfomationActionDao {
    /**
     * image_contents_infomation_actionテーブルの全レコードを取得します。（JDD110）
     * @return image_contents_infomation_actionテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsInfomationAction> findAll();

    /**
     * image_contents_infomation_actionテーブルの全レコード数を取得します。
     * @return image_contents_infomation_actionテーブルの全レコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    int countAll();

    /**
     * image_contents_infomation_actionテーブルの全レコードを取得（取得件数制限付き）します。（JDD110）
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_infomation_actionテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsInfomationAction> findAll(int offset,int limit);

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで検索します。（JDD110）
     * @param contentsId 
     * @param contentsDetailNo 
     * @return image_contents_infomation_actionテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsInfomationAction> findByPrimaryKey(int contentsId,int contentsDetailNo);

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで検索します。
     * @param contentsId 
     * @param contentsDetailNo 
     * @return image_contents_infomation_actionテーブルの検索条件に該当するレコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    int countByPrimaryKey(int contentsId,int contentsDetailNo);

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで検索します。（取得件数制限付き）（JDD110）
     * @param contentsId 
     * @param contentsDetailNo 
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_infomation_actionテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsInfomationAction> findByPrimaryKey(int contentsId,int contentsDetailNo,int offset,int limit);

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで更新します。（JDD110）
     * @param dbImageContentsInfomationAction 更新後のレコード内容
     * @param contentsId 
     * @param contentsDetailNo 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    void updateByPrimaryKey(DbImageContentsInfomationAction dbImageContentsInfomationAction,int contentsId,int contentsDetailNo);

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで削除します。（JDD110）
     * @param contentsId 
     * @param contentsDetailNo 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    void deleteByPrimaryKey(int contentsId,int contentsDetailNo);

    /**
     * image_contents_infomation_actionテーブルにレコードを登録します。（JDD110）
     * @param dbImageContentsInfomationAction 登録対象のレコード内容
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    void insert(DbImageContentsInfomationAction dbImageContentsInfomationAction);
}

/**
 * DBのimage_contents_infomation_actionテーブル用のDAOクラスです。
 */
public class DbImageContentsInfomationActionDaoImpl : DbImageContentsInfomationActionDao {
    /// <summary>
    /// Connection shared by every method of this DAO. It is set once in the constructor, and each
    /// method runs a single statement on it; nothing here groups several calls into one
    /// transaction.
    /// </summary>
    private SqliteDatabase db;
    public DbImageContentsInfomationActionDaoImpl(SqliteDatabase db) {
        this.db = db;
    }

    /**
     * image_contents_infomation_actionテーブルの全レコードを取得します。（JDD110）
     * @return image_contents_infomation_actionテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsInfomationAction> findAll() {

        DbImageContentsInfomationAction dbImageContentsInfomationAction = null;
        List<DbImageContentsInfomationAction> resultList = new List<DbImageContentsInfomationAction>();

        // This column list fixes the names the row loop below reads. If a column is dropped from
        // the SELECT, the DataRow indexer for it throws at run time, so the two must change
        // together.
        String sql = "SELECT contents_id ,contents_detail_no ,action_div ,action_value ,label_div ,label ,display_order FROM image_contents_infomation_action ";

        try {
            // No value is put, because this SQL holds no ${} placeholders. The text still passes
            // through replaceAllParameters, like every other statement in this class.
            DaoParameters parameters = new DaoParameters();

            sql = parameters.replaceAllParameters(sql);

            // ExecuteQuery returns the whole result as an in-memory DataTable, so this overload
            // loads every row of the table at once. findAll(offset, limit) is the paged form.
            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                // A new entity is needed for each row. Reusing one object would leave every list
                // entry pointing at the same instance, holding the last row's values.
                dbImageContentsInfomationAction = new DbImageContentsInfomationAction();
                // Convert.ToInt32 accepts whatever numeric value the driver gives for an INTEGER
                // column. A NULL column arrives as DBNull and makes it throw InvalidCastException,
                // so these int columns must hold values for the mapping to succeed.
                dbImageContentsInfomationAction.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsInfomationAction.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                dbImageContentsInfomationAction.setActionDiv(Convert.ToInt32(row["action_div"]));
                // Convert.ToString turns a NULL action_value (DBNull) into an empty string, so
                // callers get "" rather than null for missing text; label below behaves the same
                // way.
                dbImageContentsInfomationAction.setActionValue(Convert.ToString(row["action_value"]));
                dbImageContentsInfomationAction.setLabelDiv(Convert.ToInt32(row["label_div"]));
                dbImageContentsInfomationAction.setLabel(Convert.ToString(row["label"]));
                dbImageContentsInfomationAction.setDisplayOrder(Convert.ToInt32(row["display_order"]));
                resultList.Add(dbImageContentsInfomationAction);            
        }
            // When the table is empty the loop body never runs and an empty list is returned, not
            // null.
            return resultList; 
        }
        catch(SqliteException e) {
            // Only SqliteException is caught, and it is thrown again to the caller; any other
            // exception, such as a failed Convert, passes through untouched.
            throw e;
        }
    }

    /**
     * image_contents_infomation_actionテーブルの全レコード数を取得します。
     * @return image_contents_infomation_actionテーブルの全レコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public int countAll() {

        DbImageContentsInfomationAction dbImageContentsInfomationAction = null;
        List<DbImageContentsInfomationAction> resultList = new List<DbImageContentsInfomationAction>();
        // An aggregate without GROUP BY yields exactly one row even for an empty table, so Rows[0]
        // below exists and holds 0 in that case. The alias count is the key read there, and the
        // two must stay in step.
        String sql = "SELECT count(*) as count FROM image_contents_infomation_action ";

        try {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            // A count beyond int.MaxValue cannot fit, and Convert.ToInt32 would throw
            // OverflowException.
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_infomation_actionテーブルの全レコードを取得（取得件数制限付き）します。（JDD110）
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_infomation_actionテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsInfomationAction> findAll(int offset,int limit) {

        DbImageContentsInfomationAction dbImageContentsInfomationAction = null;
        List<DbImageContentsInfomationAction> resultList = new List<DbImageContentsInfomationAction>();

        String sql = "SELECT contents_id ,contents_detail_no ,action_div ,action_value ,label_div ,label ,display_order FROM image_contents_infomation_action ";
		// LIMIT has to follow any WHERE clause in SQLite, so it is appended last. Example: offset
		// 20, limit 10 returns at most 10 rows after skipping the first 20, while a negative limit
		// means no upper bound. With no ORDER BY, which rows land on a page follows the order
		// SQLite returns them in.
		sql += " LIMIT ${limit} OFFSET ${offset} ";

        try {
            DaoParameters parameters = new DaoParameters();
            // The keys put here must match the ${offset} and ${limit} placeholder names in the SQL
            // text exactly, since values are matched by name.
            parameters.put("offset", offset);
            parameters.put("limit", limit);

            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                dbImageContentsInfomationAction = new DbImageContentsInfomationAction();
                dbImageContentsInfomationAction.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsInfomationAction.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                dbImageContentsInfomationAction.setActionDiv(Convert.ToInt32(row["action_div"]));
                dbImageContentsInfomationAction.setActionValue(Convert.ToString(row["action_value"]));
                dbImageContentsInfomationAction.setLabelDiv(Convert.ToInt32(row["label_div"]));
                dbImageContentsInfomationAction.setLabel(Convert.ToString(row["label"]));
                dbImageContentsInfomationAction.setDisplayOrder(Convert.ToInt32(row["display_order"]));
                resultList.Add(dbImageContentsInfomationAction);
            }
            return resultList; 
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで検索します。（JDD110）
     * @param contentsId 
     * @param contentsDetailNo 
     * @return image_contents_infomation_actionテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsInfomationAction> findByPrimaryKey(int contentsId,int contentsDetailNo) {

        DbImageContentsInfomationAction dbImageContentsInfomationAction = null;
        List<DbImageContentsInfomationAction> resultList = new List<DbImageContentsInfomationAction>();

        // Both key columns are tested, so only rows equal on both are returned. For example, the
        // arguments (7, 2) skip a row keyed (7, 3).
        String sql = "SELECT contents_id ,contents_detail_no ,action_div ,action_value ,label_div ,label ,display_order FROM image_contents_infomation_action WHERE " +
        " contents_id = ${contentsId}" +
        " AND " +
        " contents_detail_no = ${contentsDetailNo}"
        ;

        try {

            DaoParameters parameters = new DaoParameters();
            // Values are bound to ${contentsId} and ${contentsDetailNo} by name, so renaming a
            // placeholder in the text means renaming its put key too.
            parameters.put("contentsId", contentsId);
            parameters.put("contentsDetailNo", contentsDetailNo);

            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                dbImageContentsInfomationAction = new DbImageContentsInfomationAction();
                dbImageContentsInfomationAction.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsInfomationAction.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                dbImageContentsInfomationAction.setActionDiv(Convert.ToInt32(row["action_div"]));
                dbImageContentsInfomationAction.setActionValue(Convert.ToString(row["action_value"]));
                dbImageContentsInfomationAction.setLabelDiv(Convert.ToInt32(row["label_div"]));
                dbImageContentsInfomationAction.setLabel(Convert.ToString(row["label"]));
                dbImageContentsInfomationAction.setDisplayOrder(Convert.ToInt32(row["display_order"]));
                resultList.Add(dbImageContentsInfomationAction);            
        }
            // A key with no matching row yields an empty list, so callers check Count rather than
            // null.
            return resultList; 
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで検索します。
     * @param contentsId 
     * @param contentsDetailNo 
     * @return image_contents_infomation_actionテーブルの検索条件に該当するレコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public int countByPrimaryKey(int contentsId,int contentsDetailNo) {

        DbImageContentsInfomationAction dbImageContentsInfomationAction = null;
        List<DbImageContentsInfomationAction> resultList = new List<DbImageContentsInfomationAction>();

        // Uses the same WHERE clause as findByPrimaryKey, but count(*) returns one row whatever
        // matches. The result is therefore 0 for an absent key, which lets it answer whether a key
        // exists without mapping any rows.
        String sql = "SELECT count(*) as count FROM image_contents_infomation_action WHERE " +             " contents_id = ${contentsId}" +
             " AND " +
             " contents_detail_no = ${contentsDetailNo}"
        ;

        try {
            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsId", contentsId);
            parameters.put("contentsDetailNo", contentsDetailNo);
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで検索します。（取得件数制限付き）（JDD110）
     * @param contentsId 
     * @param contentsDetailNo 
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_infomation_actionテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsInfomationAction> findByPrimaryKey(int contentsId,int contentsDetailNo,int offset,int limit) {

        DbImageContentsInfomationAction dbImageContentsInfomationAction = null;
        List<DbImageContentsInfomationAction> resultList = new List<DbImageContentsInfomationAction>();

        String sql = "SELECT contents_id ,contents_detail_no ,action_div ,action_value ,label_div ,label ,display_order FROM image_contents_infomation_action WHERE " +
        " contents_id = ${contentsId}" +
        " AND " +
        " contents_detail_no = ${contentsDetailNo}"
            + " LIMIT ${limit} OFFSET ${offset} ";

        try {

            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsId", contentsId);
            parameters.put("contentsDetailNo", contentsDetailNo);
            parameters.put("offset", offset);
            parameters.put("limit", limit);

            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                dbImageContentsInfomationAction = new DbImageContentsInfomationAction();
                dbImageContentsInfomationAction.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsInfomationAction.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                dbImageContentsInfomationAction.setActionDiv(Convert.ToInt32(row["action_div"]));
                dbImageContentsInfomationAction.setActionValue(Convert.ToString(row["action_value"]));
                dbImageContentsInfomationAction.setLabelDiv(Convert.ToInt32(row["label_div"]));
                dbImageContentsInfomationAction.setLabel(Convert.ToString(row["label"]));
                dbImageContentsInfomationAction.setDisplayOrder(Convert.ToInt32(row["display_order"]));
                resultList.Add(dbImageContentsInfomationAction);
            }
            return resultList; 
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで更新します。（JDD110）
     * @param dbImageContentsInfomationAction 更新後のレコード内容
     * @param contentsId 
     * @param contentsDetailNo 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public void updateByPrimaryKey(DbImageContentsInfomationAction dbImageContentsInfomationAction,int contentsId,int contentsDetailNo) {

        // Two sets of values share one DaoParameters. The plain contentsId and contentsDetailNo
        // choose the row to change. The updatevalue_ ones, read from the entity, are written into
        // it. The prefix keeps the names apart so both sets can appear in one statement.
        DaoParameters parameters = new DaoParameters();
        parameters.put("contentsId", contentsId);
        parameters.put("contentsDetailNo", contentsDetailNo);
        parameters.put("updatevalue_contentsId", dbImageContentsInfomationAction.getContentsId());
        parameters.put("updatevalue_contentsDetailNo", dbImageContentsInfomationAction.getContentsDetailNo());
        parameters.put("updatevalue_actionDiv", dbImageContentsInfomationAction.getActionDiv());
        parameters.put("updatevalue_actionValue", dbImageContentsInfomationAction.getActionValue());
        parameters.put("updatevalue_labelDiv", dbImageContentsInfomationAction.getLabelDiv());
        parameters.put("updatevalue_label", dbImageContentsInfomationAction.getLabel());
        parameters.put("updatevalue_displayOrder", dbImageContentsInfomationAction.getDisplayOrder());
        try {
            // SET rewrites both key columns too, so a row can move to a new key. Example: the
            // arguments (3, 1) with an entity holding contentsId 5 and contentsDetailNo 1 turn the
            // row keyed (3, 1) into (5, 1). Passing an entity whose key equals the arguments
            // leaves the key unchanged.
            String sql = parameters.replaceAllParameters("UPDATE image_contents_infomation_action SET contents_id = ${updatevalue_contentsId} ," +
                "contents_detail_no = ${updatevalue_contentsDetailNo} ," +
                "action_div = ${updatevalue_actionDiv} ," +
                "action_value = ${updatevalue_actionValue} ," +
                "label_div = ${updatevalue_labelDiv} ," +
                "label = ${updatevalue_label} ," +
                "display_order = ${updatevalue_displayOrder}" +
                " WHERE " +
                " contents_id = ${contentsId}" +
                " AND " +
                " contents_detail_no = ${contentsDetailNo}"
            );
            DataTable dataTable = db.ExecuteQuery(sql);
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_infomation_actionテーブルをPrimary Keyで削除します。（JDD110）
     * @param contentsId 
     * @param contentsDetailNo 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public void deleteByPrimaryKey(int contentsId,int contentsDetailNo) {

        // Only the key pair is needed. A pair that matches no row deletes nothing.
        DaoParameters parameters = new DaoParameters();
        parameters.put("contentsId", contentsId);
        parameters.put("contentsDetailNo", contentsDetailNo);
        try {
            String sql = parameters.replaceAllParameters("DELETE FROM image_contents_infomation_action WHERE " +
             " contents_id = ${contentsId}" +
             " AND " +
             " contents_detail_no = ${contentsDetailNo}"
            );
            DataTable dataTable = db.ExecuteQuery(sql);
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_infomation_actionテーブルにレコードを登録します。（JDD110）
     * @param dbImageContentsInfomationAction 登録対象のレコード内容
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public void insert(DbImageContentsInfomationAction dbImageContentsInfomationAction) {
        // All seven values come from the entity's getters. An entity made with the default
        // constructor and no setters therefore passes 0 for each int field and null for
        // action_value and label.
        DaoParameters parameters = new DaoParameters();
        parameters.put("insertvalue_contentsId",dbImageContentsInfomationAction.getContentsId());
        parameters.put("insertvalue_contentsDetailNo",dbImageContentsInfomationAction.getContentsDetailNo());
        parameters.put("insertvalue_actionDiv",dbImageContentsInfomationAction.getActionDiv());
        parameters.put("insertvalue_actionValue",dbImageContentsInfomationAction.getActionValue());
        parameters.put("insertvalue_labelDiv",dbImageContentsInfomationAction.getLabelDiv());
        parameters.put("insertvalue_label",dbImageContentsInfomationAction.getLabel());
        parameters.put("insertvalue_displayOrder",dbImageContentsInfomationAction.getDisplayOrder());
        try {
            // The column list and the VALUES list must stay in the same order as each other. The
            // insertvalue_ placeholders are matched to the put keys above by name, not by
            // position.
            String sql = parameters.replaceAllParameters("INSERT INTO image_contents_infomation_action ( " +
"contents_id ," +
"contents_detail_no ," +
"action_div ," +
"action_value ," +
"label_div ," +
"label ," +
"display_order " +
" ) VALUES ( " +
"${insertvalue_contentsId} ," +
"${insertvalue_contentsDetailNo} ," +
"${insertvalue_actionDiv} ," +
"${insertvalue_actionValue} ," +
"${insertvalue_labelDiv} ," +
"${insertvalue_label} ," +
"${insertvalue_displayOrder} " +
")"
            );
            db.ExecuteNonQuery(sql); 
        }
        catch(SqliteException e) {
            throw e;
        }
    }
}
/**
 * DBのimage_contents_infomation_actionテーブルのEntityクラスです。
 */
public class DbImageContentsInfomationAction {
    // カラム：contents_id：type is int
    public int contentsId;
    // カラム：contents_detail_no：type is int
    public int contentsDetailNo;
    // カラム：action_div：type is int
    public int actionDiv;
    // カラム：action_value：type is string
    public string actionValue;
    // カラム：label_div：type is int
    public int labelDiv;
    // カラム：label：type is string
    public string label;
    // カラム：display_order：type is int
    public int displayOrder;
    /**
     * 各フィールドをセットしないデフォルトのコンストラクタです。
     */
    public DbImageContentsInfomationAction() {
    }
    /*****************
     * Getters
     *****************/
    public int getContentsId() {
        // insert and updateByPrimaryKey read every field through these getters to fill their
        // parameters. Each getter returns the public field as it stands, so a value assigned
        // directly to the field is seen here too.
        return contentsId;
    }
    public int getContentsDetailNo() {
        return contentsDetailNo;
    }
    public int getActionDiv() {
        return actionDiv;
    }
    public string getActionValue() {
        return actionValue;
    }
    public int getLabelDiv() {
        return labelDiv;
    }
    public string getLabel() {
        return label;
    }
    public int getDisplayOrder() {
        return displayOrder;
    }

    /**********************
     * Setters
     **********************/
    public void setContentsId(int value) {
        // Each DAO read method fills a new entity through these setters, one per selected column.
        // They store the value as given, without checks.
        contentsId = value;
    }
    public void setContentsDetailNo(int value) {
        contentsDetailNo = value;
    }
    public void setActionDiv(int value) {
        actionDiv = value;
    }
    public void setActionValue(string value) {
        actionValue = value;
    }
    public void setLabelDiv(int value) {
        labelDiv = value;
    }
    public void setLabel(string value) {
        label = value;
    }
    public void setDisplayOrder(int value) {
        displayOrder = value;
    }
}
