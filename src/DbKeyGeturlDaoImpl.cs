/*
 * Reads and writes rows of the key_geturl table, each a detail_no integer and a geturl string,
 * through the SqliteDatabase given to the constructor. Every method takes the same path: it builds
 * a SQL template with ${name} placeholders, puts matching values into a fresh DaoParameters, lets
 * replaceAllParameters produce the final string, and runs it on db. The find methods turn each
 * DataRow into a new DbKeyGeturl and collect them in a list, the count methods read the single
 * count(*) row, and the write methods return nothing. A SqliteException from any step is caught
 * and thrown on, so no method hides a database error.
 */
using System;
using System.Data;
using System.Collections.Generic;


/// <summary>
/// key_geturl Dao
/// </summary>
public class DbKeyGeturlDaoImpl : DbKeyGeturlDao
{
    /// <summary>
    /// Set once in the constructor and used by every method, so all queries go to the same database
    /// object; a null here only fails at the first query, with a NullReferenceException.
    /// </summary>
    private SqliteDatabase db;

    // コンストラクタ
    public DbKeyGeturlDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }


    /// <summary>
    /// Returns every key_geturl row, and an empty table gives an empty list rather than null.
    /// Convert.ToInt32 throws if detail_no is NULL, while a NULL geturl becomes an empty string.
    /// </summary>
    public List<DbKeyGeturl> findAll()
    {
        DbKeyGeturl dbKeyGeturl = null;
        List<DbKeyGeturl> DbKeyGeturlList = new List<DbKeyGeturl>();

        string sql = "SELECT detail_no ,geturl FROM key_geturl " ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            foreach (DataRow dataRow in dt.Rows)
            {
              // A new DTO is made for each row because the list keeps references; reusing one
              // object would leave every entry holding the last row's values.
              dbKeyGeturl = new DbKeyGeturl();
              dbKeyGeturl.setDetailNo(Convert.ToInt32(dataRow["detail_no"] ));
              dbKeyGeturl.setGeturl(Convert.ToString(dataRow["geturl"] ));
             DbKeyGeturlList.Add(dbKeyGeturl);
            }
            return DbKeyGeturlList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    // key_geturl ALLカウント
    public int countAll()
    {
        DbKeyGeturl dbKeyGeturl = null;
        List<DbKeyGeturl> DbKeyGeturlList = new List<DbKeyGeturl>();

        string sql = "SELECT count(*) as count FROM key_geturl " ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            // count(*) returns exactly one row even on an empty table, where it is 0, so Rows[0]
            // always exists. SQLite hands back a 64-bit integer, and Convert.ToInt32 throws
            // OverflowException above int.MaxValue.
            return System.Convert.ToInt32(dt.Rows[0]["count"] );
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Returns one page: with offset 20 and limit 10, the first 20 rows are skipped and at most 10
    /// come back, the 21st to the 30th. There is no ORDER BY, so which rows land on a page follows
    /// SQLite's own order. A page past the end gives an empty list.
    /// </summary>
    public List<DbKeyGeturl> findAll(int offset, int limit)
    {
        DbKeyGeturl dbKeyGeturl = null;
        List<DbKeyGeturl> DbKeyGeturlList = new List<DbKeyGeturl>();

        // SQLite syntax puts LIMIT before OFFSET, so the template names limit first even though
        // the method takes offset first.
        string sql = "SELECT detail_no ,geturl FROM key_geturl  LIMIT ${limit} OFFSET ${offset} " ;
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
              dbKeyGeturl = new DbKeyGeturl();
              dbKeyGeturl.setDetailNo(Convert.ToInt32(dataRow["detail_no"] ));
              dbKeyGeturl.setGeturl(Convert.ToString(dataRow["geturl"] ));
             DbKeyGeturlList.Add(dbKeyGeturl);
            }
            return DbKeyGeturlList;

        }
        catch (SqliteException ex)
        {
            throw ex;

        }
    }

    /// <summary>
    /// Returns a list even for a key lookup. A miss gives an empty list, never null, and a hit
    /// gives every row with that detail_no.
    /// </summary>
    public List<DbKeyGeturl> findByPrimaryKey(int detailNo)
    {
        DbKeyGeturl dbKeyGeturl = null;
        List<DbKeyGeturl> DbKeyGeturlList = new List<DbKeyGeturl>();

        string sql = "SELECT detail_no ,geturl FROM key_geturl WHERE  detail_no = ${detailNo}" ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("detailNo",detailNo);
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            foreach (DataRow dataRow in dt.Rows)
            {
              dbKeyGeturl = new DbKeyGeturl();
              dbKeyGeturl.setDetailNo(Convert.ToInt32(dataRow["detail_no"] ));
              dbKeyGeturl.setGeturl(Convert.ToString(dataRow["geturl"] ));
             DbKeyGeturlList.Add(dbKeyGeturl);
            }
            return DbKeyGeturlList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    // key_geturl カウント
    public int countByPrimaryKey(int detailNo)
    {
        DbKeyGeturl dbKeyGeturl = null;
        List<DbKeyGeturl> DbKeyGeturlList = new List<DbKeyGeturl>();

        string sql = "SELECT count(*) as count FROM key_geturl WHERE  detail_no = ${detailNo}" ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("detailNo",detailNo);
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            // The result is 0 when no row has this detail_no, so the method can be used as an
            // existence check.
            return System.Convert.ToInt32(dt.Rows[0]["count"] );
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Adds paging to the key filter. For example, offset 1 with limit 10 skips the first matching
    /// row, so when only one row has this detail_no the result is empty.
    /// </summary>
    public List<DbKeyGeturl> findByPrimaryKey(int detailNo, int offset, int limit)
    {
        DbKeyGeturl dbKeyGeturl = null;
        List<DbKeyGeturl> DbKeyGeturlList = new List<DbKeyGeturl>();

        string sql = "SELECT detail_no ,geturl FROM key_geturl WHERE  detail_no = ${detailNo} LIMIT ${limit} OFFSET ${offset} " ;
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
              dbKeyGeturl = new DbKeyGeturl();
              dbKeyGeturl.setDetailNo(Convert.ToInt32(dataRow["detail_no"] ));
              dbKeyGeturl.setGeturl(Convert.ToString(dataRow["geturl"] ));
             DbKeyGeturlList.Add(dbKeyGeturl);
            }
            return DbKeyGeturlList;

        }
        catch (SqliteException ex)
        {
            throw ex;

        }
    }

    /// <summary>
    /// detailNo picks the row to change, and the DTO's detail number is written as the new key, so
    /// the key can move. With detailNo 5 and a DTO holding 7, row 5 becomes row 7, while passing
    /// the same number in both keeps the key. An unknown detailNo changes nothing and raises no
    /// error.
    /// </summary>
    public void updateByPrimaryKey(DbKeyGeturl dbKeyGeturl, int detailNo)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("detailNo",detailNo);
        parameters.put("updatevalue_detailNo",dbKeyGeturl.getDetailNo());
        parameters.put("updatevalue_geturl",dbKeyGeturl.getGeturl());
        try
        {
            string sql = parameters.replaceAllParameters("UPDATE key_geturl SET " +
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
    /// Removes every row whose detail_no equals the argument; a number with no row deletes nothing
    /// and raises no error.
    /// </summary>
    public void deleteByPrimaryKey(int detailNo)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("detailNo",detailNo);
        try
        {
            string sql = parameters.replaceAllParameters(
 "DELETE FROM key_geturl WHERE  detail_no = ${detailNo}");
            //delete
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Unlike the update, there is no separate key argument, so the DTO's detail number is the key
    /// that gets stored.
    /// </summary>
    public void insert(DbKeyGeturl dbKeyGeturl)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("insertvalue_detailNo",dbKeyGeturl.getDetailNo());
        parameters.put("insertvalue_geturl",dbKeyGeturl.getGeturl());
        try
        {
            // SQLite pairs the column list and the VALUES list by position, so detail_no and
            // geturl must stay in the same order in both.
            string sql = parameters.replaceAllParameters("INSERT INTO key_geturl ( " +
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
