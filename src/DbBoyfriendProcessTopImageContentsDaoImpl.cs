/*
 * Reads image_contents rows whose contents_id is one of 1 through 7 and whose delete_div is not 1.
 * It can return all of them, one page of them, or only those whose watch_checking_div equals 1,
 * and it can count either set. Every method builds a fixed SQL string, passes it through
 * replaceAllParameters on a new DaoParameters, and runs it on the SqliteDatabase given to the
 * constructor. Find methods turn each DataRow into a new DbBoyfriendProcessTopImageContents column
 * by column, and count methods read the single aggregate row. Each count shares its WHERE clause
 * with the matching finds, so a count followed by paged finds covers the same rows as the unpaged
 * find, provided the table does not change in between.
 */
using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The only state is the database handle, so one instance can serve repeated calls, and each call
/// builds its own SQL and parameters.
/// </summary>
public class DbBoyfriendProcessTopImageContentsDaoImpl : DbBoyfriendProcessTopImageContentsDao {

    /// <summary>
    /// Set once by the constructor and used by every query. The class never opens or closes it, so
    /// the caller owns its lifetime.
    /// </summary>
    private SqliteDatabase db;
    /// <summary>
    /// Stores the handle without checking it, so a null handle only shows up when a method first
    /// runs a query.
    /// </summary>
    public DbBoyfriendProcessTopImageContentsDaoImpl (SqliteDatabase db) {
        this.db = db;
    }

