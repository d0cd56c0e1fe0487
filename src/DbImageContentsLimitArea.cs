/*
 * Maps the image_contents_limit_area table to DbImageContentsLimitArea entities and back, using
 * the same SqliteDatabase and DaoParameters pattern as the other table classes in this document. A
 * row holds the key pair contentsId and contentsDetailNo, a latitude and longitude with
 * latlngLimitDiv beside them, and an elevation with elevationLimitDiv beside it.
 * DbImageContentsLimitAreaDaoImpl builds SQL with ${name} placeholders, fills them from a
 * DaoParameters whose keys match those names, and runs the result. Reads copy each DataRow into a
 * new entity through its setters, while update and insert read the entity back through its
 * getters.
 */
using UnityEngine;
using System.Data;
using System;
using System.Collections.Generic;
using Ionic.Zip;
/**
 * DBのimage_contents_limit_areaテーブルのEntityクラスです。
 */
public class DbImageContentsLimitArea {
    // カラム：contents_id：type is int
    public int contentsId;
    // カラム：contents_detail_no：type is int
    public int contentsDetailNo;
    // カラム：latlng_limit_div：type is int
    public int latlngLimitDiv;
    // カラム：lat：type is double
    public double lat;
    // カラム：lng：type is double
    public double lng;
    // カラム：elevation_limit_div：type is int
    public int elevationLimitDiv;
    // カラム：elevation：type is int
    public int elevation;
    /**
     * 各フィールドをセットしないデフォルトのコンストラクタです。
     */
    public DbImageContentsLimitArea() {
    }
    /*****************
     * Getters
     *****************/
    public int getContentsId() {
        // insert and updateByPrimaryKey read every field through these getters to build their
        // parameters. Because the fields are public, a value set directly on a field is returned
        // here as well.
        return contentsId;
    }
    public int getContentsDetailNo() {
        return contentsDetailNo;
    }
    public int getLatlngLimitDiv() {
        return latlngLimitDiv;
    }
    public double getLat() {
        return lat;
    }
    public double getLng() {
        return lng;
    }
    public int getElevationLimitDiv() {
        return elevationLimitDiv;
    }
    public int getElevation() {
        return elevation;
    }

    /**********************
     * Setters
     **********************/
    public void setContentsId(int value) {
        // Each DAO read method fills a fresh entity through these setters, one per selected
        // column, with no range checks on coordinates or elevation.
        contentsId = value;
    }
    public void setContentsDetailNo(int value) {
        contentsDetailNo = value;
    }
    public void setLatlngLimitDiv(int value) {
        latlngLimitDiv = value;
    }
    public void setLat(double value) {
        lat = value;
    }
    public void setLng(double value) {
        lng = value;
    }
    public void setElevationLimitDiv(int value) {
        elevationLimitDiv = value;
    }
    public void setElevation(int value) {
        elevation = value;
    }
}

/**
 * DBのimage_contents_limit_areaテーブル用のDAOインターフェースです。
 */
