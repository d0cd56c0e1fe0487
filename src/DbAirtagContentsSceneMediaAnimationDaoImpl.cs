/*
 * Maps rows of the airtag_contents_scene_media_animation table to
 * DbAirtagContentsSceneMediaAnimation objects and back, over one SqliteDatabase handed in at
 * construction. Each method writes SQL text with ${name} placeholders, stores values under
 * matching names in a fresh DaoParameters, has replaceAllParameters produce the final statement,
 * and runs it on the shared db. Reads copy the five columns into new objects row by row, counts
 * read the single aggregate row, and update, delete and insert return nothing. Rows are addressed
 * by the three columns contents_id, contents_detail_no and animation_no. No state besides db
 * survives between calls, so the methods can be called in any order.
 */
using System;

public class DbAirtagContentsSceneMediaAnimationDaoImpl : DbAirtagContentsSceneMediaAnimationDao {

    /// <summary>
    /// The one database handle every method runs on; it is supplied by the caller and never opened,
    /// closed or disposed in this class, so its lifetime belongs to whoever constructed the DAO.
    /// </summary>
    private SqliteDatabase db;

    public DbAirtagContentsSceneMediaAnimationDaoImpl(SqliteDatabase db) {
        this.db = db;
    }

    /// <summary>
    /// Returns every row as a new object, or an empty list for an empty table; the whole table is
    /// loaded into one DataTable before mapping, so memory use grows with the row count.
    /// </summary>
    public System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation> findAll() {
        DbAirtagContentsSceneMediaAnimation Result = null;
        System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation> ResultList = new System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation>();

        string SQL = "SELECT contents_id ,contents_detail_no ,animation_no ,animation_id ,loop_div FROM airtag_contents_scene_media_animation ";
        try
        {
            DaoParameters daoParameters = new DaoParameters();
            // This query has no placeholders and no values are put, yet it still passes through
            // replaceAllParameters like every other statement here.
            SQL = daoParameters.replaceAllParameters(SQL);
            DataTable dataTable = db.ExecuteQuery(SQL);
            foreach (DataRow dr in dataTable.Rows) {
                // A new object is created per row, so list entries never share state; a NULL or an
                // out-of-range value in an integer column makes Convert.ToInt32 throw, which
                // aborts the whole read.
                Result = new DbAirtagContentsSceneMediaAnimation();                Result.setContentsId(Convert.ToInt32(dr["contents_id"]));
                Result.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
                Result.setAnimationNo(Convert.ToInt32(dr["animation_no"]));
                Result.setAnimationId(Convert.ToString(dr["animation_id"]));
                Result.setLoopDiv(Convert.ToInt32(dr["loop_div"]));
                ResultList.Add(Result);
            }
            return ResultList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    public int countAll() {
        string SQL = "SELECT count(*) as count FROM airtag_contents_scene_media_animation ";
        try
        {
            DaoParameters daoParameters = new DaoParameters();

            SQL = daoParameters.replaceAllParameters(SQL);
            DataTable dataTable = db.ExecuteQuery(SQL);
           
            // count(*) without GROUP BY always yields exactly one row, so Rows[0] exists even for
            // an empty table, where the count is 0.
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Returns one page: with offset 20 and limit 10, SQLite skips 20 rows and returns at most the
    /// next 10, fewer or none near the end; in SQLite a negative limit returns all remaining rows.
    /// </summary>
    public System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation> findAll(int offset,int limit) {
        DbAirtagContentsSceneMediaAnimation Result = null;
        System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation> ResultList = new System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation>();

        string SQL = "SELECT contents_id ,contents_detail_no ,animation_no ,animation_id ,loop_div FROM airtag_contents_scene_media_animation  LIMIT ${limit} OFFSET ${offset} ";
        try
        {
            DaoParameters daoParameters = new DaoParameters();
// Key names must match the placeholder names in the SQL text exactly, including case, for the
// values to land in the statement.
daoParameters.put("offset",offset);
daoParameters.put("limit",limit);
            SQL = daoParameters.replaceAllParameters(SQL);
            DataTable dataTable = db.ExecuteQuery(SQL);
            foreach (DataRow dr in dataTable.Rows) {
                Result = new DbAirtagContentsSceneMediaAnimation();                Result.setContentsId(Convert.ToInt32(dr["contents_id"]));
                Result.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
                Result.setAnimationNo(Convert.ToInt32(dr["animation_no"]));
                Result.setAnimationId(Convert.ToString(dr["animation_id"]));
                Result.setLoopDiv(Convert.ToInt32(dr["loop_div"]));
                ResultList.Add(Result);
            }
            return ResultList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Filters on all three key columns and returns a list, empty when no row matches; if the key
    /// is unique in the table the list holds at most one entry.
    /// </summary>
    public System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation> findByPrimaryKey(int contentsId,int contentsDetailNo,int animationNo) {
        DbAirtagContentsSceneMediaAnimation Result = null;
        System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation> ResultList = new System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation>();

        string SQL = "SELECT contents_id ,contents_detail_no ,animation_no ,animation_id ,loop_div FROM airtag_contents_scene_media_animation WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo} AND  animation_no = ${animationNo}";
        try
        {
            DaoParameters daoParameters = new DaoParameters();
daoParameters.put("contentsId",contentsId);
daoParameters.put("contentsDetailNo",contentsDetailNo);
daoParameters.put("animationNo",animationNo);
            SQL = daoParameters.replaceAllParameters(SQL);
            DataTable dataTable = db.ExecuteQuery(SQL);
            foreach (DataRow dr in dataTable.Rows) {
                Result = new DbAirtagContentsSceneMediaAnimation();                Result.setContentsId(Convert.ToInt32(dr["contents_id"]));
                Result.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
                Result.setAnimationNo(Convert.ToInt32(dr["animation_no"]));
                Result.setAnimationId(Convert.ToString(dr["animation_id"]));
                Result.setLoopDiv(Convert.ToInt32(dr["loop_div"]));
                ResultList.Add(Result);
            }
            return ResultList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Returns 0 when no row has this key, so callers can use it as an existence check before
    /// insert or update.
    /// </summary>
    public int countByPrimaryKey(int contentsId,int contentsDetailNo,int animationNo) {
        string SQL = "SELECT count(*) as count FROM airtag_contents_scene_media_animation WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo} AND  animation_no = ${animationNo}";
        try
        {
            DaoParameters daoParameters = new DaoParameters();
daoParameters.put("contentsId",contentsId);
daoParameters.put("contentsDetailNo",contentsDetailNo);
daoParameters.put("animationNo",animationNo);

            SQL = daoParameters.replaceAllParameters(SQL);
            DataTable dataTable = db.ExecuteQuery(SQL);
           
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Same filter as the three-argument findByPrimaryKey with LIMIT and OFFSET appended; with
    /// offset 1 and a single matching row the result is empty.
    /// </summary>
    public System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation> findByPrimaryKey(int contentsId,int contentsDetailNo,int animationNo,int offset,int limit) {
        DbAirtagContentsSceneMediaAnimation Result = null;
        System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation> ResultList = new System.Collections.Generic.List<DbAirtagContentsSceneMediaAnimation>();

        string SQL = "SELECT contents_id ,contents_detail_no ,animation_no ,animation_id ,loop_div FROM airtag_contents_scene_media_animation WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo} AND  animation_no = ${animationNo} LIMIT ${limit} OFFSET ${offset} ";
        try
        {
            DaoParameters daoParameters = new DaoParameters();
daoParameters.put("contentsId",contentsId);
daoParameters.put("contentsDetailNo",contentsDetailNo);
daoParameters.put("animationNo",animationNo);
daoParameters.put("offset",offset);
daoParameters.put("limit",limit);
            SQL = daoParameters.replaceAllParameters(SQL);
            DataTable dataTable = db.ExecuteQuery(SQL);
            foreach (DataRow dr in dataTable.Rows) {
                Result = new DbAirtagContentsSceneMediaAnimation();                Result.setContentsId(Convert.ToInt32(dr["contents_id"]));
                Result.setContentsDetailNo(Convert.ToInt32(dr["contents_detail_no"]));
                Result.setAnimationNo(Convert.ToInt32(dr["animation_no"]));
                Result.setAnimationId(Convert.ToString(dr["animation_id"]));
                Result.setLoopDiv(Convert.ToInt32(dr["loop_div"]));
                ResultList.Add(Result);
            }
            return ResultList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// The three int arguments locate the existing row, while all five columns, key columns
    /// included, are overwritten from the object; a row keyed (1, 2, 3) updated with an object
    /// holding animationNo 4 ends up keyed (1, 2, 4). A key that matches no row changes nothing and
    /// raises no error.
    /// </summary>
    public void updateByPrimaryKey(DbAirtagContentsSceneMediaAnimation dbAirtagContentsSceneMediaAnimation,int contentsId,int contentsDetailNo,int animationNo) {
        // Values are gathered before the try, so a null object fails with NullReferenceException
        // before any SQL is built or run.
        DaoParameters daoParameters = new DaoParameters();
daoParameters.put("contentsId",contentsId);
daoParameters.put("contentsDetailNo",contentsDetailNo);
daoParameters.put("animationNo",animationNo);
// The updatevalue_ prefix keeps the new values apart from the old key values stored under the
// unprefixed names, since both sets appear in one statement.
daoParameters.put("updatevalue_contentsId",dbAirtagContentsSceneMediaAnimation.getContentsId());
daoParameters.put("updatevalue_contentsDetailNo",dbAirtagContentsSceneMediaAnimation.getContentsDetailNo());
daoParameters.put("updatevalue_animationNo",dbAirtagContentsSceneMediaAnimation.getAnimationNo());
daoParameters.put("updatevalue_animationId",dbAirtagContentsSceneMediaAnimation.getAnimationId());
daoParameters.put("updatevalue_loopDiv",dbAirtagContentsSceneMediaAnimation.getLoopDiv());
        try
        {
            string SQL = daoParameters.replaceAllParameters("UPDATE airtag_contents_scene_media_animation SET contents_id = ${updatevalue_contentsId} ,contents_detail_no = ${updatevalue_contentsDetailNo} ,animation_no = ${updatevalue_animationNo} ,animation_id = ${updatevalue_animationId} ,loop_div = ${updatevalue_loopDiv} WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo} AND  animation_no = ${animationNo}");
            DataTable dataTable = db.ExecuteQuery(SQL);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Removes every row matching all three key values; a key with no matching row is not an error.
    /// </summary>
    public void deleteByPrimaryKey(int contentsId,int contentsDetailNo,int animationNo) {
        DaoParameters daoParameters = new DaoParameters();
daoParameters.put("contentsId",contentsId);
daoParameters.put("contentsDetailNo",contentsDetailNo);
daoParameters.put("animationNo",animationNo);
        try
        {
            string SQL = daoParameters.replaceAllParameters("DELETE FROM airtag_contents_scene_media_animation WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo} AND  animation_no = ${animationNo}");
            DataTable dataTable = db.ExecuteQuery(SQL);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Writes all five fields of the object as one new row; a null object fails in the getter calls
    /// before any SQL runs.
    /// </summary>
    public void insert(DbAirtagContentsSceneMediaAnimation dbAirtagContentsSceneMediaAnimation) {
        DaoParameters daoParameters = new DaoParameters();
daoParameters.put("insertvalue_contentsId",dbAirtagContentsSceneMediaAnimation.getContentsId());
daoParameters.put("insertvalue_contentsDetailNo",dbAirtagContentsSceneMediaAnimation.getContentsDetailNo());
daoParameters.put("insertvalue_animationNo",dbAirtagContentsSceneMediaAnimation.getAnimationNo());
daoParameters.put("insertvalue_animationId",dbAirtagContentsSceneMediaAnimation.getAnimationId());
daoParameters.put("insertvalue_loopDiv",dbAirtagContentsSceneMediaAnimation.getLoopDiv());
        try
        {
            string SQL = daoParameters.replaceAllParameters("INSERT INTO airtag_contents_scene_media_animation ( contents_id ,contents_detail_no ,animation_no ,animation_id ,loop_div  ) VALUES ( ${insertvalue_contentsId} ,${insertvalue_contentsDetailNo} ,${insertvalue_animationNo} ,${insertvalue_animationId} ,${insertvalue_loopDiv} )");
            // ExecuteNonQuery is used here because the statement reads nothing back.
            db.ExecuteNonQuery(SQL);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }
}
