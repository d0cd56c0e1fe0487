/*
 * Maps the image_contents_release table to DbImageContentsRelease entities and back. Each entity
 * holds three ints: contentsId, releaseContentsId and releaseDiv, and the first two form the key
 * that every by-key method filters on. DbImageContentsReleaseDaoImpl builds SQL containing ${name}
 * placeholders, fills them from a DaoParameters with matching keys, and runs the result on the
 * SqliteDatabase passed to its constructor. Reads copy each DataRow into a new entity through the
 * setters, while update and insert read the entity back through the getters.
 */
using UnityEngine;
using System.Data;
using System;
using System.Collections.Generic;
using Ionic.Zip;
/**
 * DBのimage_contents_releaseテーブルのEntityクラスです。
 */
public class DbImageContentsRelease {
    // カラム：contents_id：type is int
    public int contentsId;
    // カラム：release_contents_id：type is int
    public int releaseContentsId;
    // カラム：release_div：type is int
    public int releaseDiv;
    /**
     * 各フィールドをセットしないデフォルトのコンストラクタです。
     */
    public DbImageContentsRelease() {
    }
    /*****************
     * Getters
     *****************/
    public int getContentsId() {
        // insert and updateByPrimaryKey read all three fields through these getters. The fields
        // are public, so a direct assignment is returned here as well.
        return contentsId;
    }
    public int getReleaseContentsId() {
        return releaseContentsId;
    }
    public int getReleaseDiv() {
        return releaseDiv;
    }

    /**********************
     * Setters
     **********************/
    public void setContentsId(int value) {
        // The DAO read methods fill each new entity through these setters, one per selected
        // column, storing values without checks.
        contentsId = value;
    }
    public void setReleaseContentsId(int value) {
        releaseContentsId = value;
    }
    public void setReleaseDiv(int value) {
        releaseDiv = value;
    }
}

/**
 * DBのimage_contents_releaseテーブル用のDAOインターフェースです。
 */
public interface DbImageContentsReleaseDao {
    /**
     * image_contents_releaseテーブルの全レコードを取得します。（JDD110）
     * @return image_contents_releaseテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsRelease> findAll();

    /**
     * image_contents_releaseテーブルの全レコード数を取得します。
     * @return image_contents_releaseテーブルの全レコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    int countAll();

    /**
     * image_contents_releaseテーブルの全レコードを取得（取得件数制限付き）します。（JDD110）
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_releaseテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsRelease> findAll(int offset,int limit);

    /**
     * image_contents_releaseテーブルをPrimary Keyで検索します。（JDD110）
     * @param contentsId 
     * @param releaseContentsId 
     * @return image_contents_releaseテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsRelease> findByPrimaryKey(int contentsId,int releaseContentsId);

    /**
     * image_contents_releaseテーブルをPrimary Keyで検索します。
     * @param contentsId 
     * @param releaseContentsId 
     * @return image_contents_releaseテーブルの検索条件に該当するレコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    int countByPrimaryKey(int contentsId,int releaseContentsId);

    /**
     * image_contents_releaseテーブルをPrimary Keyで検索します。（取得件数制限付き）（JDD110）
     * @param contentsId 
     * @param releaseContentsId 
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_releaseテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    List<DbImageContentsRelease> findByPrimaryKey(int contentsId,int releaseContentsId,int offset,int limit);

    /**
     * image_contents_releaseテーブルをPrimary Keyで更新します。（JDD110）
     * @param dbImageContentsRelease 更新後のレコード内容
     * @param contentsId 
     * @param releaseContentsId 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    void updateByPrimaryKey(DbImageContentsRelease dbImageContentsRelease,int contentsId,int releaseContentsId);

    /**
     * image_contents_releaseテーブルをPrimary Keyで削除します。（JDD110）
     * @param contentsId 
     * @param releaseContentsId 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    void deleteByPrimaryKey(int contentsId,int releaseContentsId);

    /**
     * image_contents_releaseテーブルにレコードを登録します。（JDD110）
     * @param dbImageContentsRelease 登録対象のレコード内容
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    void insert(DbImageContentsRelease dbImageContentsRelease);
}

/**
 * DBのimage_contents_releaseテーブル用のDAOクラスです。
 */
public class DbImageContentsReleaseDaoImpl : DbImageContentsReleaseDao {
    /// <summary>
    /// Connection used by every method here. It is set once in the constructor, and each call runs
    /// one statement on it.
    /// </summary>
    private SqliteDatabase db;
    public DbImageContentsReleaseDaoImpl(SqliteDatabase db) {
        this.db = db;
    }

