/*
 * Maps rows of the action_identify_key table to DbActionIdentifyKey objects and back. Each method
 * builds one SQL string, fills its ${name} placeholders through a fresh DaoParameters, and runs it
 * on the SqliteDatabase passed to the constructor. Read methods turn every result row into a new
 * object, converting the insert_date column from a tick count, and count methods read the count
 * column of the first row. Key-based methods match on identify_key only, and the paged variants
 * add LIMIT and OFFSET. No state is kept between calls besides the shared database reference.
 */
using System;
using System.Collections.Generic;
using System.Data;

// エアタグDB
// Action識別DAO

public class DbActionIdentifyKeyDaoImpl: DbActionIdentifyKeyDao
{

    /// <summary>
    /// Shared by every query method. It is set once in the constructor and never replaced or closed
    /// here, so the caller owns its lifetime.
    /// </summary>
    private SqliteDatabase db;

    /// <summary>
    /// Constructor of DAO
    /// </summary>
    /// <param name="db">SqliteDatabase</param>
    public DbActionIdentifyKeyDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }


    /// <summary>
    /// Returns every row of the table as a new list; an empty table gives an empty list, not null.
    /// </summary>
    public List<DbActionIdentifyKey> findAll()
    {
        DbActionIdentifyKey dbActionIdentifyKey = null;
        List<DbActionIdentifyKey> list = new List<DbActionIdentifyKey>();
        string sql = "SELECT identify_key ,insert_date "
                      + "FROM action_identify_key "
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            // No value is put before this call because the statement holds no ${name} placeholder.
            sql = parameters.replaceAllParameters(sql);

            DataTable dt = db.ExecuteQuery(sql);
            foreach(DataRow row in dt.Rows)
            {
                dbActionIdentifyKey = new DbActionIdentifyKey();
                    dbActionIdentifyKey.setIdentifyKey(Convert.ToString(row["identify_key"]));
                    // insert_date is read as a tick count added to DateTime's zero value, midnight
                    // on 1 January of year 1, so a stored 864000000000 becomes 2 January of year
                    // 1. A value that does not parse as a long throws FormatException, which the
                    // SqliteException handler below does not catch.
                    dbActionIdentifyKey.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                list.Add(dbActionIdentifyKey);
            }
            return list;
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// Counts all rows. count(*) always yields exactly one row, so Rows[0] exists even when the
    /// table is empty, and the result is then 0.
    /// </summary>
    public int countAll()
    {
        DbActionIdentifyKey dbActionIdentifyKey = null;
        List<DbActionIdentifyKey> list = new List<DbActionIdentifyKey>();
        string sql = "SELECT count(*) as count "
                      + "FROM action_identify_key "
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            DataTable dt = db.ExecuteQuery(sql);
            return Convert.ToInt32(dt.Rows[0]["count"]);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }


    /// <summary>
    /// Pages through the table: offset 20 and limit 10 skip 20 rows and return at most the next 10.
    /// There is no ORDER BY, so which rows land on a page follows SQLite's own row order.
    /// </summary>
    public List<DbActionIdentifyKey> findAll(int offset, int limit)
    {
        DbActionIdentifyKey dbActionIdentifyKey = null;
        List<DbActionIdentifyKey> list = new List<DbActionIdentifyKey>();
        string sql = "SELECT identify_key ,insert_date "
                      + "FROM action_identify_key "
                      + " LIMIT ${limit} OFFSET ${offset} "
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("offset", offset);
            parameters.put("limit", limit);
            sql = parameters.replaceAllParameters(sql);
            DataTable dt = db.ExecuteQuery(sql);
            foreach(DataRow row in dt.Rows)
            {
                dbActionIdentifyKey = new DbActionIdentifyKey();
                    dbActionIdentifyKey.setIdentifyKey(Convert.ToString(row["identify_key"]));
                    dbActionIdentifyKey.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                list.Add(dbActionIdentifyKey);
            }
            return list;
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


   }


    /// <summary>
    /// Looks up rows whose identify_key equals the argument and returns them as a list; an empty
    /// list means no row matched.
    /// </summary>
    public List<DbActionIdentifyKey> findByPrimaryKey(
        string identifyKey
        )
    {

        DbActionIdentifyKey dbActionIdentifyKey = null;
        List<DbActionIdentifyKey> list = new List<DbActionIdentifyKey>();
        string sql = "SELECT identify_key ,insert_date "
                      + "FROM action_identify_key "
                      + "WHERE  identify_key = ${identifyKey}"
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
                parameters.put("identifyKey", identifyKey);
            sql = parameters.replaceAllParameters(sql);

            DataTable dt = db.ExecuteQuery(sql);
            foreach(DataRow row in dt.Rows)
            {
                dbActionIdentifyKey = new DbActionIdentifyKey();
                    dbActionIdentifyKey.setIdentifyKey(Convert.ToString(row["identify_key"]));
                    dbActionIdentifyKey.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                list.Add(dbActionIdentifyKey);
            }
            return list;
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// Counts the rows with the given identify_key; 0 means none exist.
    /// </summary>
    public int countByPrimaryKey(
        string identifyKey
        )
    {

        DbActionIdentifyKey dbActionIdentifyKey = null;
        List<DbActionIdentifyKey> list = new List<DbActionIdentifyKey>();
        string sql = "SELECT count(*) as count "
                      + "FROM action_identify_key "
                      + "WHERE  identify_key = ${identifyKey}"
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
                parameters.put("identifyKey", identifyKey);
            sql = parameters.replaceAllParameters(sql);

            DataTable dt = db.ExecuteQuery(sql);
            return Convert.ToInt32(dt.Rows[0]["count"]);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// Uses the same match as the single-argument lookup, trimmed by LIMIT and OFFSET; all three
    /// values are put under the names used in the SQL text.
    /// </summary>
    public List<DbActionIdentifyKey> findByPrimaryKey(
        string identifyKey,
        int offset,
        int limit)
    {

        DbActionIdentifyKey dbActionIdentifyKey = null;
        List<DbActionIdentifyKey> list = new List<DbActionIdentifyKey>();
        string sql = "SELECT identify_key ,insert_date "
                      + "FROM action_identify_key "
                      + "WHERE  identify_key = ${identifyKey}"
                      + " LIMIT ${limit} OFFSET ${offset} "
                      ;
        try
        {
            DaoParameters parameters = new DaoParameters();
                parameters.put("identifyKey", identifyKey);
            parameters.put("offset", offset);
            parameters.put("limit", limit);
            sql = parameters.replaceAllParameters(sql);
            DataTable dt = db.ExecuteQuery(sql);
            foreach(DataRow row in dt.Rows)
            {
                dbActionIdentifyKey = new DbActionIdentifyKey();
                    dbActionIdentifyKey.setIdentifyKey(Convert.ToString(row["identify_key"]));
                    dbActionIdentifyKey.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                list.Add(dbActionIdentifyKey);
            }
            return list;
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// The WHERE clause uses the identifyKey argument, while the SET clause uses the object's own
    /// key, so a row can be rekeyed: an object with key "B" and the argument "A" turns row A into
    /// row B. Both columns are overwritten, so insertDate must be filled on the object.
    /// </summary>
    public void updateByPrimaryKey(
        DbActionIdentifyKey dbActionIdentifyKey,
        string identifyKey)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("identifyKey", identifyKey);
            parameters.put("updatevalue_identifyKey", dbActionIdentifyKey.getIdentifyKey());
            parameters.put("updatevalue_insertDate", dbActionIdentifyKey.getInsertDate());
        try
        {
            string sql = parameters.replaceAllParameters("UPDATE action_identify_key SET identify_key = ${updatevalue_identifyKey} ,insert_date = ${updatevalue_insertDate} WHERE  identify_key = ${identifyKey}");
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }

    }

    /// <summary>
    /// Removes the rows whose identify_key equals the argument. A key with no row deletes nothing,
    /// which SQLite does not treat as an error.
    /// </summary>
    public void deleteByPrimaryKey(
        string identifyKey
        )
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("identifyKey", identifyKey);
        try
        {
            string sql = parameters.replaceAllParameters("DELETE FROM action_identify_key WHERE  identify_key = ${identifyKey}");
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }


    }

    /// <summary>
    /// Writes both fields of the object as one new row. The object must be non-null because its
    /// getters are called before the try block.
    /// </summary>
    public void insert(DbActionIdentifyKey dbActionIdentifyKey)
    {
        DaoParameters parameters = new DaoParameters();
            parameters.put("insertvalue_identifyKey", dbActionIdentifyKey.getIdentifyKey());
            parameters.put("insertvalue_insertDate", dbActionIdentifyKey.getInsertDate());
        try
        {
            string sql = parameters.replaceAllParameters("INSERT INTO action_identify_key ( identify_key ,insert_date  ) VALUES ( ${insertvalue_identifyKey} ,${insertvalue_insertDate} )");
            db.ExecuteNonQuery(sql);
        }
        catch(SqliteException ex)
        {
            throw ex;
        }

    }

}
