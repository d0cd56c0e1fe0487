/*
 * Reads image_contents_group rows for one service through the SqliteDatabase given to the
 * constructor. It keeps only rows with active_div = 1 and delete_div other than 1. Each method
 * fills ${name} placeholders through DaoParameters and runs the resulting text with ExecuteQuery.
 * Both findIsActive overloads copy each DataRow field by field into a new
 * DbProcessArImageImageContentsGroup. countIsActive counts the same row set, so the pages fetched
 * by the three-argument findIsActive can be planned. A group's contentsGroupId is the value that
 * the contents DAO's findByContentsGroupId takes.
 */
using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The only state is db; every method builds its own parameters and list, so calls do not affect
/// each other.
/// </summary>
public class DbProcessArImageImageContentsGroupDaoImpl : DbProcessArImageImageContentsGroupDao
{
    /// <summary> データベース操作クラスのインスタンス </summary>
    private SqliteDatabase db;


    /// <summary>
    /// The db given here is stored without checks and used by all three queries.
    /// </summary>
    public DbProcessArImageImageContentsGroupDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }

    /// <summary>
    /// サービス別・稼働表示グループ別を参照
    /// </summary>
    /// <returns>DbProcessArImageImageContentsGroupに追加</returns>
    public List<DbProcessArImageImageContentsGroup> findIsActive(int serviceId)
    {
        // ImageContentsGroup
        DbProcessArImageImageContentsGroup dbProcessArImageImageContentsGroup = null;
        // Starts empty, so a service with no active groups yields an empty list rather than null.
        List<DbProcessArImageImageContentsGroup> dbProcessArImageImageContentsGroupList = new List<DbProcessArImageImageContentsGroup>();
        // 実行SQL記述
        string sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,play_div ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div ,sensing_data_size FROM image_contents_group WHERE  service_id = ${serviceId} AND  active_div = 1 AND  delete_div <> 1";
        // Both conditions must hold, so a row whose active_div is NULL or anything but 1 is left
        // out. A NULL delete_div also fails delete_div <> 1 under SQL's three-valued logic.
        try
        {
            // パラメーター置換
            DaoParameters parameters = new DaoParameters();
            parameters.put("serviceId", serviceId);
            // The rewritten text returned here replaces sql and is what ExecuteQuery runs, so the
            // key name must match the ${serviceId} placeholder exactly.
            sql = parameters.replaceAllParameters(sql);
            // パラメーターをセットしてSQL実行
            DataTable data = db.ExecuteQuery(sql);
            // データをDbProcessArImageImageContentsGroupに格納する
            foreach (DataRow d in data.Rows)
            {
                // One new object per row. A column name used below that is not in the SELECT list
                // makes the DataRow indexer throw ArgumentException.
                dbProcessArImageImageContentsGroup = new DbProcessArImageImageContentsGroup();
                dbProcessArImageImageContentsGroup.setContentsGroupId(Convert.ToInt32(d["contents_group_id"]));
                dbProcessArImageImageContentsGroup.setContentsGroupName(Convert.ToString(d["contents_group_name"]));
                dbProcessArImageImageContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(d["contents_group_icon_picture_size"]));
                dbProcessArImageImageContentsGroup.setDisplayTitle(Convert.ToString(d["display_title"]));
                dbProcessArImageImageContentsGroup.setDisplayTelop(Convert.ToString(d["display_telop"]));
                dbProcessArImageImageContentsGroup.setInfomationTitle(Convert.ToString(d["infomation_title"]));
                dbProcessArImageImageContentsGroup.setInfomationNote(Convert.ToString(d["infomation_note"]));
                // Integer columns pass through Convert.ToInt32, which throws InvalidCastException
                // for NULL and OverflowException for values outside int range.
                dbProcessArImageImageContentsGroup.setServiceId(Convert.ToInt32(d["service_id"]));
                dbProcessArImageImageContentsGroup.setPlayDiv(Convert.ToInt32(d["play_div"]));
                dbProcessArImageImageContentsGroup.setTwitterHashtag(Convert.ToString(d["twitter_hashtag"]));
                dbProcessArImageImageContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(d["snapshot_picture_insert_div"]));
                dbProcessArImageImageContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(d["snapshot_picture_insert_word"]));
                dbProcessArImageImageContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(d["snapshot_picture_insert_picture_size"]));
                dbProcessArImageImageContentsGroup.setBackToDiv(Convert.ToInt32(d["back_to_div"]));
                // Text columns use Convert.ToString, which turns a NULL into an empty string.
                dbProcessArImageImageContentsGroup.setBackToAddress(Convert.ToString(d["back_to_address"]));
                dbProcessArImageImageContentsGroup.setTel(Convert.ToString(d["tel"]));
                dbProcessArImageImageContentsGroup.setWeb(Convert.ToString(d["web"]));
                dbProcessArImageImageContentsGroup.setPublishStartDateDiv(Convert.ToInt32(d["publish_start_date_div"]));
                // Tick count to DateTime: the column text is parsed as long and added to
                // DateTime's zero value, so 10000000 ticks gives 0001-01-01 00:00:01. A NULL gives
                // empty text, and long.Parse then throws FormatException.
                dbProcessArImageImageContentsGroup.setPublishStartDate(new DateTime().AddTicks(long.Parse(d["publish_start_date"].ToString())));
                dbProcessArImageImageContentsGroup.setPublishEndDateDiv(Convert.ToInt32(d["publish_end_date_div"]));
                dbProcessArImageImageContentsGroup.setPublishEndDate(new DateTime().AddTicks(long.Parse(d["publish_end_date"].ToString())));
                dbProcessArImageImageContentsGroup.setInsertDate(new DateTime().AddTicks(long.Parse(d["insert_date"].ToString())));
                dbProcessArImageImageContentsGroup.setLastUpdateDate(new DateTime().AddTicks(long.Parse(d["last_update_date"].ToString())));
                dbProcessArImageImageContentsGroup.setDeleteDiv(Convert.ToInt32(d["delete_div"]));
                dbProcessArImageImageContentsGroup.setActiveDiv(Convert.ToInt32(d["active_div"]));
                dbProcessArImageImageContentsGroup.setSensingDataSize(Convert.ToInt32(d["sensing_data_size"]));
                // ImageContentsGroupにImageContentsGroupを追加
                dbProcessArImageImageContentsGroupList.Add(dbProcessArImageImageContentsGroup);
            }
            // 戻り値を返す
            return dbProcessArImageImageContentsGroupList;
        }
        catch (SqliteException e)
        {
            // Only SqliteException is caught and thrown again; mapping errors leave directly, and
            // in both cases no partial list is returned.
            throw e;
        }
    }

    /// <summary>
    /// サービス別・稼働表示グループ別をカウント
    /// </summary>
    /// <returns>件数</returns>
    public int countIsActive(int serviceId)
    {
        // 実行SQL記述
        string sql = "SELECT count(*) as count FROM image_contents_group WHERE  service_id = ${serviceId} AND  active_div = 1 AND  delete_div <> 1";
        // Same WHERE clause as findIsActive, so the count equals the length of the unpaged list
        // for the same service.
        try
        {
            // パラメーター置換
            DaoParameters parameters = new DaoParameters();
            parameters.put("serviceId", serviceId);
            sql = parameters.replaceAllParameters(sql);
            // パラメーターをセットしてSQL実行
            DataTable data = db.ExecuteQuery(sql);
            // count(*) with no GROUP BY returns a single row even when nothing matches, so Rows[0]
            // is present and 0 is returned in that case.
            return Convert.ToInt32(data.Rows[0]["count"]);
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }

    /// <summary>
    /// サービス別・稼働表示グループ別を参照(ページング対応)
    /// </summary>
    /// <returns>DbProcessArImageImageContentsGroupに追加</returns>
    public List<DbProcessArImageImageContentsGroup> findIsActive(int serviceId, int offset, int limit)
    {
        // ImageContentsGroup
        DbProcessArImageImageContentsGroup dbProcessArImageImageContentsGroup = null;
        List<DbProcessArImageImageContentsGroup> dbProcessArImageImageContentsGroupList = new List<DbProcessArImageImageContentsGroup>();
        // 実行SQL記述
        string sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,play_div ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div ,sensing_data_size FROM image_contents_group WHERE  service_id = ${serviceId} AND  active_div = 1 AND  delete_div <> 1 LIMIT ${limit} OFFSET ${offset} ";
        // LIMIT and OFFSET apply after the filter: offset 40 and limit 20 skip 40 matching rows
        // and return at most 20. There is no ORDER BY, so page contents follow SQLite's row order,
        // and SQLite treats a negative limit as no upper bound.
        try
        {
            // パラメーター置換
            DaoParameters parameters = new DaoParameters();
            parameters.put("serviceId", serviceId);
            parameters.put("offset", offset);
            // The three keys must match the ${serviceId}, ${offset} and ${limit} placeholders in
            // sql.
            parameters.put("limit", limit);
            sql = parameters.replaceAllParameters(sql);
            // パラメーターをセットしてSQL実行
            DataTable data = db.ExecuteQuery(sql);
            // データをDbProcessArImageImageContentsGroupに格納する
            foreach (DataRow d in data.Rows)
            {
                // The mapping matches findIsActive(int), so changing columns means editing the
                // SELECT text and the setter list in both overloads.
                dbProcessArImageImageContentsGroup = new DbProcessArImageImageContentsGroup();
                dbProcessArImageImageContentsGroup.setContentsGroupId(Convert.ToInt32(d["contents_group_id"]));
                dbProcessArImageImageContentsGroup.setContentsGroupName(Convert.ToString(d["contents_group_name"]));
                dbProcessArImageImageContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(d["contents_group_icon_picture_size"]));
                dbProcessArImageImageContentsGroup.setDisplayTitle(Convert.ToString(d["display_title"]));
                dbProcessArImageImageContentsGroup.setDisplayTelop(Convert.ToString(d["display_telop"]));
                dbProcessArImageImageContentsGroup.setInfomationTitle(Convert.ToString(d["infomation_title"]));
                dbProcessArImageImageContentsGroup.setInfomationNote(Convert.ToString(d["infomation_note"]));
                dbProcessArImageImageContentsGroup.setServiceId(Convert.ToInt32(d["service_id"]));
                dbProcessArImageImageContentsGroup.setPlayDiv(Convert.ToInt32(d["play_div"]));
                dbProcessArImageImageContentsGroup.setTwitterHashtag(Convert.ToString(d["twitter_hashtag"]));
                dbProcessArImageImageContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(d["snapshot_picture_insert_div"]));
                dbProcessArImageImageContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(d["snapshot_picture_insert_word"]));
                dbProcessArImageImageContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(d["snapshot_picture_insert_picture_size"]));
                dbProcessArImageImageContentsGroup.setBackToDiv(Convert.ToInt32(d["back_to_div"]));
                dbProcessArImageImageContentsGroup.setBackToAddress(Convert.ToString(d["back_to_address"]));
                dbProcessArImageImageContentsGroup.setTel(Convert.ToString(d["tel"]));
                dbProcessArImageImageContentsGroup.setWeb(Convert.ToString(d["web"]));
                dbProcessArImageImageContentsGroup.setPublishStartDateDiv(Convert.ToInt32(d["publish_start_date_div"]));
                dbProcessArImageImageContentsGroup.setPublishStartDate(new DateTime().AddTicks(long.Parse(d["publish_start_date"].ToString())));
                dbProcessArImageImageContentsGroup.setPublishEndDateDiv(Convert.ToInt32(d["publish_end_date_div"]));
                dbProcessArImageImageContentsGroup.setPublishEndDate(new DateTime().AddTicks(long.Parse(d["publish_end_date"].ToString())));
                dbProcessArImageImageContentsGroup.setInsertDate(new DateTime().AddTicks(long.Parse(d["insert_date"].ToString())));
                dbProcessArImageImageContentsGroup.setLastUpdateDate(new DateTime().AddTicks(long.Parse(d["last_update_date"].ToString())));
                dbProcessArImageImageContentsGroup.setDeleteDiv(Convert.ToInt32(d["delete_div"]));
                dbProcessArImageImageContentsGroup.setActiveDiv(Convert.ToInt32(d["active_div"]));
                dbProcessArImageImageContentsGroup.setSensingDataSize(Convert.ToInt32(d["sensing_data_size"]));
                // ImageContentsGroupにImageContentsGroupを追加
                dbProcessArImageImageContentsGroupList.Add(dbProcessArImageImageContentsGroup);
            }
            // 戻り値を返す
            return dbProcessArImageImageContentsGroupList;
        }
        catch (SqliteException e)
        {
            // Same handler as the other methods: SqliteException goes back to the caller.
            throw e;
        }
    }
}
