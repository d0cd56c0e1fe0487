/*
 * Maps the news table to DbNews objects through one SqliteDatabase given at construction. Each
 * method fills a new DaoParameters with the values its SQL template names as ${...}, builds the
 * final SQL with replaceAllParameters, and runs it on db. The find methods read seven columns per
 * row, parsing both date columns as tick counts. The count methods read one count(*) value, and
 * insert, update and delete write values taken from a DbNews or a news_id. A SqliteException is
 * caught and thrown on in every method.
 */
using System;
using System.Data;
using System.Collections.Generic;


/// <summary>
/// news Dao
/// </summary>
public class DbNewsDaoImpl : DbNewsDao
{
    /// <summary>
    /// The one database object that every query in this class runs against; it is assigned in the
    /// constructor and not changed afterwards.
    /// </summary>
    private SqliteDatabase db;

    // コンストラクタ
    public DbNewsDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }


    /// <summary>
    /// Returns all news rows, or an empty list when the table is empty. A NULL in news_id,
    /// news_kind_div or already_read_div makes Convert.ToInt32 throw, while NULL title or note text
    /// becomes an empty string.
    /// </summary>
    public List<DbNews> findAll()
    {
        DbNews dbNews = null;
        List<DbNews> DbNewsList = new List<DbNews>();

        string sql = "SELECT news_id ,news_kind_div ,news_title ,news_note ,news_start_date ,news_end_date ,already_read_div FROM news " ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            foreach (DataRow dataRow in dt.Rows)
            {
              // A new DbNews for each row keeps list entries independent; one shared object would
              // end up holding only the last row's values.
              dbNews = new DbNews();
              dbNews.setNewsId(Convert.ToInt32(dataRow["news_id"] ));
              dbNews.setNewsKindDiv(Convert.ToInt32(dataRow["news_kind_div"] ));
              dbNews.setNewsTitle(Convert.ToString(dataRow["news_title"] ));
              dbNews.setNewsNote(Convert.ToString(dataRow["news_note"] ));
              // The date column is read as text and parsed as a count of 100-nanosecond ticks, so
              // 10000000 becomes one second after DateTime.MinValue. A NULL column gives an empty
              // string and long.Parse throws FormatException, and text that is not a whole number
              // fails the same way.
              dbNews.setNewsStartDate(new DateTime(long.Parse(dataRow["news_start_date"].ToString())));
              dbNews.setNewsEndDate(new DateTime(long.Parse(dataRow["news_end_date"].ToString())));
              dbNews.setAlreadyReadDiv(Convert.ToInt32(dataRow["already_read_div"] ));
             DbNewsList.Add(dbNews);
            }
            return DbNewsList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    // news ALLカウント
    public int countAll()
    {
        DbNews dbNews = null;
        List<DbNews> DbNewsList = new List<DbNews>();

        string sql = "SELECT count(*) as count FROM news " ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            // count(*) always gives one row, 0 when the table is empty, so Rows[0] exists.
            // Convert.ToInt32 throws OverflowException if the count passes int.MaxValue.
            return System.Convert.ToInt32(dt.Rows[0]["count"] );
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Returns at most limit rows after skipping offset rows; offset 10 and limit 5 gives the 11th
    /// to the 15th row. With no ORDER BY, page contents follow SQLite's row order, and a page past
    /// the end gives an empty list.
    /// </summary>
    public List<DbNews> findAll(int offset, int limit)
    {
        DbNews dbNews = null;
        List<DbNews> DbNewsList = new List<DbNews>();

        // LIMIT comes before OFFSET as SQLite requires, whatever the order of the method's
        // parameters.
        string sql = "SELECT news_id ,news_kind_div ,news_title ,news_note ,news_start_date ,news_end_date ,already_read_div FROM news  LIMIT ${limit} OFFSET ${offset} " ;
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
              dbNews = new DbNews();
              dbNews.setNewsId(Convert.ToInt32(dataRow["news_id"] ));
              dbNews.setNewsKindDiv(Convert.ToInt32(dataRow["news_kind_div"] ));
              dbNews.setNewsTitle(Convert.ToString(dataRow["news_title"] ));
              dbNews.setNewsNote(Convert.ToString(dataRow["news_note"] ));
              dbNews.setNewsStartDate(new DateTime(long.Parse(dataRow["news_start_date"].ToString())));
              dbNews.setNewsEndDate(new DateTime(long.Parse(dataRow["news_end_date"].ToString())));
              dbNews.setAlreadyReadDiv(Convert.ToInt32(dataRow["already_read_div"] ));
             DbNewsList.Add(dbNews);
            }
            return DbNewsList;

        }
        catch (SqliteException ex)
        {
            throw ex;

        }
    }

    /// <summary>
    /// A key lookup that returns a list: an empty list when no row has this news_id, and all
    /// matching rows otherwise.
    /// </summary>
    public List<DbNews> findByPrimaryKey(int newsId)
    {
        DbNews dbNews = null;
        List<DbNews> DbNewsList = new List<DbNews>();

        string sql = "SELECT news_id ,news_kind_div ,news_title ,news_note ,news_start_date ,news_end_date ,already_read_div FROM news WHERE  news_id = ${newsId}" ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("newsId",newsId);
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            foreach (DataRow dataRow in dt.Rows)
            {
              dbNews = new DbNews();
              dbNews.setNewsId(Convert.ToInt32(dataRow["news_id"] ));
              dbNews.setNewsKindDiv(Convert.ToInt32(dataRow["news_kind_div"] ));
              dbNews.setNewsTitle(Convert.ToString(dataRow["news_title"] ));
              dbNews.setNewsNote(Convert.ToString(dataRow["news_note"] ));
              dbNews.setNewsStartDate(new DateTime(long.Parse(dataRow["news_start_date"].ToString())));
              dbNews.setNewsEndDate(new DateTime(long.Parse(dataRow["news_end_date"].ToString())));
              dbNews.setAlreadyReadDiv(Convert.ToInt32(dataRow["already_read_div"] ));
             DbNewsList.Add(dbNews);
            }
            return DbNewsList;
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    // news カウント
    public int countByPrimaryKey(int newsId)
    {
        DbNews dbNews = null;
        List<DbNews> DbNewsList = new List<DbNews>();

        string sql = "SELECT count(*) as count FROM news WHERE  news_id = ${newsId}" ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("newsId",newsId);
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            // The result is 0 when the news_id is unused, so the method works as an existence
            // check before an insert or update.
            return System.Convert.ToInt32(dt.Rows[0]["count"] );
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Applies paging after the news_id filter. For example, offset 1 skips the first match, which
    /// for a single match leaves an empty list.
    /// </summary>
    public List<DbNews> findByPrimaryKey(int newsId, int offset, int limit)
    {
        DbNews dbNews = null;
        List<DbNews> DbNewsList = new List<DbNews>();

        string sql = "SELECT news_id ,news_kind_div ,news_title ,news_note ,news_start_date ,news_end_date ,already_read_div FROM news WHERE  news_id = ${newsId} LIMIT ${limit} OFFSET ${offset} " ;
        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("newsId",newsId);
            parameters.put("offset",offset);
            parameters.put("limit",limit);
            sql = parameters.replaceAllParameters(sql);

            //select
            DataTable dt = db.ExecuteQuery(sql);
            foreach (DataRow dataRow in dt.Rows)
            {
              dbNews = new DbNews();
              dbNews.setNewsId(Convert.ToInt32(dataRow["news_id"] ));
              dbNews.setNewsKindDiv(Convert.ToInt32(dataRow["news_kind_div"] ));
              dbNews.setNewsTitle(Convert.ToString(dataRow["news_title"] ));
              dbNews.setNewsNote(Convert.ToString(dataRow["news_note"] ));
              dbNews.setNewsStartDate(new DateTime(long.Parse(dataRow["news_start_date"].ToString())));
              dbNews.setNewsEndDate(new DateTime(long.Parse(dataRow["news_end_date"].ToString())));
              dbNews.setAlreadyReadDiv(Convert.ToInt32(dataRow["already_read_div"] ));
             DbNewsList.Add(dbNews);
            }
            return DbNewsList;

        }
        catch (SqliteException ex)
        {
            throw ex;

        }
    }

    /// <summary>
    /// newsId selects the row, and all seven columns, news_id included, are overwritten from the
    /// DTO. With newsId 3 and a DTO whose id is 8, row 3 becomes row 8. An unmatched newsId updates
    /// nothing and raises no error.
    /// </summary>
    public void updateByPrimaryKey(DbNews dbNews, int newsId)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("newsId",newsId);
        parameters.put("updatevalue_newsId",dbNews.getNewsId());
        parameters.put("updatevalue_newsKindDiv",dbNews.getNewsKindDiv());
        parameters.put("updatevalue_newsTitle",dbNews.getNewsTitle());
        parameters.put("updatevalue_newsNote",dbNews.getNewsNote());
        // Both dates go in as DateTime values, and the text replaceAllParameters makes of them
        // must later parse with long.Parse as a tick count, or the find methods fail on this row.
        parameters.put("updatevalue_newsStartDate",dbNews.getNewsStartDate());
        parameters.put("updatevalue_newsEndDate",dbNews.getNewsEndDate());
        parameters.put("updatevalue_alreadyReadDiv",dbNews.getAlreadyReadDiv());
        try
        {
            string sql = parameters.replaceAllParameters("UPDATE news SET " +
        "news_id = ${updatevalue_newsId}" +
        " ,news_kind_div = ${updatevalue_newsKindDiv}" +
        " ,news_title = ${updatevalue_newsTitle}" +
        " ,news_note = ${updatevalue_newsNote}" +
        " ,news_start_date = ${updatevalue_newsStartDate}" +
        " ,news_end_date = ${updatevalue_newsEndDate}" +
        " ,already_read_div = ${updatevalue_alreadyReadDiv}" +
 " WHERE  news_id = ${newsId}");
            //update
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Deletes every row with this news_id; an id with no row removes nothing and raises no error.
    /// </summary>
    public void deleteByPrimaryKey(int newsId)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("newsId",newsId);
        try
        {
            string sql = parameters.replaceAllParameters(
 "DELETE FROM news WHERE  news_id = ${newsId}");
            //delete
            DataTable dt = db.ExecuteQuery(sql);
        }
        catch (SqliteException ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Builds a full row from the DTO, with its news_id as the key; any field not set on the DTO
    /// goes in as its default of 0, null or DateTime.MinValue.
    /// </summary>
    public void insert(DbNews dbNews)
    {
        DaoParameters parameters = new DaoParameters();
        parameters.put("insertvalue_newsId",dbNews.getNewsId());
        parameters.put("insertvalue_newsKindDiv",dbNews.getNewsKindDiv());
        parameters.put("insertvalue_newsTitle",dbNews.getNewsTitle());
        parameters.put("insertvalue_newsNote",dbNews.getNewsNote());
        parameters.put("insertvalue_newsStartDate",dbNews.getNewsStartDate());
        parameters.put("insertvalue_newsEndDate",dbNews.getNewsEndDate());
        parameters.put("insertvalue_alreadyReadDiv",dbNews.getAlreadyReadDiv());
        try
        {
            // SQLite pairs the seven column names with the seven placeholders by position, so both
            // lists must keep the same order when a column is added or moved.
            string sql = parameters.replaceAllParameters("INSERT INTO news ( " +
              "news_id" +
             " ,news_kind_div" +
             " ,news_title" +
             " ,news_note" +
             " ,news_start_date" +
             " ,news_end_date" +
             " ,already_read_div" +
             " " +
             " ) VALUES ( " +
              "${insertvalue_newsId}" +
             " ,${insertvalue_newsKindDiv}" +
             " ,${insertvalue_newsTitle}" +
             " ,${insertvalue_newsNote}" +
             " ,${insertvalue_newsStartDate}" +
             " ,${insertvalue_newsEndDate}" +
             " ,${insertvalue_alreadyReadDiv}" +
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