    /// <summary>
    /// Returns every matching row in one list. The query has no ORDER BY, so the order is whatever
    /// SQLite produces. With no matches the list is empty, not null.
    /// </summary>
    public List<DbBoyfriendProcessTopImageContents> findAll () {
        
        //初期値を設定
        DbBoyfriendProcessTopImageContents    dbBoyfriendProcessTopImageContents = null;
        // The list exists before the query runs, so an empty result still returns a usable list.
        List<DbBoyfriendProcessTopImageContents>     ret = new List<DbBoyfriendProcessTopImageContents>();
        //SQL文を設定
        string sql = "SELECT contents_id " + 
        ",contents_name " + 
        ",contents_icon_picture_size " + 
        ",display_title " + 
        ",display_telop " + 
        ",infomation_title " + 
        ",infomation_note " + 
        ",twitter_hashtag " + 
        ",snapshot_picture_insert_div " + 
        ",snapshot_picture_insert_word " + 
        ",snapshot_picture_insert_picture_size " + 
        ",tel " + 
        ",web " + 
        ",contents_group_id " + 
        ",download_priority " + 
        ",publish_start_date_div " + 
        ",publish_start_date " + 
        ",publish_end_date_div " + 
        ",publish_end_date " + 
        ",insert_date " + 
        ",last_update_date " + 
        ",delete_div " + 
        ",sensing_image_width " + 
        ",sensing_image_height " + 
        ",download_div " + 
        ",play_div " + 
        ",watch_checking_div " + 
        ",marker_view_div " + 
        ",marker_count FROM image_contents WHERE  contents_id in (1, 2, 3, 4, 5, 6, 7) AND  delete_div <> 1";


        //パラメータクラスのインスタンスを作成し、引数のプロパティを割り当てる
        DaoParameters parameters = new DaoParameters();


        //SQLを生成し実行する
        try {
            // This SQL has no ${...} placeholders and the parameter set is empty; it takes the
            // same route as the paged version.
            sql = parameters.replaceAllParameters(sql);
            // delete_div <> 1 also drops rows whose delete_div is NULL, because a comparison with
            // NULL is not true in SQL. Contents ids outside 1 through 7 are never returned,
            // whatever their flags.
            DataTable dt = db.ExecuteQuery(sql);
            // Each DataRow becomes one object. The column names read below must match the names in
            // the SELECT list, because the DataRow indexer throws ArgumentException for an unknown
            // column.
            foreach (DataRow dr in dt.Rows) 
            {
                // A new object is needed for every row: the list stores references, so reusing one
                // instance would make every entry show the last row.
                dbBoyfriendProcessTopImageContents = new DbBoyfriendProcessTopImageContents();
                // Convert.ToInt32 throws on a DBNull value, so a NULL in any int column ends the
                // whole call with no list returned.
                dbBoyfriendProcessTopImageContents.setContentsId(System.Convert.ToInt32(dr["contents_id"]));
                // Convert.ToString does not throw on a DBNull value, so text columns tolerate
                // NULLs where int columns do not.
                dbBoyfriendProcessTopImageContents.setContentsName(System.Convert.ToString(dr["contents_name"]));
                dbBoyfriendProcessTopImageContents.setContentsIconPictureSize(System.Convert.ToInt32(dr["contents_icon_picture_size"]));
                dbBoyfriendProcessTopImageContents.setDisplayTitle(System.Convert.ToString(dr["display_title"]));
                dbBoyfriendProcessTopImageContents.setDisplayTelop(System.Convert.ToString(dr["display_telop"]));
                dbBoyfriendProcessTopImageContents.setInfomationTitle(System.Convert.ToString(dr["infomation_title"]));
                dbBoyfriendProcessTopImageContents.setInfomationNote(System.Convert.ToString(dr["infomation_note"]));
                dbBoyfriendProcessTopImageContents.setTwitterHashtag(System.Convert.ToString(dr["twitter_hashtag"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertDiv(System.Convert.ToInt32(dr["snapshot_picture_insert_div"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertWord(System.Convert.ToString(dr["snapshot_picture_insert_word"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertPictureSize(System.Convert.ToInt32(dr["snapshot_picture_insert_picture_size"]));
                dbBoyfriendProcessTopImageContents.setTel(System.Convert.ToString(dr["tel"]));
                dbBoyfriendProcessTopImageContents.setWeb(System.Convert.ToString(dr["web"]));
                dbBoyfriendProcessTopImageContents.setContentsGroupId(System.Convert.ToInt32(dr["contents_group_id"]));
                dbBoyfriendProcessTopImageContents.setDownloadPriority(System.Convert.ToInt32(dr["download_priority"]));
                dbBoyfriendProcessTopImageContents.setPublishStartDateDiv(System.Convert.ToInt32(dr["publish_start_date_div"]));
                // Dates are stored as tick counts: the column's text form is parsed to a long and
                // added to default(DateTime), so 10000000 gives 00:00:01 on 0001-01-01.
                // Non-integer text makes long.Parse throw FormatException, and a count beyond
                // DateTime's range makes AddTicks throw ArgumentOutOfRangeException. Neither is a
                // SqliteException, so both pass the catch below untouched.
                dbBoyfriendProcessTopImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(dr["publish_start_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setPublishEndDateDiv(System.Convert.ToInt32(dr["publish_end_date_div"]));
                dbBoyfriendProcessTopImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(dr["publish_end_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(dr["insert_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(dr["last_update_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setDeleteDiv(System.Convert.ToInt32(dr["delete_div"]));
                dbBoyfriendProcessTopImageContents.setSensingImageWidth(System.Convert.ToInt32(dr["sensing_image_width"]));
                dbBoyfriendProcessTopImageContents.setSensingImageHeight(System.Convert.ToInt32(dr["sensing_image_height"]));
                dbBoyfriendProcessTopImageContents.setDownloadDiv(System.Convert.ToInt32(dr["download_div"]));
                dbBoyfriendProcessTopImageContents.setPlayDiv(System.Convert.ToInt32(dr["play_div"]));
                dbBoyfriendProcessTopImageContents.setWatchCheckingDiv(System.Convert.ToInt32(dr["watch_checking_div"]));
                dbBoyfriendProcessTopImageContents.setMarkerViewDiv(System.Convert.ToInt32(dr["marker_view_div"]));
                dbBoyfriendProcessTopImageContents.setMarkerCount(System.Convert.ToInt32(dr["marker_count"]));
                // Rows are added in the order the DataTable holds them, which is the order the
                // query returned them.
                ret.Add (dbBoyfriendProcessTopImageContents);
            }
            // Only SqliteException is caught, and it is thrown on to the caller. On any failure
            // the partly built list is not returned.
            return ret;
        } catch (SqliteException e) {
            //DB操作でエラーが発生した時は、エラーとして通知する
            throw e;
        }

    }

    /// <summary>
    /// Counts the same rows findAll returns, using the same WHERE clause. If either clause is
    /// edited the other has to follow, or paging against this count will skip or repeat rows.
    /// </summary>
    public int countAll () {
        
        //SQL文を設定
        string sql = "SELECT count(*) as count FROM image_contents WHERE  contents_id in (1, 2, 3, 4, 5, 6, 7) AND  delete_div <> 1";


        //パラメータクラスのインスタンスを作成し、引数のプロパティを割り当てる
        DaoParameters parameters = new DaoParameters();


        //SQLを生成し実行する
        try {
            // The count SQL takes no parameters, so the new DaoParameters stays empty.
            sql = parameters.replaceAllParameters(sql);
            DataTable dt = db.ExecuteQuery(sql);
            // count(*) without GROUP BY always yields exactly one row, so Rows[0] exists even when
            // nothing matches, and the result is then 0.
            return System.Convert.ToInt32(dt.Rows[0]["count"]);
        } catch (SqliteException e) {
            //DB操作でエラーが発生した時は、エラーとして通知する
            throw e;
        }

    }

    /// <summary>
    /// Returns one page of the rows findAll returns. With 7 matching rows and limit 3, offsets 0, 3
    /// and 6 give 3, 3 and 1 rows, and offset 9 gives an empty list. Without ORDER BY, SQLite's
    /// scan order decides which rows land on which page, and a negative limit means no upper bound.
    /// </summary>
    public List<DbBoyfriendProcessTopImageContents> findAll (int offset, int limit) {
        
        //初期値を設定
        DbBoyfriendProcessTopImageContents    dbBoyfriendProcessTopImageContents = null;
        List<DbBoyfriendProcessTopImageContents>     ret = new List<DbBoyfriendProcessTopImageContents>();
        //SQL文を設定
        string sql = "SELECT contents_id " + 
        ",contents_name " + 
        ",contents_icon_picture_size " + 
        ",display_title " + 
        ",display_telop " + 
        ",infomation_title " + 
        ",infomation_note " + 
        ",twitter_hashtag " + 
        ",snapshot_picture_insert_div " + 
        ",snapshot_picture_insert_word " + 
        ",snapshot_picture_insert_picture_size " + 
        ",tel " + 
        ",web " + 
        ",contents_group_id " + 
        ",download_priority " + 
        ",publish_start_date_div " + 
        ",publish_start_date " + 
        ",publish_end_date_div " + 
        ",publish_end_date " + 
        ",insert_date " + 
        ",last_update_date " + 
        ",delete_div " + 
        ",sensing_image_width " + 
        ",sensing_image_height " + 
        ",download_div " + 
        ",play_div " + 
        ",watch_checking_div " + 
        ",marker_view_div " + 
        ",marker_count FROM image_contents WHERE  contents_id in (1, 2, 3, 4, 5, 6, 7) AND  delete_div <> 1 LIMIT ${limit} OFFSET ${offset} ";


        //パラメータクラスのインスタンスを作成し、引数のプロパティを割り当てる
        DaoParameters parameters = new DaoParameters();
        // The keys match the ${offset} and ${limit} placeholders in the template and are put
        // before replaceAllParameters runs on it.
        parameters.put("offset", offset);
        parameters.put("limit", limit);


        //SQLを生成し実行する
        try {
            // SQLite's syntax puts LIMIT before OFFSET, as the template does; writing OFFSET first
            // would not parse.
            sql = parameters.replaceAllParameters(sql);
            DataTable dt = db.ExecuteQuery(sql);
            // This mapping repeats the one in findAll(), so a column added to the SELECT list must
            // be read in all four find methods.
            foreach (DataRow dr in dt.Rows) 
            {
                dbBoyfriendProcessTopImageContents = new DbBoyfriendProcessTopImageContents();
                dbBoyfriendProcessTopImageContents.setContentsId(System.Convert.ToInt32(dr["contents_id"]));
                dbBoyfriendProcessTopImageContents.setContentsName(System.Convert.ToString(dr["contents_name"]));
                dbBoyfriendProcessTopImageContents.setContentsIconPictureSize(System.Convert.ToInt32(dr["contents_icon_picture_size"]));
                dbBoyfriendProcessTopImageContents.setDisplayTitle(System.Convert.ToString(dr["display_title"]));
                dbBoyfriendProcessTopImageContents.setDisplayTelop(System.Convert.ToString(dr["display_telop"]));
                dbBoyfriendProcessTopImageContents.setInfomationTitle(System.Convert.ToString(dr["infomation_title"]));
                dbBoyfriendProcessTopImageContents.setInfomationNote(System.Convert.ToString(dr["infomation_note"]));
                dbBoyfriendProcessTopImageContents.setTwitterHashtag(System.Convert.ToString(dr["twitter_hashtag"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertDiv(System.Convert.ToInt32(dr["snapshot_picture_insert_div"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertWord(System.Convert.ToString(dr["snapshot_picture_insert_word"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertPictureSize(System.Convert.ToInt32(dr["snapshot_picture_insert_picture_size"]));
                dbBoyfriendProcessTopImageContents.setTel(System.Convert.ToString(dr["tel"]));
                dbBoyfriendProcessTopImageContents.setWeb(System.Convert.ToString(dr["web"]));
                dbBoyfriendProcessTopImageContents.setContentsGroupId(System.Convert.ToInt32(dr["contents_group_id"]));
                dbBoyfriendProcessTopImageContents.setDownloadPriority(System.Convert.ToInt32(dr["download_priority"]));
                dbBoyfriendProcessTopImageContents.setPublishStartDateDiv(System.Convert.ToInt32(dr["publish_start_date_div"]));
                dbBoyfriendProcessTopImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(dr["publish_start_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setPublishEndDateDiv(System.Convert.ToInt32(dr["publish_end_date_div"]));
                dbBoyfriendProcessTopImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(dr["publish_end_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(dr["insert_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(dr["last_update_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setDeleteDiv(System.Convert.ToInt32(dr["delete_div"]));
                dbBoyfriendProcessTopImageContents.setSensingImageWidth(System.Convert.ToInt32(dr["sensing_image_width"]));
                dbBoyfriendProcessTopImageContents.setSensingImageHeight(System.Convert.ToInt32(dr["sensing_image_height"]));
                dbBoyfriendProcessTopImageContents.setDownloadDiv(System.Convert.ToInt32(dr["download_div"]));
                dbBoyfriendProcessTopImageContents.setPlayDiv(System.Convert.ToInt32(dr["play_div"]));
                dbBoyfriendProcessTopImageContents.setWatchCheckingDiv(System.Convert.ToInt32(dr["watch_checking_div"]));
                dbBoyfriendProcessTopImageContents.setMarkerViewDiv(System.Convert.ToInt32(dr["marker_view_div"]));
                dbBoyfriendProcessTopImageContents.setMarkerCount(System.Convert.ToInt32(dr["marker_count"]));
                ret.Add (dbBoyfriendProcessTopImageContents);
            }
            // A page shorter than limit means no further rows existed at the time of the query.
            return ret;
        } catch (SqliteException e) {
            //DB操作でエラーが発生した時は、エラーとして通知する
            throw e;
        }

    }

    /// <summary>
    /// Narrows findAll to rows whose watch_checking_div equals 1, the value that the AR DAO's
    /// updateWatchCheckingDiv1ByContentsId writes. A contents id flagged there shows up here on the
    /// next call only if it is in 1 through 7 and its delete_div is not 1.
    /// </summary>
    public List<DbBoyfriendProcessTopImageContents> findByWatchCheckingDiv1 () {
        
        //初期値を設定
        DbBoyfriendProcessTopImageContents    dbBoyfriendProcessTopImageContents = null;
        List<DbBoyfriendProcessTopImageContents>     ret = new List<DbBoyfriendProcessTopImageContents>();
        //SQL文を設定
        string sql = "SELECT contents_id " + 
        ",contents_name " + 
        ",contents_icon_picture_size " + 
        ",display_title " + 
        ",display_telop " + 
        ",infomation_title " + 
        ",infomation_note " + 
        ",twitter_hashtag " + 
        ",snapshot_picture_insert_div " + 
        ",snapshot_picture_insert_word " + 
        ",snapshot_picture_insert_picture_size " + 
        ",tel " + 
        ",web " + 
        ",contents_group_id " + 
        ",download_priority " + 
        ",publish_start_date_div " + 
        ",publish_start_date " + 
        ",publish_end_date_div " + 
        ",publish_end_date " + 
        ",insert_date " + 
        ",last_update_date " + 
        ",delete_div " + 
        ",sensing_image_width " + 
        ",sensing_image_height " + 
        ",download_div " + 
        ",play_div " + 
        ",watch_checking_div " + 
        ",marker_view_div " + 
        ",marker_count FROM image_contents WHERE  contents_id in (1, 2, 3, 4, 5, 6, 7) AND  watch_checking_div = 1 AND  delete_div <> 1";


        //パラメータクラスのインスタンスを作成し、引数のプロパティを割り当てる
        DaoParameters parameters = new DaoParameters();


        //SQLを生成し実行する
        try {
            // As in findAll, this SQL has no ${...} placeholders for the empty parameter set to
            // fill.
            sql = parameters.replaceAllParameters(sql);
            DataTable dt = db.ExecuteQuery(sql);
            // A NULL watch_checking_div fails = 1 just as 0 does, so such rows are left out.
            foreach (DataRow dr in dt.Rows) 
            {
                dbBoyfriendProcessTopImageContents = new DbBoyfriendProcessTopImageContents();
                dbBoyfriendProcessTopImageContents.setContentsId(System.Convert.ToInt32(dr["contents_id"]));
                dbBoyfriendProcessTopImageContents.setContentsName(System.Convert.ToString(dr["contents_name"]));
                dbBoyfriendProcessTopImageContents.setContentsIconPictureSize(System.Convert.ToInt32(dr["contents_icon_picture_size"]));
                dbBoyfriendProcessTopImageContents.setDisplayTitle(System.Convert.ToString(dr["display_title"]));
                dbBoyfriendProcessTopImageContents.setDisplayTelop(System.Convert.ToString(dr["display_telop"]));
                dbBoyfriendProcessTopImageContents.setInfomationTitle(System.Convert.ToString(dr["infomation_title"]));
                dbBoyfriendProcessTopImageContents.setInfomationNote(System.Convert.ToString(dr["infomation_note"]));
                dbBoyfriendProcessTopImageContents.setTwitterHashtag(System.Convert.ToString(dr["twitter_hashtag"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertDiv(System.Convert.ToInt32(dr["snapshot_picture_insert_div"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertWord(System.Convert.ToString(dr["snapshot_picture_insert_word"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertPictureSize(System.Convert.ToInt32(dr["snapshot_picture_insert_picture_size"]));
                dbBoyfriendProcessTopImageContents.setTel(System.Convert.ToString(dr["tel"]));
                dbBoyfriendProcessTopImageContents.setWeb(System.Convert.ToString(dr["web"]));
                dbBoyfriendProcessTopImageContents.setContentsGroupId(System.Convert.ToInt32(dr["contents_group_id"]));
                dbBoyfriendProcessTopImageContents.setDownloadPriority(System.Convert.ToInt32(dr["download_priority"]));
                dbBoyfriendProcessTopImageContents.setPublishStartDateDiv(System.Convert.ToInt32(dr["publish_start_date_div"]));
                // Uses the same tick decoding as findAll, so a stored 0 gives default(DateTime),
                // 0001-01-01 00:00:00.
                dbBoyfriendProcessTopImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(dr["publish_start_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setPublishEndDateDiv(System.Convert.ToInt32(dr["publish_end_date_div"]));
                dbBoyfriendProcessTopImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(dr["publish_end_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(dr["insert_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(dr["last_update_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setDeleteDiv(System.Convert.ToInt32(dr["delete_div"]));
                dbBoyfriendProcessTopImageContents.setSensingImageWidth(System.Convert.ToInt32(dr["sensing_image_width"]));
                dbBoyfriendProcessTopImageContents.setSensingImageHeight(System.Convert.ToInt32(dr["sensing_image_height"]));
                dbBoyfriendProcessTopImageContents.setDownloadDiv(System.Convert.ToInt32(dr["download_div"]));
                dbBoyfriendProcessTopImageContents.setPlayDiv(System.Convert.ToInt32(dr["play_div"]));
                dbBoyfriendProcessTopImageContents.setWatchCheckingDiv(System.Convert.ToInt32(dr["watch_checking_div"]));
                dbBoyfriendProcessTopImageContents.setMarkerViewDiv(System.Convert.ToInt32(dr["marker_view_div"]));
                dbBoyfriendProcessTopImageContents.setMarkerCount(System.Convert.ToInt32(dr["marker_count"]));
                ret.Add (dbBoyfriendProcessTopImageContents);
            }
            // When no row is flagged the list is empty, not null.
            return ret;
        } catch (SqliteException e) {
            //DB操作でエラーが発生した時は、エラーとして通知する
            throw e;
        }

    }

    /// <summary>
    /// Shares the WHERE clause of findByWatchCheckingDiv1 exactly. For example, if contents 2 and 5
    /// are flagged and neither has delete_div 1, this returns 2.
    /// </summary>
    public int countByWatchCheckingDiv1 () {
        
        //SQL文を設定
        string sql = "SELECT count(*) as count FROM image_contents WHERE  contents_id in (1, 2, 3, 4, 5, 6, 7) AND  watch_checking_div = 1 AND  delete_div <> 1";


        //パラメータクラスのインスタンスを作成し、引数のプロパティを割り当てる
        DaoParameters parameters = new DaoParameters();


        //SQLを生成し実行する
        try {
            sql = parameters.replaceAllParameters(sql);
            DataTable dt = db.ExecuteQuery(sql);
            // The single aggregate row is present even when nothing matches, giving 0.
            return System.Convert.ToInt32(dt.Rows[0]["count"]);
        } catch (SqliteException e) {
            //DB操作でエラーが発生した時は、エラーとして通知する
            throw e;
        }

    }

    /// <summary>
    /// Paged form of findByWatchCheckingDiv1. With 2 flagged rows and limit 1, offsets 0 and 1
    /// return one row each, and offset 2 returns none.
    /// </summary>
    public List<DbBoyfriendProcessTopImageContents> findByWatchCheckingDiv1 (int offset, int limit) {
        
        //初期値を設定
        DbBoyfriendProcessTopImageContents    dbBoyfriendProcessTopImageContents = null;
        List<DbBoyfriendProcessTopImageContents>     ret = new List<DbBoyfriendProcessTopImageContents>();
        //SQL文を設定
        string sql = "SELECT contents_id " + 
        ",contents_name " + 
        ",contents_icon_picture_size " + 
        ",display_title " + 
        ",display_telop " + 
        ",infomation_title " + 
        ",infomation_note " + 
        ",twitter_hashtag " + 
        ",snapshot_picture_insert_div " + 
        ",snapshot_picture_insert_word " + 
        ",snapshot_picture_insert_picture_size " + 
        ",tel " + 
        ",web " + 
        ",contents_group_id " + 
        ",download_priority " + 
        ",publish_start_date_div " + 
        ",publish_start_date " + 
        ",publish_end_date_div " + 
        ",publish_end_date " + 
        ",insert_date " + 
        ",last_update_date " + 
        ",delete_div " + 
        ",sensing_image_width " + 
        ",sensing_image_height " + 
        ",download_div " + 
        ",play_div " + 
        ",watch_checking_div " + 
        ",marker_view_div " + 
        ",marker_count FROM image_contents WHERE  contents_id in (1, 2, 3, 4, 5, 6, 7) AND  watch_checking_div = 1 AND  delete_div <> 1 LIMIT ${limit} OFFSET ${offset} ";


        //パラメータクラスのインスタンスを作成し、引数のプロパティを割り当てる
        DaoParameters parameters = new DaoParameters();
        // Uses the same placeholder keys and int values as the paged findAll.
        parameters.put("offset", offset);
        parameters.put("limit", limit);


        //SQLを生成し実行する
        try {
            sql = parameters.replaceAllParameters(sql);
            DataTable dt = db.ExecuteQuery(sql);
            // This is the fourth copy of the same row conversion, so all four must change together
            // when a column is added, renamed or retyped.
            foreach (DataRow dr in dt.Rows) 
            {
                dbBoyfriendProcessTopImageContents = new DbBoyfriendProcessTopImageContents();
                dbBoyfriendProcessTopImageContents.setContentsId(System.Convert.ToInt32(dr["contents_id"]));
                dbBoyfriendProcessTopImageContents.setContentsName(System.Convert.ToString(dr["contents_name"]));
                dbBoyfriendProcessTopImageContents.setContentsIconPictureSize(System.Convert.ToInt32(dr["contents_icon_picture_size"]));
                dbBoyfriendProcessTopImageContents.setDisplayTitle(System.Convert.ToString(dr["display_title"]));
                dbBoyfriendProcessTopImageContents.setDisplayTelop(System.Convert.ToString(dr["display_telop"]));
                dbBoyfriendProcessTopImageContents.setInfomationTitle(System.Convert.ToString(dr["infomation_title"]));
                dbBoyfriendProcessTopImageContents.setInfomationNote(System.Convert.ToString(dr["infomation_note"]));
                dbBoyfriendProcessTopImageContents.setTwitterHashtag(System.Convert.ToString(dr["twitter_hashtag"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertDiv(System.Convert.ToInt32(dr["snapshot_picture_insert_div"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertWord(System.Convert.ToString(dr["snapshot_picture_insert_word"]));
                dbBoyfriendProcessTopImageContents.setSnapshotPictureInsertPictureSize(System.Convert.ToInt32(dr["snapshot_picture_insert_picture_size"]));
                dbBoyfriendProcessTopImageContents.setTel(System.Convert.ToString(dr["tel"]));
                dbBoyfriendProcessTopImageContents.setWeb(System.Convert.ToString(dr["web"]));
                dbBoyfriendProcessTopImageContents.setContentsGroupId(System.Convert.ToInt32(dr["contents_group_id"]));
                dbBoyfriendProcessTopImageContents.setDownloadPriority(System.Convert.ToInt32(dr["download_priority"]));
                dbBoyfriendProcessTopImageContents.setPublishStartDateDiv(System.Convert.ToInt32(dr["publish_start_date_div"]));
                // If any date column in any row fails to parse, the exception escapes and no page
                // is returned, not even the rows already converted.
                dbBoyfriendProcessTopImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(dr["publish_start_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setPublishEndDateDiv(System.Convert.ToInt32(dr["publish_end_date_div"]));
                dbBoyfriendProcessTopImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(dr["publish_end_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(dr["insert_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(dr["last_update_date"].ToString())));
                dbBoyfriendProcessTopImageContents.setDeleteDiv(System.Convert.ToInt32(dr["delete_div"]));
                dbBoyfriendProcessTopImageContents.setSensingImageWidth(System.Convert.ToInt32(dr["sensing_image_width"]));
                dbBoyfriendProcessTopImageContents.setSensingImageHeight(System.Convert.ToInt32(dr["sensing_image_height"]));
                dbBoyfriendProcessTopImageContents.setDownloadDiv(System.Convert.ToInt32(dr["download_div"]));
                dbBoyfriendProcessTopImageContents.setPlayDiv(System.Convert.ToInt32(dr["play_div"]));
                dbBoyfriendProcessTopImageContents.setWatchCheckingDiv(System.Convert.ToInt32(dr["watch_checking_div"]));
                dbBoyfriendProcessTopImageContents.setMarkerViewDiv(System.Convert.ToInt32(dr["marker_view_div"]));
                dbBoyfriendProcessTopImageContents.setMarkerCount(System.Convert.ToInt32(dr["marker_count"]));
                ret.Add (dbBoyfriendProcessTopImageContents);
            }
            // When limit is positive, the returned list holds at most limit entries.
            return ret;
        } catch (SqliteException e) {
            //DB操作でエラーが発生した時は、エラーとして通知する
            throw e;
        }

    }

}
