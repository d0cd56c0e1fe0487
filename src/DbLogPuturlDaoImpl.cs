/*
 * Gives create, read, update, delete and count access to the log_puturl table, whose rows hold a
 * detail_no integer and a geturl string, through one SqliteDatabase given at construction. For
 * each call it fills a new DaoParameters with the values named by the ${...} placeholders in a SQL
 * template, turns the template into SQL with replaceAllParameters, and runs it. Reads map each
 * result row into a new DbLogPuturl, and counts return the one value from count(*). Each method
 * catches SqliteException and throws it on to its caller.
 */
using System;
using System.Data;
using System.Collections.Generic;


/// <summary>
/// log_puturl Dao
/// </summary>
public class DbLogPuturlDaoImpl : DbLogPuturlDao
{
    /// <summary>
    /// The only shared state: every query in this class runs on this object, which is assigned once
    /// and never replaced.
    /// </summary>
    private SqliteDatabase db;

    // コンストラクタ
    public DbLogPuturlDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }


    /// <summary>
    /// Loads the whole table into a list; no rows gives an empty list. A NULL detail_no makes
    /// Convert.ToInt32 throw, and a NULL geturl turns into an empty string.
    /// </summary>
    public List<DbLogPuturl> findAll()
    {
        DbLogPuturl dbLogPuturl = null;
        List<DbLogPuturl> DbLogPuturlList = new List<DbLogPuturl>();

        string sql = "SELECT detail_no ,geturl FROM log_puturl " ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            foreach (DataRow dataRow in dt.Rows)
            {
              // A fresh object for each row is needed because the list stores references; sharing
              // one would make all entries show the final row.
              dbLogPuturl = new DbLogPuturl();
              dbLogPuturl.setDetailNo(Convert.ToInt32(dataRow["detail_no"] ));
              dbLogPuturl.setGeturl(Convert.ToString(dataRow["geturl"] ));
             DbLogPuturlList.Add(dbLogPuturl);
            }
            return DbLogPuturlList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    // log_puturl ALLカウント
    public int countAll()
    {
        DbLogPuturl dbLogPuturl = null;
        List<DbLogPuturl> DbLogPuturlList = new List<DbLogPuturl>();

        string sql = "SELECT count(*) as count FROM log_puturl " ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            // The count query always yields a single row, 0 for an empty table, so indexing
            // Rows[0] cannot miss. A count above int.MaxValue makes Convert.ToInt32 throw
            // OverflowException.
            return System.Convert.ToInt32(dt.Rows[0]["count"] );
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Paged read: offset is how many rows to skip and limit is how many at most to return, so
    /// offset 0 and limit 50 gives the first 50. Without an ORDER BY, the split into pages depends
    /// on SQLite's row order.
    /// </summary>
    public List<DbLogPuturl> findAll(int offset, int limit)
    {
        DbLogPuturl dbLogPuturl = null;
        List<DbLogPuturl> DbLogPuturlList = new List<DbLogPuturl>();

        // The placeholder order follows SQLite's LIMIT-then-OFFSET syntax, not the parameter order
        // of the method.
        string sql = "SELECT detail_no ,geturl FROM log_puturl  LIMIT ${limit} OFFSET ${offset} " ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("offset",offset);
            parameters.put("limit",limit);
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            foreach (DataRow dataRow in dt.Rows)
            {
              dbLogPuturl = new DbLogPuturl();
              dbLogPuturl.setDetailNo(Convert.ToInt32(dataRow["detail_no"] ));
              dbLogPuturl.setGeturl(Convert.ToString(dataRow["geturl"] ));
             DbLogPuturlList.Add(dbLogPuturl);
            }
            return DbLogPuturlList;

        }
        catch (SqliteException ex)
        {
            throw ex;

        }
    }

    /// <summary>
    /// Filters on detail_no but still returns a list: empty when nothing matches, and more than one
    /// entry if several rows share the number.
    /// </summary>
    public List<DbLogPuturl> findByPrimaryKey(int detailNo)
    {
        DbLogPuturl dbLogPuturl = null;
        List<DbLogPuturl> DbLogPuturlList = new List<DbLogPuturl>();

        string sql = "SELECT detail_no ,geturl FROM log_puturl WHERE  detail_no = ${detailNo}" ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("detailNo",detailNo);
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            foreach (DataRow dataRow in dt.Rows)
            {
              dbLogPuturl = new DbLogPuturl();
              dbLogPuturl.setDetailNo(Convert.ToInt32(dataRow["detail_no"] ));
              dbLogPuturl.setGeturl(Convert.ToString(dataRow["geturl"] ));
             DbLogPuturlList.Add(dbLogPuturl);
            }
            return DbLogPuturlList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    // log_puturl カウント
    public int countByPrimaryKey(int detailNo)
    {
        DbLogPuturl dbLogPuturl = null;
        List<DbLogPuturl> DbLogPuturlList = new List<DbLogPuturl>();

        string sql = "SELECT count(*) as count FROM log_puturl WHERE  detail_no = ${detailNo}" ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("detailNo",detailNo);
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            // Returns how many rows carry this detail_no, so 0 means the number is unused.
            return System.Convert.ToInt32(dt.Rows[0]["count"] );
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Applies offset and limit after the detail_no filter. For example, limit 0 returns an empty
    /// list whatever matches.
    /// </summary>
    public List<DbLogPuturl> findByPrimaryKey(int detailNo, int offset, int limit)
    {
        DbLogPuturl dbLogPuturl = null;
        List<DbLogPuturl> DbLogPuturlList = new List<DbLogPuturl>();

        string sql = "SELECT detail_no ,geturl FROM log_puturl WHERE  detail_no = ${detailNo} LIMIT ${limit} OFFSET ${offset} " ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("detailNo",detailNo);
            parameters.put("offset",offset);
            parameters.put("limit",limit);
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            foreach (DataRow dataRow in dt.Rows)
            {
              dbLogPuturl = new DbLogPuturl();
              dbLogPuturl.setDetailNo(Convert.ToInt32(dataRow["detail_no"] ));
              dbLogPuturl.setGeturl(Convert.ToString(dataRow["geturl"] ));
             DbLogPuturlList.Add(dbLogPuturl);
            }
            return DbLogPuturlList;

        }
        catch (SqliteException ex)
        {
            throw ex;

        }
    }

    /// <summary>
    /// The argument detailNo finds the row, and the DTO's detail number replaces it, so both values
    /// must match unless the key is meant to change. If no row matches, nothing is updated and no
    /// error follows.
    /// </summary>
    public void updateByPrimaryKey(DbLogPuturl dbLogPuturl, int detailNo)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("detailNo",detailNo);
        parameters.put("updatevalue_detailNo",dbLogPuturl.getDetailNo());
        parameters.put("updatevalue_geturl",dbLogPuturl.getGeturl());
        try
        {
            string sql = parameters.replaceAllParameters("UPDATE log_puturl SET " +
        "detail_no = ${updatevalue_detailNo}" +
        " ,geturl = ${updatevalue_geturl}" +
 " WHERE  detail_no = ${detailNo}");
            //update
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Deletes all rows with the given detail_no; an unused number simply removes nothing.
    /// </summary>
    public void deleteByPrimaryKey(int detailNo)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("detailNo",detailNo);
        try
        {
            string sql = parameters.replaceAllParameters(
 "DELETE FROM log_puturl WHERE  detail_no = ${detailNo}");
            //delete
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Stores one new row taken wholly from the DTO, with its detail number as the key.
    /// </summary>
    public void insert(DbLogPuturl dbLogPuturl)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("insertvalue_detailNo",dbLogPuturl.getDetailNo());
        parameters.put("insertvalue_geturl",dbLogPuturl.getGeturl());
        try
        {
            // The two column names and the two values are matched by position, so both lists must
            // keep the order detail_no then geturl.
            string sql = parameters.replaceAllParameters("INSERT INTO log_puturl ( " +
              "detail_no" +
             " ,geturl" +
             " " +
             " ) VALUES ( " +
              "${insertvalue_detailNo}" +
             " ,${insertvalue_geturl}" +
            " )"
            );
            //insert
            db.ExecuteNonQuery(sql);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }
}
