/*
 * Reads and writes rows of the airtag_contents SQLite table, turning each row into a
 * DbAirtagContents entity through its setters and turning an entity back into column values
 * through its getters. Each method writes SQL text with ${name} placeholders, puts values under
 * those names on a new DaoParameters, and takes the statement from replaceAllParameters. It then
 * passes that statement to the SqliteDatabase it was given when built. Reads and counts skip rows
 * whose delete_div is 1, while update and delete find a row by contents_id alone. Date columns are
 * read as DateTime tick counts, and SqliteException is caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
 
/// <summary>
/// Implements DbAirtagContentsDao. Its only state is the database handle, and each call makes its
/// own DaoParameters, so one call's values never carry over into the next.
/// </summary>
public class DbAirtagContentsDaoImpl : DbAirtagContentsDao {
    /// <summary>
    /// Used by every query and statement below. It is set once in the constructor and never
    /// replaced. A null handle is not checked here and would fail at the first db call.
    /// </summary>
    private SqliteDatabase db;
 
    /** コンストラクタ */
    public DbAirtagContentsDaoImpl(SqliteDatabase db)
    {
        // Stores the handle as given, without opening, checking or copying it, so any connection
        // state that SqliteDatabase keeps is used as it is.
        this.db = db;
    }
 
    /** 全件取得 */
    public List<DbAirtagContents> findAll()
    {
        // Returns every row whose delete_div is not 1, one new entity per row, in the order SQLite
        // returns them. An empty table gives an empty list, never null. Rows with a NULL
        // delete_div are left out too, because NULL <> 1 is not true in SQL.
        DbAirtagContents entity = null;
        List<DbAirtagContents> list = new List<DbAirtagContents>();
        // The SELECT list names the 29 columns that the loop reads by name. If a column is dropped
        // here, row[...] throws ArgumentException for that name, so the list and the loop must
        // change together.
        String sql= "SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,infomation_address ,lat ,lng ,elevation ,tagcolor_r ,tagcolor_g ,tagcolor_b ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div FROM airtag_contents WHERE" +" delete_div <> 1";
        try {
            DaoParameters daoParameters = new DaoParameters();
            // This goes through replaceAllParameters even though no values are put, so it takes
            // the same path as the queries that do have placeholders.
            sql = daoParameters.replaceAllParameters(sql);
            // ExecuteQuery returns the whole result as a DataTable, so every matching row is in
            // memory before mapping starts.
            DataTable res = db.ExecuteQuery(sql);
            foreach(DataRow row in res.Rows){
                entity = new DbAirtagContents();
                entity.setContentsId(Convert.ToInt32(row["contents_id"]));
                entity.setContentsName(Convert.ToString(row["contents_name"]));
                entity.setContentsIconPictureSize(Convert.ToInt32(row["contents_icon_picture_size"]));
                entity.setDisplayTitle(Convert.ToString(row["display_title"]));
                entity.setDisplayTelop(Convert.ToString(row["display_telop"]));
                entity.setInfomationTitle(Convert.ToString(row["infomation_title"]));
                entity.setInfomationNote(Convert.ToString(row["infomation_note"]));
                entity.setInfomationAddress(Convert.ToString(row["infomation_address"]));
                entity.setLat(Convert.ToDouble(row["lat"]));
                entity.setLng(Convert.ToDouble(row["lng"]));
                entity.setElevation(Convert.ToDouble(row["elevation"]));
                entity.setTagcolorR(Convert.ToInt32(row["tagcolor_r"]));
                entity.setTagcolorG(Convert.ToInt32(row["tagcolor_g"]));
                entity.setTagcolorB(Convert.ToInt32(row["tagcolor_b"]));
                entity.setTwitterHashtag(Convert.ToString(row["twitter_hashtag"]));
                entity.setSnapshotPictureInsertDiv(Convert.ToInt32(row["snapshot_picture_insert_div"]));
                entity.setSnapshotPictureInsertWord(Convert.ToString(row["snapshot_picture_insert_word"]));
                entity.setSnapshotPictureInsertPictureSize(Convert.ToInt32(row["snapshot_picture_insert_picture_size"]));
                entity.setTel(Convert.ToString(row["tel"]));
                entity.setWeb(Convert.ToString(row["web"]));
                entity.setContentsGroupId(Convert.ToInt32(row["contents_group_id"]));
                entity.setDownloadPriority(Convert.ToInt32(row["download_priority"]));
                entity.setPublishStartDateDiv(Convert.ToInt32(row["publish_start_date_div"]));
                // Date columns hold DateTime tick counts. new DateTime() has 0 ticks, so
                // AddTicks(n) gives the DateTime whose Ticks is n. For example, 621355968000000000
                // becomes 1970-01-01 00:00:00. The value goes through ToString and then
                // long.Parse, so a NULL, which becomes an empty string, throws FormatException.
                entity.setPublishStartDate(new System.DateTime().AddTicks(long.Parse(row["publish_start_date"].ToString())));
                entity.setPublishEndDateDiv(Convert.ToInt32(row["publish_end_date_div"]));
                entity.setPublishEndDate(new System.DateTime().AddTicks(long.Parse(row["publish_end_date"].ToString())));
                // insert_date and last_update_date use the same tick conversion, so they must also
                // be stored as whole tick counts, not as date text.
                entity.setInsertDate(new System.DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                entity.setLastUpdateDate(new System.DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
                entity.setDeleteDiv(Convert.ToInt32(row["delete_div"]));
                // A new entity is created on each pass before it is added, so list elements never
                // share an instance even though the variable is reused.
                list.Add(entity);
            }
            // Any exception other than SqliteException, such as a conversion failure on one row,
            // escapes as it is, and no partial list is returned.
            return list;
        } catch (SqliteException e) {
            throw e;
        }
    }
    /** Count全件取得 */
    public int countAll()
    {
        // count(*) always yields exactly one row, so it returns 0 on an empty table. It uses the
        // same filter as findAll, so this is the total that paging with findAll(offset, limit)
        // steps through.
        String sql= "SELECT count(*) as count FROM airtag_contents WHERE" +" delete_div <> 1";
        try {
            DaoParameters daoParameters = new DaoParameters();
            sql = daoParameters.replaceAllParameters(sql);
            DataTable res = db.ExecuteQuery(sql);
            // SQLite returns count as a 64-bit integer. Convert.ToInt32 narrows it and would throw
            // OverflowException above int.MaxValue.
            return Convert.ToInt32(res.Rows[0]["count"]);
        } catch (SqliteException e) {
            throw e;
        }
    }
    /** 全件取得(ページング) */
    public List<DbAirtagContents> findAll(int offset,int limit)
    {
        // Same mapping as findAll, but limited to one page of the filtered rows.
        DbAirtagContents entity = null;
        List<DbAirtagContents> list = new List<DbAirtagContents>();
        // LIMIT comes before OFFSET, as SQLite's grammar requires. There is no ORDER BY, so the
        // rows on each page follow the order SQLite returns them in. With offset 20 and limit 10,
        // rows 21 to 30 of the filtered result come back, and an offset past the end gives an
        // empty list.
        String sql= "SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,infomation_address ,lat ,lng ,elevation ,tagcolor_r ,tagcolor_g ,tagcolor_b ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div FROM airtag_contents WHERE" +" delete_div <> 1 LIMIT ${limit} OFFSET ${offset} ";
        try {
            DaoParameters daoParameters = new DaoParameters();
            daoParameters.put("offset",offset);
            // In SQLite a negative LIMIT means no upper bound, so limit -1 with offset 5 returns
            // every live row after the first five.
            daoParameters.put("limit",limit);
            sql = daoParameters.replaceAllParameters(sql);
            DataTable res = db.ExecuteQuery(sql);
            // Rows are mapped column by column exactly as in findAll. Any change to the entity or
            // to the columns has to be repeated in all four read methods.
            foreach(DataRow row in res.Rows){
                entity = new DbAirtagContents();
                entity.setContentsId(Convert.ToInt32(row["contents_id"]));
                entity.setContentsName(Convert.ToString(row["contents_name"]));
                entity.setContentsIconPictureSize(Convert.ToInt32(row["contents_icon_picture_size"]));
                entity.setDisplayTitle(Convert.ToString(row["display_title"]));
                entity.setDisplayTelop(Convert.ToString(row["display_telop"]));
                entity.setInfomationTitle(Convert.ToString(row["infomation_title"]));
                entity.setInfomationNote(Convert.ToString(row["infomation_note"]));
                entity.setInfomationAddress(Convert.ToString(row["infomation_address"]));
                entity.setLat(Convert.ToDouble(row["lat"]));
                entity.setLng(Convert.ToDouble(row["lng"]));
                entity.setElevation(Convert.ToDouble(row["elevation"]));
                entity.setTagcolorR(Convert.ToInt32(row["tagcolor_r"]));
                entity.setTagcolorG(Convert.ToInt32(row["tagcolor_g"]));
                entity.setTagcolorB(Convert.ToInt32(row["tagcolor_b"]));
                entity.setTwitterHashtag(Convert.ToString(row["twitter_hashtag"]));
                entity.setSnapshotPictureInsertDiv(Convert.ToInt32(row["snapshot_picture_insert_div"]));
                entity.setSnapshotPictureInsertWord(Convert.ToString(row["snapshot_picture_insert_word"]));
                entity.setSnapshotPictureInsertPictureSize(Convert.ToInt32(row["snapshot_picture_insert_picture_size"]));
                entity.setTel(Convert.ToString(row["tel"]));
                entity.setWeb(Convert.ToString(row["web"]));
                entity.setContentsGroupId(Convert.ToInt32(row["contents_group_id"]));
                entity.setDownloadPriority(Convert.ToInt32(row["download_priority"]));
                entity.setPublishStartDateDiv(Convert.ToInt32(row["publish_start_date_div"]));
                // Same tick decoding as findAll: the stored integer becomes the DateTime's Ticks
                // value.
                entity.setPublishStartDate(new System.DateTime().AddTicks(long.Parse(row["publish_start_date"].ToString())));
                entity.setPublishEndDateDiv(Convert.ToInt32(row["publish_end_date_div"]));
                entity.setPublishEndDate(new System.DateTime().AddTicks(long.Parse(row["publish_end_date"].ToString())));
                entity.setInsertDate(new System.DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                entity.setLastUpdateDate(new System.DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
                entity.setDeleteDiv(Convert.ToInt32(row["delete_div"]));
                list.Add(entity);
            }
            // Holds at most limit entities when limit is zero or more. A limit of 0 gives an empty
            // list.
            return list;
        } catch (SqliteException e) {
            throw e;
        }
    }
    /** PrimarKey取得 */
    public List<DbAirtagContents> findByPrimaryKey(int contentsId)
    {
        // Returns a list rather than one entity. It is empty when no row has this contents_id or
        // when the row is marked with delete_div 1.
        DbAirtagContents entity = null;
        List<DbAirtagContents> list = new List<DbAirtagContents>();
        // The two conditions are joined with AND, so a row marked with delete_div 1 cannot be seen
        // here, even though deleteByPrimaryKey and updateByPrimaryKey can still reach it.
        String sql= "SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,infomation_address ,lat ,lng ,elevation ,tagcolor_r ,tagcolor_g ,tagcolor_b ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div FROM airtag_contents WHERE" +" " +" contents_id = ${contentsId} "+"AND" +" " +" delete_div <> 1";
        try {
            DaoParameters daoParameters = new DaoParameters();
            // The key given to put must be spelled exactly like the ${contentsId} placeholder for
            // this value to be used in the WHERE clause.
            daoParameters.put("contentsId",contentsId);
            sql = daoParameters.replaceAllParameters(sql);
            DataTable res = db.ExecuteQuery(sql);
            foreach(DataRow row in res.Rows){
                entity = new DbAirtagContents();
                entity.setContentsId(Convert.ToInt32(row["contents_id"]));
                entity.setContentsName(Convert.ToString(row["contents_name"]));
                entity.setContentsIconPictureSize(Convert.ToInt32(row["contents_icon_picture_size"]));
                entity.setDisplayTitle(Convert.ToString(row["display_title"]));
                entity.setDisplayTelop(Convert.ToString(row["display_telop"]));
                entity.setInfomationTitle(Convert.ToString(row["infomation_title"]));
                entity.setInfomationNote(Convert.ToString(row["infomation_note"]));
                entity.setInfomationAddress(Convert.ToString(row["infomation_address"]));
                entity.setLat(Convert.ToDouble(row["lat"]));
                entity.setLng(Convert.ToDouble(row["lng"]));
                entity.setElevation(Convert.ToDouble(row["elevation"]));
                entity.setTagcolorR(Convert.ToInt32(row["tagcolor_r"]));
                entity.setTagcolorG(Convert.ToInt32(row["tagcolor_g"]));
                entity.setTagcolorB(Convert.ToInt32(row["tagcolor_b"]));
                entity.setTwitterHashtag(Convert.ToString(row["twitter_hashtag"]));
                entity.setSnapshotPictureInsertDiv(Convert.ToInt32(row["snapshot_picture_insert_div"]));
                entity.setSnapshotPictureInsertWord(Convert.ToString(row["snapshot_picture_insert_word"]));
                entity.setSnapshotPictureInsertPictureSize(Convert.ToInt32(row["snapshot_picture_insert_picture_size"]));
                entity.setTel(Convert.ToString(row["tel"]));
                entity.setWeb(Convert.ToString(row["web"]));
                entity.setContentsGroupId(Convert.ToInt32(row["contents_group_id"]));
                entity.setDownloadPriority(Convert.ToInt32(row["download_priority"]));
                entity.setPublishStartDateDiv(Convert.ToInt32(row["publish_start_date_div"]));
                // Same tick decoding as the other read methods. A NULL publish_start_date throws
                // FormatException here and stops the whole read.
                entity.setPublishStartDate(new System.DateTime().AddTicks(long.Parse(row["publish_start_date"].ToString())));
                entity.setPublishEndDateDiv(Convert.ToInt32(row["publish_end_date_div"]));
                entity.setPublishEndDate(new System.DateTime().AddTicks(long.Parse(row["publish_end_date"].ToString())));
                entity.setInsertDate(new System.DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                entity.setLastUpdateDate(new System.DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
                entity.setDeleteDiv(Convert.ToInt32(row["delete_div"]));
                list.Add(entity);
            }
            // Callers wanting a single entity take the first element after checking that the list
            // is not empty.
            return list;
        } catch (SqliteException e) {
            throw e;
        }
    }
    /** PrimarKeyCount取得 */
    public int countByPrimaryKey(int contentsId)
    {
        // Uses the same WHERE clause as findByPrimaryKey, so the result always equals the size of
        // the list that findByPrimaryKey(contentsId) would return.
        String sql= "SELECT count(*) as count FROM airtag_contents WHERE" +" " +" contents_id = ${contentsId} "+"AND" +" " +" delete_div <> 1";
        try {
            DaoParameters daoParameters = new DaoParameters();
            daoParameters.put("contentsId",contentsId);
            sql = daoParameters.replaceAllParameters(sql);
            DataTable res = db.ExecuteQuery(sql);
            // count(*) returns one row even when nothing matches, so Rows[0] is always there and
            // the result is 0 in that case.
            return Convert.ToInt32(res.Rows[0]["count"]);
        } catch (SqliteException e) {
            throw e;
        }
    }
    /** PrimaryKey取得 (ページング) */
    public List<DbAirtagContents> findByPrimaryKey(int contentsId,int offset,int limit)
    {
        // Pages through the rows that findByPrimaryKey(contentsId) would return. With one matching
        // row, offset 0 and limit 1 return it, and offset 1 returns an empty list.
        DbAirtagContents entity = null;
        List<DbAirtagContents> list = new List<DbAirtagContents>();
        // The WHERE filter is applied before LIMIT and OFFSET, so paging counts only live rows
        // with this contents_id.
        String sql= "SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,infomation_address ,lat ,lng ,elevation ,tagcolor_r ,tagcolor_g ,tagcolor_b ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div FROM airtag_contents WHERE" +" " +" contents_id = ${contentsId} "+"AND" +" " +" delete_div <> 1 LIMIT ${limit} OFFSET ${offset} ";
        try {
            DaoParameters daoParameters = new DaoParameters();
            daoParameters.put("contentsId",contentsId);
            daoParameters.put("offset",offset);
            daoParameters.put("limit",limit);
            sql = daoParameters.replaceAllParameters(sql);
            DataTable res = db.ExecuteQuery(sql);
            foreach(DataRow row in res.Rows){
                entity = new DbAirtagContents();
                entity.setContentsId(Convert.ToInt32(row["contents_id"]));
                entity.setContentsName(Convert.ToString(row["contents_name"]));
                entity.setContentsIconPictureSize(Convert.ToInt32(row["contents_icon_picture_size"]));
                entity.setDisplayTitle(Convert.ToString(row["display_title"]));
                entity.setDisplayTelop(Convert.ToString(row["display_telop"]));
                entity.setInfomationTitle(Convert.ToString(row["infomation_title"]));
                entity.setInfomationNote(Convert.ToString(row["infomation_note"]));
                entity.setInfomationAddress(Convert.ToString(row["infomation_address"]));
                entity.setLat(Convert.ToDouble(row["lat"]));
                entity.setLng(Convert.ToDouble(row["lng"]));
                entity.setElevation(Convert.ToDouble(row["elevation"]));
                entity.setTagcolorR(Convert.ToInt32(row["tagcolor_r"]));
                entity.setTagcolorG(Convert.ToInt32(row["tagcolor_g"]));
                entity.setTagcolorB(Convert.ToInt32(row["tagcolor_b"]));
                entity.setTwitterHashtag(Convert.ToString(row["twitter_hashtag"]));
                entity.setSnapshotPictureInsertDiv(Convert.ToInt32(row["snapshot_picture_insert_div"]));
                entity.setSnapshotPictureInsertWord(Convert.ToString(row["snapshot_picture_insert_word"]));
                entity.setSnapshotPictureInsertPictureSize(Convert.ToInt32(row["snapshot_picture_insert_picture_size"]));
                entity.setTel(Convert.ToString(row["tel"]));
                entity.setWeb(Convert.ToString(row["web"]));
                entity.setContentsGroupId(Convert.ToInt32(row["contents_group_id"]));
                entity.setDownloadPriority(Convert.ToInt32(row["download_priority"]));
                entity.setPublishStartDateDiv(Convert.ToInt32(row["publish_start_date_div"]));
                // Same tick decoding as in findAll. The stored value must be a whole number of
                // ticks, or long.Parse throws.
                entity.setPublishStartDate(new System.DateTime().AddTicks(long.Parse(row["publish_start_date"].ToString())));
                entity.setPublishEndDateDiv(Convert.ToInt32(row["publish_end_date_div"]));
                entity.setPublishEndDate(new System.DateTime().AddTicks(long.Parse(row["publish_end_date"].ToString())));
                entity.setInsertDate(new System.DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                entity.setLastUpdateDate(new System.DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
                entity.setDeleteDiv(Convert.ToInt32(row["delete_div"]));
                list.Add(entity);
            }
            // Mapping problems escape the same way as in the other read methods; only
            // SqliteException passes through the catch below.
            return list;
        } catch (SqliteException e) {
            throw e;
        }
    }
    /** PrimaryKey更新 */
    public void updateByPrimaryKey(DbAirtagContents dbAirtagContents,int contentsId)
    {
        // Writes all 29 columns from the entity, including contents_id, so the row chosen by the
        // contentsId argument takes the entity's id. With contentsId 5 and an entity whose id is
        // 7, row 5 becomes row 7. Passing the entity's own id keeps the key.
        DaoParameters daoParameters = new DaoParameters();
        // contentsId picks the row. The updatevalue_ prefix keeps the SET values apart from this
        // key, since both live in the same parameter set.
        daoParameters.put("contentsId",contentsId);
        daoParameters.put("updatevalue_contentsId",dbAirtagContents.getContentsId());
        daoParameters.put("updatevalue_contentsName",dbAirtagContents.getContentsName());
        daoParameters.put("updatevalue_contentsIconPictureSize",dbAirtagContents.getContentsIconPictureSize());
        daoParameters.put("updatevalue_displayTitle",dbAirtagContents.getDisplayTitle());
        daoParameters.put("updatevalue_displayTelop",dbAirtagContents.getDisplayTelop());
        daoParameters.put("updatevalue_infomationTitle",dbAirtagContents.getInfomationTitle());
        daoParameters.put("updatevalue_infomationNote",dbAirtagContents.getInfomationNote());
        daoParameters.put("updatevalue_infomationAddress",dbAirtagContents.getInfomationAddress());
        daoParameters.put("updatevalue_lat",dbAirtagContents.getLat());
        daoParameters.put("updatevalue_lng",dbAirtagContents.getLng());
        daoParameters.put("updatevalue_elevation",dbAirtagContents.getElevation());
        daoParameters.put("updatevalue_tagcolorR",dbAirtagContents.getTagcolorR());
        daoParameters.put("updatevalue_tagcolorG",dbAirtagContents.getTagcolorG());
        daoParameters.put("updatevalue_tagcolorB",dbAirtagContents.getTagcolorB());
        daoParameters.put("updatevalue_twitterHashtag",dbAirtagContents.getTwitterHashtag());
        daoParameters.put("updatevalue_snapshotPictureInsertDiv",dbAirtagContents.getSnapshotPictureInsertDiv());
        daoParameters.put("updatevalue_snapshotPictureInsertWord",dbAirtagContents.getSnapshotPictureInsertWord());
        daoParameters.put("updatevalue_snapshotPictureInsertPictureSize",dbAirtagContents.getSnapshotPictureInsertPictureSize());
        daoParameters.put("updatevalue_tel",dbAirtagContents.getTel());
        daoParameters.put("updatevalue_web",dbAirtagContents.getWeb());
        daoParameters.put("updatevalue_contentsGroupId",dbAirtagContents.getContentsGroupId());
        daoParameters.put("updatevalue_downloadPriority",dbAirtagContents.getDownloadPriority());
        daoParameters.put("updatevalue_publishStartDateDiv",dbAirtagContents.getPublishStartDateDiv());
        // Dates are put as DateTime values, while the read methods parse these columns as tick
        // counts. For an updated row to read back, replaceAllParameters must render a DateTime as
        // its Ticks value.
        daoParameters.put("updatevalue_publishStartDate",dbAirtagContents.getPublishStartDate());
        daoParameters.put("updatevalue_publishEndDateDiv",dbAirtagContents.getPublishEndDateDiv());
        daoParameters.put("updatevalue_publishEndDate",dbAirtagContents.getPublishEndDate());
        daoParameters.put("updatevalue_insertDate",dbAirtagContents.getInsertDate());
        daoParameters.put("updatevalue_lastUpdateDate",dbAirtagContents.getLastUpdateDate());
        // delete_div is written from the entity like any other column. Saving an entity with 1
        // hides the row from every read and count method here, and saving it with 0 shows it
        // again.
        daoParameters.put("updatevalue_deleteDiv",dbAirtagContents.getDeleteDiv());
        try {
            // The WHERE clause has no delete_div condition, so rows hidden from the read methods
            // are updated too. A contentsId with no row leaves the table unchanged and raises no
            // error.
            string sql = daoParameters.replaceAllParameters("UPDATE airtag_contents SET" +" contents_id = ${updatevalue_contentsId} ,contents_name = ${updatevalue_contentsName} ,contents_icon_picture_size = ${updatevalue_contentsIconPictureSize} ,display_title = ${updatevalue_displayTitle} ,display_telop = ${updatevalue_displayTelop} ,infomation_title = ${updatevalue_infomationTitle} ,infomation_note = ${updatevalue_infomationNote} ,infomation_address = ${updatevalue_infomationAddress} ,lat = ${updatevalue_lat} ,lng = ${updatevalue_lng} ,elevation = ${updatevalue_elevation} ,tagcolor_r = ${updatevalue_tagcolorR} ,tagcolor_g = ${updatevalue_tagcolorG} ,tagcolor_b = ${updatevalue_tagcolorB} ,twitter_hashtag = ${updatevalue_twitterHashtag} ,snapshot_picture_insert_div = ${updatevalue_snapshotPictureInsertDiv} ,snapshot_picture_insert_word = ${updatevalue_snapshotPictureInsertWord} ,snapshot_picture_insert_picture_size = ${updatevalue_snapshotPictureInsertPictureSize} ,tel = ${updatevalue_tel} ,web = ${updatevalue_web} ,contents_group_id = ${updatevalue_contentsGroupId} ,download_priority = ${updatevalue_downloadPriority} ,publish_start_date_div = ${updatevalue_publishStartDateDiv} ,publish_start_date = ${updatevalue_publishStartDate} ,publish_end_date_div = ${updatevalue_publishEndDateDiv} ,publish_end_date = ${updatevalue_publishEndDate} ,insert_date = ${updatevalue_insertDate} ,last_update_date = ${updatevalue_lastUpdateDate} ,delete_div = ${updatevalue_deleteDiv} "+"WHERE" +" " +" contents_id = ${contentsId}");
            DataTable res = db.ExecuteQuery(sql);
        } catch (SqliteException e) {
            throw e;
        }
    }
    /** PrimaryKey削除 */
    public void deleteByPrimaryKey(int contentsId)
    {
        // Removes the row outright instead of setting delete_div to 1. It matches on contents_id
        // alone, so it also removes rows already marked as deleted. A contentsId with no row
        // deletes nothing and raises no error.
        DaoParameters daoParameters = new DaoParameters();
        daoParameters.put("contentsId",contentsId);
        try {
            string sql = daoParameters.replaceAllParameters("DELETE FROM airtag_contents WHERE" +" " +" contents_id = ${contentsId}");
            DataTable res = db.ExecuteQuery(sql);
        } catch (SqliteException e) {
            throw e;
        }
    }
    /** INSERT */
    public void insert(DbAirtagContents dbAirtagContents)
    {
        // Every column, including contents_id and both timestamps, comes from the entity, and
        // nothing is filled in here. The caller must set the id and the dates first, or the
        // entity's default values are stored.
        DaoParameters daoParameters = new DaoParameters();
        daoParameters.put("insertvalue_contentsId",dbAirtagContents.getContentsId());
        daoParameters.put("insertvalue_contentsName",dbAirtagContents.getContentsName());
        daoParameters.put("insertvalue_contentsIconPictureSize",dbAirtagContents.getContentsIconPictureSize());
        daoParameters.put("insertvalue_displayTitle",dbAirtagContents.getDisplayTitle());
        daoParameters.put("insertvalue_displayTelop",dbAirtagContents.getDisplayTelop());
        daoParameters.put("insertvalue_infomationTitle",dbAirtagContents.getInfomationTitle());
        daoParameters.put("insertvalue_infomationNote",dbAirtagContents.getInfomationNote());
        daoParameters.put("insertvalue_infomationAddress",dbAirtagContents.getInfomationAddress());
        daoParameters.put("insertvalue_lat",dbAirtagContents.getLat());
        daoParameters.put("insertvalue_lng",dbAirtagContents.getLng());
        daoParameters.put("insertvalue_elevation",dbAirtagContents.getElevation());
        daoParameters.put("insertvalue_tagcolorR",dbAirtagContents.getTagcolorR());
        daoParameters.put("insertvalue_tagcolorG",dbAirtagContents.getTagcolorG());
        daoParameters.put("insertvalue_tagcolorB",dbAirtagContents.getTagcolorB());
        daoParameters.put("insertvalue_twitterHashtag",dbAirtagContents.getTwitterHashtag());
        daoParameters.put("insertvalue_snapshotPictureInsertDiv",dbAirtagContents.getSnapshotPictureInsertDiv());
        daoParameters.put("insertvalue_snapshotPictureInsertWord",dbAirtagContents.getSnapshotPictureInsertWord());
        daoParameters.put("insertvalue_snapshotPictureInsertPictureSize",dbAirtagContents.getSnapshotPictureInsertPictureSize());
        daoParameters.put("insertvalue_tel",dbAirtagContents.getTel());
        daoParameters.put("insertvalue_web",dbAirtagContents.getWeb());
        daoParameters.put("insertvalue_contentsGroupId",dbAirtagContents.getContentsGroupId());
        daoParameters.put("insertvalue_downloadPriority",dbAirtagContents.getDownloadPriority());
        daoParameters.put("insertvalue_publishStartDateDiv",dbAirtagContents.getPublishStartDateDiv());
        // These DateTime values must come out as tick counts when the statement is built, because
        // findAll and the other readers parse publish and insert dates with long.Parse.
        daoParameters.put("insertvalue_publishStartDate",dbAirtagContents.getPublishStartDate());
        daoParameters.put("insertvalue_publishEndDateDiv",dbAirtagContents.getPublishEndDateDiv());
        daoParameters.put("insertvalue_publishEndDate",dbAirtagContents.getPublishEndDate());
        daoParameters.put("insertvalue_insertDate",dbAirtagContents.getInsertDate());
        daoParameters.put("insertvalue_lastUpdateDate",dbAirtagContents.getLastUpdateDate());
        daoParameters.put("insertvalue_deleteDiv",dbAirtagContents.getDeleteDiv());
        try {
            // The column names and the insertvalue_ placeholders are listed in the same order. A
            // new column has to be added at the same position in both lists, and also to the
            // SELECT lists and row mapping above.
            string sql = daoParameters.replaceAllParameters("INSERT INTO airtag_contents (" +" contents_id" +" ,contents_name" +" ,contents_icon_picture_size" +" ,display_title" +" ,display_telop" +" ,infomation_title" +" ,infomation_note" +" ,infomation_address" +" ,lat" +" ,lng" +" ,elevation" +" ,tagcolor_r" +" ,tagcolor_g" +" ,tagcolor_b" +" ,twitter_hashtag" +" ,snapshot_picture_insert_div" +" ,snapshot_picture_insert_word" +" ,snapshot_picture_insert_picture_size" +" ,tel" +" ,web" +" ,contents_group_id" +" ,download_priority" +" ,publish_start_date_div" +" ,publish_start_date" +" ,publish_end_date_div" +" ,publish_end_date" +" ,insert_date" +" ,last_update_date" +" ,delete_div " +" " +") "+"VALUES (" +" ${insertvalue_contentsId}" +" ,${insertvalue_contentsName}" +" ,${insertvalue_contentsIconPictureSize}" +" ,${insertvalue_displayTitle}" +" ,${insertvalue_displayTelop}" +" ,${insertvalue_infomationTitle}" +" ,${insertvalue_infomationNote}" +" ,${insertvalue_infomationAddress}" +" ,${insertvalue_lat}" +" ,${insertvalue_lng}" +" ,${insertvalue_elevation}" +" ,${insertvalue_tagcolorR}" +" ,${insertvalue_tagcolorG}" +" ,${insertvalue_tagcolorB}" +" ,${insertvalue_twitterHashtag}" +" ,${insertvalue_snapshotPictureInsertDiv}" +" ,${insertvalue_snapshotPictureInsertWord}" +" ,${insertvalue_snapshotPictureInsertPictureSize}" +" ,${insertvalue_tel}" +" ,${insertvalue_web}" +" ,${insertvalue_contentsGroupId}" +" ,${insertvalue_downloadPriority}" +" ,${insertvalue_publishStartDateDiv}" +" ,${insertvalue_publishStartDate}" +" ,${insertvalue_publishEndDateDiv}" +" ,${insertvalue_publishEndDate}" +" ,${insertvalue_insertDate}" +" ,${insertvalue_lastUpdateDate}" +" ,${insertvalue_deleteDiv}" +" " +")");
            // A SqliteException from the statement, such as a constraint violation, reaches the
            // caller unchanged through the catch below.
            db.ExecuteNonQuery(sql);
        } catch (SqliteException e) {
            throw e;
        }
    }
}
