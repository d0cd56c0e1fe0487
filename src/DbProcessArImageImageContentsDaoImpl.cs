/*
 * Reads image_contents rows for one contents group through the SqliteDatabase given to the
 * constructor, skipping rows whose delete_div is 1. Each query follows the same path: a SQL string
 * with ${name} placeholders is handed with its values to DaoParameters, and the rewritten text
 * goes to ExecuteQuery. Every DataRow of the result is then copied column by column into a new
 * DbProcessArImageImageContents. The two find overloads differ only in the LIMIT/OFFSET clause,
 * and countByContentsGroupId counts the same row set without loading it. SqliteException is passed
 * back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The only state is db. Each call builds its own DaoParameters and result list, so repeated calls
/// do not affect one another.
/// </summary>
public class DbProcessArImageImageContentsDaoImpl : DbProcessArImageImageContentsDao
{
    /// <summary> データベース操作クラスのインスタンス </summary>
    private SqliteDatabase db;

    /// <summary>
    /// The db passed in is stored without a check and used by every query, so a null only fails at
    /// the first query.
    /// </summary>
    public DbProcessArImageImageContentsDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }

    /// <summary>
    /// コンテンツグループ別を参照
    /// </summary>
    /// <returns>DbProcessArImageImageContentsに追加</returns>
    public List<DbProcessArImageImageContents> findByContentsGroupId(int contentsGroupId)
    {
        // ImageContents
        DbProcessArImageImageContents dbProcessArImageImageContents = null;
        // Created before the query runs, so a group with no matching rows yields an empty list,
        // never null.
        List<DbProcessArImageImageContents> dbProcessArImageImageContentsList = new List<DbProcessArImageImageContents>();
        // 実行SQL記述
        string sql = "SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,sensing_image_width ,sensing_image_height ,download_div ,play_div ,watch_checking_div ,marker_view_div ,marker_count FROM image_contents WHERE  contents_group_id = ${contentsGroupId} AND  delete_div <> 1";
        // The WHERE clause keeps rows whose delete_div differs from 1. Under SQL's three-valued
        // logic a NULL delete_div also fails delete_div <> 1, so such rows are dropped too.
        try
        {
            // パラメーター置換
            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsGroupId", contentsGroupId);
            // The text returned here replaces sql and is what ExecuteQuery runs, so the key put
            // above must match the ${contentsGroupId} placeholder exactly.
            sql = parameters.replaceAllParameters(sql);
            // パラメーターをセットしてSQL実行
            DataTable data = db.ExecuteQuery(sql);
            // データをDbProcessArImageImageContentsに格納する
            foreach (DataRow d in data.Rows)
            {
                // A new object per row keeps list entries independent; the variable declared above
                // is reassigned before each Add.
                dbProcessArImageImageContents = new DbProcessArImageImageContents();
                // Each setter reads one column by name, so a name missing from the SELECT list
                // makes the DataRow indexer throw ArgumentException. Convert.ToInt32 throws on
                // NULL and on values outside int range.
                dbProcessArImageImageContents.setContentsId(Convert.ToInt32(d["contents_id"]));
                dbProcessArImageImageContents.setContentsName(Convert.ToString(d["contents_name"]));
                dbProcessArImageImageContents.setContentsIconPictureSize(Convert.ToInt32(d["contents_icon_picture_size"]));
                dbProcessArImageImageContents.setDisplayTitle(Convert.ToString(d["display_title"]));
                dbProcessArImageImageContents.setDisplayTelop(Convert.ToString(d["display_telop"]));
                dbProcessArImageImageContents.setInfomationTitle(Convert.ToString(d["infomation_title"]));
                dbProcessArImageImageContents.setInfomationNote(Convert.ToString(d["infomation_note"]));
                dbProcessArImageImageContents.setTwitterHashtag(Convert.ToString(d["twitter_hashtag"]));
                dbProcessArImageImageContents.setSnapshotPictureInsertDiv(Convert.ToInt32(d["snapshot_picture_insert_div"]));
                dbProcessArImageImageContents.setSnapshotPictureInsertWord(Convert.ToString(d["snapshot_picture_insert_word"]));
                dbProcessArImageImageContents.setSnapshotPictureInsertPictureSize(Convert.ToInt32(d["snapshot_picture_insert_picture_size"]));
                dbProcessArImageImageContents.setTel(Convert.ToString(d["tel"]));
                dbProcessArImageImageContents.setWeb(Convert.ToString(d["web"]));
                dbProcessArImageImageContents.setContentsGroupId(Convert.ToInt32(d["contents_group_id"]));
                dbProcessArImageImageContents.setDownloadPriority(Convert.ToInt32(d["download_priority"]));
                dbProcessArImageImageContents.setPublishStartDateDiv(Convert.ToInt32(d["publish_start_date_div"]));
                // Date columns hold tick counts. The value is turned into text, parsed as long and
                // added to DateTime's zero value. A NULL gives empty text and long.Parse throws
                // FormatException, and a count past DateTime.MaxValue throws
                // ArgumentOutOfRangeException.
                dbProcessArImageImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(d["publish_start_date"].ToString())));
                dbProcessArImageImageContents.setPublishEndDateDiv(Convert.ToInt32(d["publish_end_date_div"]));
                dbProcessArImageImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(d["publish_end_date"].ToString())));
                dbProcessArImageImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(d["insert_date"].ToString())));
                dbProcessArImageImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(d["last_update_date"].ToString())));
                dbProcessArImageImageContents.setDeleteDiv(Convert.ToInt32(d["delete_div"]));
                dbProcessArImageImageContents.setSensingImageWidth(Convert.ToInt32(d["sensing_image_width"]));
                dbProcessArImageImageContents.setSensingImageHeight(Convert.ToInt32(d["sensing_image_height"]));
                dbProcessArImageImageContents.setDownloadDiv(Convert.ToInt32(d["download_div"]));
                dbProcessArImageImageContents.setPlayDiv(Convert.ToInt32(d["play_div"]));
                dbProcessArImageImageContents.setWatchCheckingDiv(Convert.ToInt32(d["watch_checking_div"]));
                dbProcessArImageImageContents.setMarkerViewDiv(Convert.ToInt32(d["marker_view_div"]));
                dbProcessArImageImageContents.setMarkerCount(Convert.ToInt32(d["marker_count"]));
                // ImageContentsにImageContentsを追加
                dbProcessArImageImageContentsList.Add(dbProcessArImageImageContents);
            }
            // 戻り値を返す
            return dbProcessArImageImageContentsList;
        }
        catch (SqliteException e)
        {
            // Only SqliteException is caught and thrown again here. Conversion errors from the
            // mapping leave the method directly, and in neither case is a partial list returned.
            throw e;
        }
    }

    /// <summary>
    /// コンテンツグループ別をカウント
    /// </summary>
    /// <returns>件数</returns>
    public int countByContentsGroupId(int contentsGroupId)
    {
        // 実行SQL記述
        string sql = "SELECT count(*) as count FROM image_contents WHERE  contents_group_id = ${contentsGroupId} AND  delete_div <> 1";
        // Same filter as findByContentsGroupId, so the count equals the length of the unpaged list
        // for the same id.
        try
        {
            // パラメーター置換
            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsGroupId", contentsGroupId);
            sql = parameters.replaceAllParameters(sql);
            // パラメーターをセットしてSQL実行
            DataTable data = db.ExecuteQuery(sql);
            // count(*) without GROUP BY always yields exactly one row, so Rows[0] exists and the
            // result is 0 when nothing matches. Convert.ToInt32 narrows the integer the driver
            // returns.
            return Convert.ToInt32(data.Rows[0]["count"]);
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }

    /// <summary>
    /// コンテンツグループ別を参照(ページング対応)
    /// </summary>
    /// <returns>DbProcessArImageImageContentsに追加</returns>
    public List<DbProcessArImageImageContents> findByContentsGroupId(int contentsGroupId, int offset, int limit)
    {
        // ImageContents
        DbProcessArImageImageContents dbProcessArImageImageContents = null;
        List<DbProcessArImageImageContents> dbProcessArImageImageContentsList = new List<DbProcessArImageImageContents>();
        // 実行SQL記述
        string sql = "SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,sensing_image_width ,sensing_image_height ,download_div ,play_div ,watch_checking_div ,marker_view_div ,marker_count FROM image_contents WHERE  contents_group_id = ${contentsGroupId} AND  delete_div <> 1 LIMIT ${limit} OFFSET ${offset} ";
        // LIMIT and OFFSET apply after the same WHERE clause: offset 20 and limit 10 skip 20
        // matching rows and return at most the next 10. The query has no ORDER BY, so the rows on
        // each page follow SQLite's row order. SQLite treats a negative limit as no upper bound.
        try
        {
            // パラメーター置換
            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsGroupId", contentsGroupId);
            parameters.put("offset", offset);
            // offset and limit must be put under the exact names used in the trailing LIMIT
            // ${limit} OFFSET ${offset} text.
            parameters.put("limit", limit);
            sql = parameters.replaceAllParameters(sql);
            // パラメーターをセットしてSQL実行
            DataTable data = db.ExecuteQuery(sql);
            // データをDbProcessArImageImageContentsに格納する
            foreach (DataRow d in data.Rows)
            {
                // The mapping is identical to findByContentsGroupId(int), so a column change means
                // editing both the SELECT text and the setter list in both overloads.
                dbProcessArImageImageContents = new DbProcessArImageImageContents();
                dbProcessArImageImageContents.setContentsId(Convert.ToInt32(d["contents_id"]));
                dbProcessArImageImageContents.setContentsName(Convert.ToString(d["contents_name"]));
                dbProcessArImageImageContents.setContentsIconPictureSize(Convert.ToInt32(d["contents_icon_picture_size"]));
                dbProcessArImageImageContents.setDisplayTitle(Convert.ToString(d["display_title"]));
                dbProcessArImageImageContents.setDisplayTelop(Convert.ToString(d["display_telop"]));
                dbProcessArImageImageContents.setInfomationTitle(Convert.ToString(d["infomation_title"]));
                dbProcessArImageImageContents.setInfomationNote(Convert.ToString(d["infomation_note"]));
                dbProcessArImageImageContents.setTwitterHashtag(Convert.ToString(d["twitter_hashtag"]));
                dbProcessArImageImageContents.setSnapshotPictureInsertDiv(Convert.ToInt32(d["snapshot_picture_insert_div"]));
                dbProcessArImageImageContents.setSnapshotPictureInsertWord(Convert.ToString(d["snapshot_picture_insert_word"]));
                dbProcessArImageImageContents.setSnapshotPictureInsertPictureSize(Convert.ToInt32(d["snapshot_picture_insert_picture_size"]));
                dbProcessArImageImageContents.setTel(Convert.ToString(d["tel"]));
                dbProcessArImageImageContents.setWeb(Convert.ToString(d["web"]));
                dbProcessArImageImageContents.setContentsGroupId(Convert.ToInt32(d["contents_group_id"]));
                dbProcessArImageImageContents.setDownloadPriority(Convert.ToInt32(d["download_priority"]));
                dbProcessArImageImageContents.setPublishStartDateDiv(Convert.ToInt32(d["publish_start_date_div"]));
                dbProcessArImageImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(d["publish_start_date"].ToString())));
                dbProcessArImageImageContents.setPublishEndDateDiv(Convert.ToInt32(d["publish_end_date_div"]));
                dbProcessArImageImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(d["publish_end_date"].ToString())));
                dbProcessArImageImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(d["insert_date"].ToString())));
                dbProcessArImageImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(d["last_update_date"].ToString())));
                dbProcessArImageImageContents.setDeleteDiv(Convert.ToInt32(d["delete_div"]));
                dbProcessArImageImageContents.setSensingImageWidth(Convert.ToInt32(d["sensing_image_width"]));
                dbProcessArImageImageContents.setSensingImageHeight(Convert.ToInt32(d["sensing_image_height"]));
                dbProcessArImageImageContents.setDownloadDiv(Convert.ToInt32(d["download_div"]));
                dbProcessArImageImageContents.setPlayDiv(Convert.ToInt32(d["play_div"]));
                dbProcessArImageImageContents.setWatchCheckingDiv(Convert.ToInt32(d["watch_checking_div"]));
                dbProcessArImageImageContents.setMarkerViewDiv(Convert.ToInt32(d["marker_view_div"]));
                dbProcessArImageImageContents.setMarkerCount(Convert.ToInt32(d["marker_count"]));
                // ImageContentsにImageContentsを追加
                dbProcessArImageImageContentsList.Add(dbProcessArImageImageContents);
            }
            // 戻り値を返す
            return dbProcessArImageImageContentsList;
        }
        catch (SqliteException e)
        {
            // As in the other methods, only SqliteException passes through this handler.
            throw e;
        }
    }


}
