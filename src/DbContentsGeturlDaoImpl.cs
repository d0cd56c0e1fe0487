/*
 * Reads and writes rows of the contents_geturl table, each made of a detail_no integer and a
 * geturl string, through the SqliteDatabase given to the constructor. Each method builds SQL text
 * with ${name} placeholders and passes any argument values to a DaoParameters. Its
 * replaceAllParameters call produces the final statement, which runs on the shared db. Query
 * results come back as a DataTable, and each row is copied into a new DbContentsGeturl.
 * SqliteException is caught and thrown again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

public class DbContentsGeturlDaoImpl : DbContentsGeturlDao
{
	/// <summary>
	/// Every method uses this one database handle. Only the constructor sets it, and nothing checks
	/// it for null, so a null handle fails at the first query.
	/// </summary>
	private SqliteDatabase db;
	public DbContentsGeturlDaoImpl(SqliteDatabase db)
	{
		this.db = db;
	}
	public List<DbContentsGeturl> findAll()
	{
		DbContentsGeturl data = null;
		List<DbContentsGeturl> list = new List<DbContentsGeturl>();
		string sql = "SELECT detail_no ,geturl FROM contents_geturl ";
		try
		{
			DaoParameters dp = new DaoParameters();
			sql = dp.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// A new DbContentsGeturl is made for each row so that every list entry is a separate
			// object. A table with no rows gives an empty list, not null.
			foreach(DataRow dr in dataTable.Rows)
			{
				data = new DbContentsGeturl();
		       	// Convert.ToInt32 throws InvalidCastException when detail_no is NULL.
		       	// Convert.ToString on the next line turns a NULL geturl into an empty string
		       	// instead.
		       	data.setDetailNo(Convert.ToInt32(dr["detail_no"]));//detail_no
		    	data.setGeturl(Convert.ToString(dr["geturl"]));//geturl
				list.Add(data);
			}
			return list;
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
	public int countAll()
	{
		DbContentsGeturl data = null;
		List<DbContentsGeturl> list = new List<DbContentsGeturl>();
		string sql = "SELECT count(*) as count FROM contents_geturl ";
		try
		{
			DaoParameters dp = new DaoParameters();
			sql = dp.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// count(*) always returns exactly one row, so Rows[0] exists. The value is read by the
			// alias count given in the SQL, so the alias and this key must match.
			return Convert.ToInt32(dataTable.Rows[0]["count"]);
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
	public List<DbContentsGeturl> findAll(int offset, int limit)
	{
		DbContentsGeturl data = null;
		List<DbContentsGeturl> list = new List<DbContentsGeturl>();
		// SQLite needs LIMIT before OFFSET. With offset 20 and limit 10, the query skips 20 rows
		// and returns at most the next 10. There is no ORDER BY, so the rows in each page follow
		// whatever order SQLite returns them.
		string sql = "SELECT detail_no ,geturl FROM contents_geturl  LIMIT ${limit} OFFSET ${offset} ";
		try
		{
			DaoParameters dp = new DaoParameters();
			dp.put("offset", offset);
			dp.put("limit", limit);
			sql = dp.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach(DataRow dr in dataTable.Rows)
			{
				data = new DbContentsGeturl();
		       	data.setDetailNo(Convert.ToInt32(dr["detail_no"]));//detail_no
		    	data.setGeturl(Convert.ToString(dr["geturl"]));//geturl
				list.Add(data);
			}
			return list;
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
	/// <summary>
	/// Returns a list rather than a single object. The list is empty when no row has this
	/// detail_no.
	/// </summary>
	public List<DbContentsGeturl> findByPrimaryKey(int detailNo)
	{
		DbContentsGeturl data = null;
		List<DbContentsGeturl> list = new List<DbContentsGeturl>();
		string sql = "SELECT detail_no ,geturl FROM contents_geturl WHERE  detail_no = ${detailNo}";
		try
		{
			DaoParameters dp = new DaoParameters();
			dp.put("detailNo", detailNo);
			sql = dp.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach(DataRow dr in dataTable.Rows)
			{
				data = new DbContentsGeturl();
		       	data.setDetailNo(Convert.ToInt32(dr["detail_no"]));//detail_no
		    	data.setGeturl(Convert.ToString(dr["geturl"]));//geturl
				list.Add(data);
			}
			return list;
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
	public int countByPrimaryKey(int detailNo)
	{
		DbContentsGeturl data = null;
		List<DbContentsGeturl> list = new List<DbContentsGeturl>();
		string sql = "SELECT count(*) as count FROM contents_geturl WHERE  detail_no = ${detailNo}";
		try
		{
			DaoParameters dp = new DaoParameters();
			dp.put("detailNo", detailNo);
			sql = dp.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// Gives 0 when no row has this detailNo, which lets callers test whether a row exists
			// without loading it.
			return Convert.ToInt32(dataTable.Rows[0]["count"]);
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
	public List<DbContentsGeturl> findByPrimaryKey(int detailNo, int offset, int limit)
	{
		DbContentsGeturl data = null;
		List<DbContentsGeturl> list = new List<DbContentsGeturl>();
		string sql = "SELECT detail_no ,geturl FROM contents_geturl WHERE  detail_no = ${detailNo} LIMIT ${limit} OFFSET ${offset} ";
		try
		{
			DaoParameters dp = new DaoParameters();
			dp.put("detailNo", detailNo);
			dp.put("offset", offset);
			dp.put("limit", limit);
			sql = dp.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach(DataRow dr in dataTable.Rows)
			{
				data = new DbContentsGeturl();
		       	data.setDetailNo(Convert.ToInt32(dr["detail_no"]));//detail_no
		    	data.setGeturl(Convert.ToString(dr["geturl"]));//geturl
				list.Add(data);
			}
			return list;
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
	/// <summary>
	/// detailNo selects the rows to change, while the object's own detail number becomes the new
	/// value. Passing 5 with an object holding 7 renumbers row 5 as 7. Both columns are always
	/// overwritten.
	/// </summary>
	public void updateByPrimaryKey(DbContentsGeturl dbContentsGeturl, int detailNo)
	{
		DaoParameters dp = new DaoParameters();
		dp.put("detailNo", detailNo);
		dp.put("updatevalue_detailNo", dbContentsGeturl.getDetailNo());
		dp.put("updatevalue_geturl", dbContentsGeturl.getGeturl());
		try
		{
			String sql = dp.replaceAllParameters("UPDATE contents_geturl SET detail_no = ${updatevalue_detailNo} ,geturl = ${updatevalue_geturl} WHERE  detail_no = ${detailNo}");
			DataTable dataTable = db.ExecuteQuery(sql);
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
	/// <summary>
	/// Removes every row with this detail_no. If no row matches, the table is left as it was.
	/// </summary>
	public void deleteByPrimaryKey(int detailNo)
	{
		DaoParameters dp = new DaoParameters();
		dp.put("detailNo", detailNo);
		try
		{
			string sql = dp.replaceAllParameters("DELETE FROM contents_geturl WHERE  detail_no = ${detailNo}");
		    DataTable dataTable = db.ExecuteQuery(sql);
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
	public void insert(DbContentsGeturl dbContentsGeturl)
	{
		DaoParameters dp = new DaoParameters();
		// Both values come straight from the object's getters, so the caller supplies detail_no
		// and nothing here generates it.
		dp.put("insertvalue_detailNo", dbContentsGeturl.getDetailNo());
		dp.put("insertvalue_geturl", dbContentsGeturl.getGeturl());
		try
		{
			string sql = dp.replaceAllParameters("INSERT INTO contents_geturl ( detail_no ,geturl  ) VALUES ( ${insertvalue_detailNo} ,${insertvalue_geturl} )");
			db.ExecuteNonQuery(sql);
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
}