public interface DbImageContentsLimitAreaDao {
    /**
     * image_contents_limit_areaテーブルの全レコードを取得します。（JDD120）
     * @return image_contents_limit_areaテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsLimitArea> findAll();

    /**
     * image_contents_limit_areaテーブルの全レコード数を取得します。
     * @return image_contents_limit_areaテーブルの全レコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    int countAll();

    /**
     * image_contents_limit_areaテーブルの全レコードを取得（取得件数制限付き）します。（JDD120）
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_limit_areaテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsLimitArea> findAll(int offset,int limit);

    /**
     * image_contents_limit_areaテーブルをPrimary Keyで検索します。（JDD120）
     * @param contentsId 
     * @param contentsDetailNo 
     * @return image_contents_limit_areaテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsLimitArea> findByPrimaryKey(int contentsId,int contentsDetailNo);

    /**
     * image_contents_limit_areaテーブルをPrimary Keyで検索します。
     * @param contentsId 
     * @param contentsDetailNo 
     * @return image_contents_limit_areaテーブルの検索条件に該当するレコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    int countByPrimaryKey(int contentsId,int contentsDetailNo);

    /**
     * image_contents_limit_areaテーブルをPrimary Keyで検索します。（取得件数制限付き）（JDD120）
     * @param contentsId 
     * @param contentsDetailNo 
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_limit_areaテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsLimitArea> findByPrimaryKey(int contentsId,int contentsDetailNo,int offset,int limit);

    /**
     * image_contents_limit_areaテーブルをPrimary Keyで更新します。（JDD120）
     * @param dbImageContentsLimitArea 更新後のレコード内容
     * @param contentsId 
     * @param contentsDetailNo 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    void updateByPrimaryKey(DbImageContentsLimitArea dbImageContentsLimitArea,int contentsId,int contentsDetailNo);

    /**
     * image_contents_limit_areaテーブルをPrimary Keyで削除します。（JDD120）
     * @param contentsId 
     * @param contentsDetailNo 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    void deleteByPrimaryKey(int contentsId,int contentsDetailNo);

    /**
     * image_contents_limit_areaテーブルにレコードを登録します。（JDD120）
     * @param dbImageContentsLimitArea 登録対象のレコード内容
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    void insert(DbImageContentsLimitArea dbImageContentsLimitArea);
}

/**
 * DBのimage_contents_limit_areaテーブル用のDAOクラスです。
 */
public class DbImageContentsLimitAreaDaoImpl : DbImageContentsLimitAreaDao {
    /// <summary>
    /// Connection shared by every method of this DAO. It is set once in the constructor, and each
    /// call runs one statement on it, with nothing here grouping calls into a transaction.
    /// </summary>
    private SqliteDatabase db;
    public DbImageContentsLimitAreaDaoImpl(SqliteDatabase db) {
        this.db = db;
    }