    /**
     * image_contents_releaseテーブルの全レコードを取得します。（JDD110）
     * @return image_contents_releaseテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsRelease> findAll() {

        DbImageContentsRelease dbImageContentsRelease = null;
        List<DbImageContentsRelease> resultList = new List<DbImageContentsRelease>();

        // Selects exactly the three columns the row loop reads by name. A column removed here
        // makes the matching row[...] lookup throw.
        String sql = "SELECT contents_id ,release_contents_id ,release_div FROM image_contents_release ";

        try {
            // No value is put, because this SQL has no ${} placeholders.
            DaoParameters parameters = new DaoParameters();

            sql = parameters.replaceAllParameters(sql);

            // The whole table is loaded into one DataTable. findAll(offset, limit) reads it a page
            // at a time instead.
            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                // A new entity is created for each row, so list entries are separate objects.
                dbImageContentsRelease = new DbImageContentsRelease();
                // A NULL in any of these INTEGER columns arrives as DBNull, and Convert.ToInt32
                // throws InvalidCastException for it.
                dbImageContentsRelease.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsRelease.setReleaseContentsId(Convert.ToInt32(row["release_contents_id"]));
                dbImageContentsRelease.setReleaseDiv(Convert.ToInt32(row["release_div"]));
                resultList.Add(dbImageContentsRelease);            
        }
            // An empty table yields an empty list, not null.
            return resultList; 
        }
        catch(SqliteException e) {
            // A SqliteException is caught only to be thrown again, so callers see the database
            // error.
            throw e;
        }
    }

    /**
     * image_contents_releaseテーブルの全レコード数を取得します。
     * @return image_contents_releaseテーブルの全レコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public int countAll() {

        DbImageContentsRelease dbImageContentsRelease = null;
        List<DbImageContentsRelease> resultList = new List<DbImageContentsRelease>();
        // count(*) without GROUP BY returns exactly one row, even for an empty table, so Rows[0]
        // below always exists. The alias count is the key read there.
        String sql = "SELECT count(*) as count FROM image_contents_release ";

        try {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_releaseテーブルの全レコードを取得（取得件数制限付き）します。（JDD110）
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_releaseテーブルの全レコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsRelease> findAll(int offset,int limit) {

        DbImageContentsRelease dbImageContentsRelease = null;
        List<DbImageContentsRelease> resultList = new List<DbImageContentsRelease>();

        String sql = "SELECT contents_id ,release_contents_id ,release_div FROM image_contents_release ";
		// LIMIT with OFFSET is appended last. Example: offset 10, limit 5 returns at most five
		// rows after skipping ten. A negative limit means no upper bound. Without ORDER BY, page
		// contents follow the order SQLite returns rows in.
		sql += " LIMIT ${limit} OFFSET ${offset} ";

        try {
            DaoParameters parameters = new DaoParameters();
            parameters.put("offset", offset);
            parameters.put("limit", limit);

            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                dbImageContentsRelease = new DbImageContentsRelease();
                dbImageContentsRelease.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsRelease.setReleaseContentsId(Convert.ToInt32(row["release_contents_id"]));
                dbImageContentsRelease.setReleaseDiv(Convert.ToInt32(row["release_div"]));
                resultList.Add(dbImageContentsRelease);
            }
            return resultList; 
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_releaseテーブルをPrimary Keyで検索します。（JDD110）
     * @param contentsId 
     * @param releaseContentsId 
     * @return image_contents_releaseテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsRelease> findByPrimaryKey(int contentsId,int releaseContentsId) {

        DbImageContentsRelease dbImageContentsRelease = null;
        List<DbImageContentsRelease> resultList = new List<DbImageContentsRelease>();

        // The filter is on contents_id and release_contents_id together. For example, the
        // arguments (1, 9) return only rows where both match.
        String sql = "SELECT contents_id ,release_contents_id ,release_div FROM image_contents_release WHERE " +
        " contents_id = ${contentsId}" +
        " AND " +
        " release_contents_id = ${releaseContentsId}"
        ;

        try {

            DaoParameters parameters = new DaoParameters();
            // The put keys must equal the ${contentsId} and ${releaseContentsId} placeholder
            // names, since values are bound by name.
            parameters.put("contentsId", contentsId);
            parameters.put("releaseContentsId", releaseContentsId);

            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                dbImageContentsRelease = new DbImageContentsRelease();
                dbImageContentsRelease.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsRelease.setReleaseContentsId(Convert.ToInt32(row["release_contents_id"]));
                dbImageContentsRelease.setReleaseDiv(Convert.ToInt32(row["release_div"]));
                resultList.Add(dbImageContentsRelease);            
        }
            // A key pair that is not present yields an empty list.
            return resultList; 
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_releaseテーブルをPrimary Keyで検索します。
     * @param contentsId 
     * @param releaseContentsId 
     * @return image_contents_releaseテーブルの検索条件に該当するレコード数
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public int countByPrimaryKey(int contentsId,int releaseContentsId) {

        DbImageContentsRelease dbImageContentsRelease = null;
        List<DbImageContentsRelease> resultList = new List<DbImageContentsRelease>();

        // count(*) returns one row whether or not the pair exists, so the result is 0 for an
        // absent pair. This allows an existence check without mapping any rows.
        String sql = "SELECT count(*) as count FROM image_contents_release WHERE " +             " contents_id = ${contentsId}" +
             " AND " +
             " release_contents_id = ${releaseContentsId}"
        ;

        try {
            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsId", contentsId);
            parameters.put("releaseContentsId", releaseContentsId);
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_releaseテーブルをPrimary Keyで検索します。（取得件数制限付き）（JDD110）
     * @param contentsId 
     * @param releaseContentsId 
     * @param offset
     * @param limit1ページに表示する件数
     * @return image_contents_releaseテーブルの検索条件に該当するレコードを格納したList
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public List<DbImageContentsRelease> findByPrimaryKey(int contentsId,int releaseContentsId,int offset,int limit) {

        DbImageContentsRelease dbImageContentsRelease = null;
        List<DbImageContentsRelease> resultList = new List<DbImageContentsRelease>();

        String sql = "SELECT contents_id ,release_contents_id ,release_div FROM image_contents_release WHERE " +
        " contents_id = ${contentsId}" +
        " AND " +
        " release_contents_id = ${releaseContentsId}"
            + " LIMIT ${limit} OFFSET ${offset} ";

        try {

            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsId", contentsId);
            parameters.put("releaseContentsId", releaseContentsId);
            parameters.put("offset", offset);
            parameters.put("limit", limit);

            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // 取得結果のレコード数分処理を行う。
            foreach(DataRow row in dataTable.Rows) {
                dbImageContentsRelease = new DbImageContentsRelease();
                dbImageContentsRelease.setContentsId(Convert.ToInt32(row["contents_id"]));
                dbImageContentsRelease.setReleaseContentsId(Convert.ToInt32(row["release_contents_id"]));
                dbImageContentsRelease.setReleaseDiv(Convert.ToInt32(row["release_div"]));
                resultList.Add(dbImageContentsRelease);
            }
            return resultList; 
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_releaseテーブルをPrimary Keyで更新します。（JDD110）
     * @param dbImageContentsRelease 更新後のレコード内容
     * @param contentsId 
     * @param releaseContentsId 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public void updateByPrimaryKey(DbImageContentsRelease dbImageContentsRelease,int contentsId,int releaseContentsId) {

        // The plain contentsId and releaseContentsId select the row. The updatevalue_ entries,
        // read from the entity, are the new values. The prefix keeps the two sets apart in one
        // DaoParameters.
        DaoParameters parameters = new DaoParameters();
        parameters.put("contentsId", contentsId);
        parameters.put("releaseContentsId", releaseContentsId);
        parameters.put("updatevalue_contentsId", dbImageContentsRelease.getContentsId());
        parameters.put("updatevalue_releaseContentsId", dbImageContentsRelease.getReleaseContentsId());
        parameters.put("updatevalue_releaseDiv", dbImageContentsRelease.getReleaseDiv());
        try {
            // SET rewrites both key columns as well. Updating with the arguments (1, 9) and an
            // entity keyed (1, 12) moves row (1, 9) to (1, 12). An entity carrying the same key
            // keeps the key unchanged.
            String sql = parameters.replaceAllParameters("UPDATE image_contents_release SET contents_id = ${updatevalue_contentsId} ," +
                "release_contents_id = ${updatevalue_releaseContentsId} ," +
                "release_div = ${updatevalue_releaseDiv}" +
                " WHERE " +
                " contents_id = ${contentsId}" +
                " AND " +
                " release_contents_id = ${releaseContentsId}"
            );
            DataTable dataTable = db.ExecuteQuery(sql);
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_releaseテーブルをPrimary Keyで削除します。（JDD110）
     * @param contentsId 
     * @param releaseContentsId 
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public void deleteByPrimaryKey(int contentsId,int releaseContentsId) {

        // Only the key pair is used. A pair with no row deletes nothing.
        DaoParameters parameters = new DaoParameters();
        parameters.put("contentsId", contentsId);
        parameters.put("releaseContentsId", releaseContentsId);
        try {
            String sql = parameters.replaceAllParameters("DELETE FROM image_contents_release WHERE " +
             " contents_id = ${contentsId}" +
             " AND " +
             " release_contents_id = ${releaseContentsId}"
            );
            DataTable dataTable = db.ExecuteQuery(sql);
        }
        catch(SqliteException e) {
            throw e;
        }
    }

    /**
     * image_contents_releaseテーブルにレコードを登録します。（JDD110）
     * @param dbImageContentsRelease 登録対象のレコード内容
     * @exception DatabaseException データベース例外発生時にスローされます
     */
    public void insert(DbImageContentsRelease dbImageContentsRelease) {
        // All three values come from the getters. A default-constructed entity passes 0 for each.
        DaoParameters parameters = new DaoParameters();
        parameters.put("insertvalue_contentsId",dbImageContentsRelease.getContentsId());
        parameters.put("insertvalue_releaseContentsId",dbImageContentsRelease.getReleaseContentsId());
        parameters.put("insertvalue_releaseDiv",dbImageContentsRelease.getReleaseDiv());
        try {
            // The column list and the VALUES list must stay in the same order. The placeholders
            // are matched to the keys put above by name.
            String sql = parameters.replaceAllParameters("INSERT INTO image_contents_release ( " +
"contents_id ," +
"release_contents_id ," +
"release_div " +
" ) VALUES ( " +
"${insertvalue_contentsId} ," +
"${insertvalue_releaseContentsId} ," +
"${insertvalue_releaseDiv} " +
")"
            );
            db.ExecuteNonQuery(sql); 
        }
        catch(SqliteException e) {
            throw e;
        }
    }
}