    /**
     * image_contents_limit_areaテーブルの全レコードを取得します。（JDD120）
     * @return image_contents_limit_areaテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsLimitArea> findAll() {

        DbImageContentsLimitArea dbImageContentsLimitArea = null;
        List<DbImageContentsLimitArea> resultList = new List<DbImageContentsLimitArea>();

        // This column list fixes the names the row loop reads; a column removed here makes the
        // matching row[...] lookup throw.
        String sql = "SELECT contents_id ,contents_detail_no ,latlng_limit_div ,lat ,lng ,elevation_limit_div ,elevation FROM image_contents_limit_area ";

        try {
            // No value is put, because this SQL holds no ${} placeholders. It is still passed
            // through replaceAllParameters like every other statement.
            DaoParameters parameters = new DaoParameters();

            sql = parameters.replaceAllParameters(sql);

            // The whole result is loaded into one DataTable, so this overload reads the entire
            // table into memory. The offset and limit overload reads it a page at a time.
            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                // A new entity is created for each row, so the list entries are distinct objects
                // rather than one instance holding only the last row.
                dbImageContentsLimitArea = new DbImageContentsLimitArea();
                dbImageContentsLimitArea.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsLimitArea.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                dbImageContentsLimitArea.setLatlngLimitDiv(Convert.ToInt32(row["latlng_limit_div"]));
                dbImageContentsLimitArea.setLat(Convert.ToDouble(row["lat"]));
                dbImageContentsLimitArea.setLng(Convert.ToDouble(row["lng"]));
                dbImageContentsLimitArea.setElevationLimitDiv(Convert.ToInt32(row["elevation_limit_div"]));
                // elevation is read as an int. If the column holds a REAL, Convert.ToInt32 rounds
                // it to the nearest integer with ties to even, so 2.5 becomes 2 and 3.5 becomes 4.
                dbImageContentsLimitArea.setElevation(Convert.ToInt32(row["elevation"]));
                resultList.Add(dbImageContentsLimitArea);            
        }
            // An empty table gives an empty list, not null.
            return resultList; 
        }
        catch(SqliteException e) {
            // Only SqliteException is caught, and it goes straight back to the caller; conversion
            // errors from the row loop pass through without reaching this catch.
            throw e;
        }
    }

    /**
     * image_contents_limit_areaテーブルの全レコード数を取得します。
     * @return image_contents_limit_areaテーブルの全レコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public int countAll() {

        DbImageContentsLimitArea dbImageContentsLimitArea = null;
        List<DbImageContentsLimitArea> resultList = new List<DbImageContentsLimitArea>();
        // count(*) without GROUP BY returns exactly one row, even when the table is empty, so
        // Rows[0] below always exists. The alias count must match the key read there.
        String sql = "SELECT count(*) as count FROM image_contents_limit_area ";

        try {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            // A count past int.MaxValue cannot fit, and Convert.ToInt32 would throw
            // OverflowException.
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_limit_areaテーブルの全レコードを取得（取得件数制限付き）します。（JDD120）
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_limit_areaテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsLimitArea> findAll(int offset,int limit) {

        DbImageContentsLimitArea dbImageContentsLimitArea = null;
        List<DbImageContentsLimitArea> resultList = new List<DbImageContentsLimitArea>();

        String sql = "SELECT contents_id ,contents_detail_no ,latlng_limit_div ,lat ,lng ,elevation_limit_div ,elevation FROM image_contents_limit_area ";
		// LIMIT is appended after the FROM clause, where SQLite requires it. Example: offset 40,
		// limit 20 returns at most 20 rows after skipping 40, so it is the third page of 20. A
		// negative limit means no upper bound. Without ORDER BY, page contents follow SQLite's
		// return order.
		sql += " LIMIT ${limit} OFFSET ${offset} ";

        try {
            DaoParameters parameters = new DaoParameters();
            // These keys are matched to ${offset} and ${limit} by name, so the spelling must agree
            // with the SQL text.
            parameters.put("offset", offset);
            parameters.put("limit", limit);

            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                dbImageContentsLimitArea = new DbImageContentsLimitArea();
                dbImageContentsLimitArea.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsLimitArea.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                dbImageContentsLimitArea.setLatlngLimitDiv(Convert.ToInt32(row["latlng_limit_div"]));
                dbImageContentsLimitArea.setLat(Convert.ToDouble(row["lat"]));
                dbImageContentsLimitArea.setLng(Convert.ToDouble(row["lng"]));
                dbImageContentsLimitArea.setElevationLimitDiv(Convert.ToInt32(row["elevation_limit_div"]));
                dbImageContentsLimitArea.setElevation(Convert.ToInt32(row["elevation"]));
                resultList.Add(dbImageContentsLimitArea);
            }
            return resultList; 
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_limit_areaテーブルをPrimary Keyで検索します。（JDD120）
     * @param contentsId 
     * @param contentsDetailNo 
     * @return image_contents_limit_areaテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsLimitArea> findByPrimaryKey(int contentsId,int contentsDetailNo) {

        DbImageContentsLimitArea dbImageContentsLimitArea = null;
        List<DbImageContentsLimitArea> resultList = new List<DbImageContentsLimitArea>();

        // Both key columns must match. For example, the arguments (4, 1) return rows keyed (4, 1)
        // only, not (4, 2).
        String sql = "SELECT contents_id ,contents_detail_no ,latlng_limit_div ,lat ,lng ,elevation_limit_div ,elevation FROM image_contents_limit_area WHERE " +
        " contents_id = ${contentsId}" +
        " AND " +
        " contents_detail_no = ${contentsDetailNo}"
        ;

        try {

            DaoParameters parameters = new DaoParameters();
            // Values bind to ${contentsId} and ${contentsDetailNo} by name, so the put keys must
            // stay in step with the placeholders above.
            parameters.put("contentsId", contentsId);
            parameters.put("contentsDetailNo", contentsDetailNo);

            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                dbImageContentsLimitArea = new DbImageContentsLimitArea();
                dbImageContentsLimitArea.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsLimitArea.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                dbImageContentsLimitArea.setLatlngLimitDiv(Convert.ToInt32(row["latlng_limit_div"]));
                dbImageContentsLimitArea.setLat(Convert.ToDouble(row["lat"]));
                dbImageContentsLimitArea.setLng(Convert.ToDouble(row["lng"]));
                dbImageContentsLimitArea.setElevationLimitDiv(Convert.ToInt32(row["elevation_limit_div"]));
                dbImageContentsLimitArea.setElevation(Convert.ToInt32(row["elevation"]));
                resultList.Add(dbImageContentsLimitArea);            
        }
            // No matching row yields an empty list, so callers check Count.
            return resultList; 
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_limit_areaテーブルをPrimary Keyで検索します。
     * @param contentsId 
     * @param contentsDetailNo 
     * @return image_contents_limit_areaテーブルの検索条件に該当するレコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public int countByPrimaryKey(int contentsId,int contentsDetailNo) {

        DbImageContentsLimitArea dbImageContentsLimitArea = null;
        List<DbImageContentsLimitArea> resultList = new List<DbImageContentsLimitArea>();

        // Uses the same WHERE clause as findByPrimaryKey, but count(*) returns one row even when
        // nothing matches. The result is 0 for an absent key, which makes it usable as an
        // existence test without mapping rows.
        String sql = "SELECT count(*) as count FROM image_contents_limit_area WHERE " +             " contents_id = ${contentsId}" +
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
     * image_contents_limit_areaテーブルをPrimary Keyで検索します。（取得件数制限付き）（JDD120）
     * @param contentsId 
     * @param contentsDetailNo 
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_limit_areaテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsLimitArea> findByPrimaryKey(int contentsId,int contentsDetailNo,int offset,int limit) {

        DbImageContentsLimitArea dbImageContentsLimitArea = null;
        List<DbImageContentsLimitArea> resultList = new List<DbImageContentsLimitArea>();

        String sql = "SELECT contents_id ,contents_detail_no ,latlng_limit_div ,lat ,lng ,elevation_limit_div ,elevation FROM image_contents_limit_area WHERE " +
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
                dbImageContentsLimitArea = new DbImageContentsLimitArea();
                dbImageContentsLimitArea.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsLimitArea.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                dbImageContentsLimitArea.setLatlngLimitDiv(Convert.ToInt32(row["latlng_limit_div"]));
                dbImageContentsLimitArea.setLat(Convert.ToDouble(row["lat"]));
                dbImageContentsLimitArea.setLng(Convert.ToDouble(row["lng"]));
                dbImageContentsLimitArea.setElevationLimitDiv(Convert.ToInt32(row["elevation_limit_div"]));
                dbImageContentsLimitArea.setElevation(Convert.ToInt32(row["elevation"]));
                resultList.Add(dbImageContentsLimitArea);
            }
            return resultList; 
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_limit_areaテーブルをPrimary Keyで更新します。（JDD120）
     * @param dbImageContentsLimitArea 更新後のレコード内容
     * @param contentsId 
     * @param contentsDetailNo 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public void updateByPrimaryKey(DbImageContentsLimitArea dbImageContentsLimitArea,int contentsId,int contentsDetailNo) {

        // The plain contentsId and contentsDetailNo choose which row to change. The updatevalue_
        // entries, taken from the entity, are the values written. Both sets live in one
        // DaoParameters, and the prefix keeps their names distinct.
        DaoParameters parameters = new DaoParameters();
        parameters.put("contentsId", contentsId);
        parameters.put("contentsDetailNo", contentsDetailNo);
        parameters.put("updatevalue_contentsId", dbImageContentsLimitArea.getContentsId());
        parameters.put("updatevalue_contentsDetailNo", dbImageContentsLimitArea.getContentsDetailNo());
        parameters.put("updatevalue_latlngLimitDiv", dbImageContentsLimitArea.getLatlngLimitDiv());
        parameters.put("updatevalue_lat", dbImageContentsLimitArea.getLat());
        parameters.put("updatevalue_lng", dbImageContentsLimitArea.getLng());
        parameters.put("updatevalue_elevationLimitDiv", dbImageContentsLimitArea.getElevationLimitDiv());
        parameters.put("updatevalue_elevation", dbImageContentsLimitArea.getElevation());
        try {
            // SET also writes both key columns, so the row can move to another key. Example: the
            // arguments (2, 1) with an entity keyed (2, 4) change row (2, 1) into (2, 4). An
            // entity whose key equals the arguments keeps the key as it was.
            String sql = parameters.replaceAllParameters("UPDATE image_contents_limit_area SET contents_id = ${updatevalue_contentsId} ," +
                "contents_detail_no = ${updatevalue_contentsDetailNo} ," +
                "latlng_limit_div = ${updatevalue_latlngLimitDiv} ," +
                "lat = ${updatevalue_lat} ," +
                "lng = ${updatevalue_lng} ," +
                "elevation_limit_div = ${updatevalue_elevationLimitDiv} ," +
                "elevation = ${updatevalue_elevation}" +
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
     * image_contents_limit_areaテーブルをPrimary Keyで削除します。（JDD120）
     * @param contentsId 
     * @param contentsDetailNo 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public void deleteByPrimaryKey(int contentsId,int contentsDetailNo) {

        // Only the key pair is needed to delete. A pair that matches nothing removes no rows.
        DaoParameters parameters = new DaoParameters();
        parameters.put("contentsId", contentsId);
        parameters.put("contentsDetailNo", contentsDetailNo);
        try {
            String sql = parameters.replaceAllParameters("DELETE FROM image_contents_limit_area WHERE " +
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
     * image_contents_limit_areaテーブルにレコードを登録します。（JDD120）
     * @param dbImageContentsLimitArea 登録対象のレコード内容
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public void insert(DbImageContentsLimitArea dbImageContentsLimitArea) {
        // All seven values come from the getters. A default-constructed entity with no setters
        // called passes 0 for the int fields and 0.0 for lat and lng.
        DaoParameters parameters = new DaoParameters();
        parameters.put("insertvalue_contentsId",dbImageContentsLimitArea.getContentsId());
        parameters.put("insertvalue_contentsDetailNo",dbImageContentsLimitArea.getContentsDetailNo());
        parameters.put("insertvalue_latlngLimitDiv",dbImageContentsLimitArea.getLatlngLimitDiv());
        parameters.put("insertvalue_lat",dbImageContentsLimitArea.getLat());
        parameters.put("insertvalue_lng",dbImageContentsLimitArea.getLng());
        parameters.put("insertvalue_elevationLimitDiv",dbImageContentsLimitArea.getElevationLimitDiv());
        parameters.put("insertvalue_elevation",dbImageContentsLimitArea.getElevation());
        try {
            // The column list and the VALUES list must stay in the same order. The insertvalue_
            // placeholders are matched to the keys put above by name.
            String sql = parameters.replaceAllParameters("INSERT INTO image_contents_limit_area ( " +
"contents_id ," +
"contents_detail_no ," +
"latlng_limit_div ," +
"lat ," +
"lng ," +
"elevation_limit_div ," +
"elevation " +
" ) VALUES ( " +
"${insertvalue_contentsId} ," +
"${insertvalue_contentsDetailNo} ," +
"${insertvalue_latlngLimitDiv} ," +
"${insertvalue_lat} ," +
"${insertvalue_lng} ," +
"${insertvalue_elevationLimitDiv} ," +
"${insertvalue_elevation} " +
")"
            );
            db.ExecuteNonQuery(sql); 
        }
        catch(SqliteException e) {
            throw e;
        }
    }
}
