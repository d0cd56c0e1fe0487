/*
 * Reads and writes rows of the SQLite table airtag_contents_group and maps each row's 24 columns
 * onto a DbAirtagContentsGroup through its setters and getters. Every method follows the same
 * path: put its arguments into a new DaoParameters, let replaceAllParameters fill the ${...}
 * placeholders in a fixed SQL string, run the text on the shared db, and for queries copy each
 * returned DataRow into a new entity. The only state kept between calls is the database handle
 * given to the constructor, so the methods can be called in any order. Date columns are read back
 * as integer tick counts turned into DateTime. A SqliteException is caught only to be thrown
 * again, and other exceptions pass through uncaught.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Implements the DbAirtagContentsGroupDao contract, and every statement goes through the db handle
/// held in the field below.
/// </summary>
public class DbAirtagContentsGroupDaoImpl : DbAirtagContentsGroupDao {
    /// <summary>
    /// Database handle set once by the constructor and shared by every method; nothing here opens
    /// or closes it.
    /// </summary>
    SqliteDatabase db;
	/// <summary>
	/// Stores the given handle as is with no check, so a null db only shows up when a method first
	/// calls ExecuteQuery or ExecuteNonQuery on it.
	/// </summary>
	public DbAirtagContentsGroupDaoImpl(SqliteDatabase db){
		this.db = db;
	}
    /// <summary>
    /// Loads every row of the table with no filter, paging or ORDER BY, so the list grows with the
    /// table and its order is whatever SQLite returns.
    /// </summary>
    public List<DbAirtagContentsGroup> findAll(){
        DbAirtagContentsGroup dbAirtagContentsGroup = null;
        List<DbAirtagContentsGroup> resultList = new List<DbAirtagContentsGroup>();
        // The selected column list has to keep every name read from each row below, because a
        // DataRow lookup by a column name the result lacks throws.
        var sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div FROM airtag_contents_group ";
        try {
            // A fresh parameter set is built on each call, so values put in one call never carry
            // into the next.
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            // One new entity per returned row; an empty table gives an empty list, never null.
            foreach (DataRow row in dataTable.Rows) {
				// The variable gets a new object on each row, so every list entry is a separate
				// entity.
				dbAirtagContentsGroup = new DbAirtagContentsGroup();
                // Integer columns go through Convert.ToInt32 and text columns through
                // Convert.ToString; a value Convert.ToInt32 cannot handle throws and ends the
                // whole call, so no partial list is returned.
                dbAirtagContentsGroup.setContentsGroupId(Convert.ToInt32(row["contents_group_id"]));
                dbAirtagContentsGroup.setContentsGroupName(Convert.ToString(row["contents_group_name"]));
                dbAirtagContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(row["contents_group_icon_picture_size"]));
                dbAirtagContentsGroup.setDisplayTitle(Convert.ToString(row["display_title"]));
                dbAirtagContentsGroup.setDisplayTelop(Convert.ToString(row["display_telop"]));
                dbAirtagContentsGroup.setInfomationTitle(Convert.ToString(row["infomation_title"]));
                dbAirtagContentsGroup.setInfomationNote(Convert.ToString(row["infomation_note"]));
                dbAirtagContentsGroup.setServiceId(Convert.ToInt32(row["service_id"]));
                dbAirtagContentsGroup.setTwitterHashtag(Convert.ToString(row["twitter_hashtag"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(row["snapshot_picture_insert_div"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(row["snapshot_picture_insert_word"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(row["snapshot_picture_insert_picture_size"]));
                dbAirtagContentsGroup.setBackToDiv(Convert.ToInt32(row["back_to_div"]));
                dbAirtagContentsGroup.setBackToAddress(Convert.ToString(row["back_to_address"]));
                dbAirtagContentsGroup.setTel(Convert.ToString(row["tel"]));
                dbAirtagContentsGroup.setWeb(Convert.ToString(row["web"]));
                dbAirtagContentsGroup.setPublishStartDateDiv(Convert.ToInt32(row["publish_start_date_div"]));
                // Dates are stored as tick counts: the column value is turned into text, parsed as
                // a long and added to a default DateTime, which is 0001-01-01 00:00. For example
                // 864000000000 ticks, one day at 100 ns per tick, gives 0001-01-02 00:00. Text
                // that long.Parse can't read throws FormatException and ends the call.
                dbAirtagContentsGroup.setPublishStartDate(new DateTime().AddTicks(long.Parse(row["publish_start_date"].ToString())));
                dbAirtagContentsGroup.setPublishEndDateDiv(Convert.ToInt32(row["publish_end_date_div"]));
                dbAirtagContentsGroup.setPublishEndDate(new DateTime().AddTicks(long.Parse(row["publish_end_date"].ToString())));
                // insert_date and last_update_date are read the same way, so each stored value
                // must be a non-negative tick count within DateTime's range, or AddTicks throws
                // ArgumentOutOfRangeException.
                dbAirtagContentsGroup.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                dbAirtagContentsGroup.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
                dbAirtagContentsGroup.setDeleteDiv(Convert.ToInt32(row["delete_div"]));
                dbAirtagContentsGroup.setActiveDiv(Convert.ToInt32(row["active_div"]));
                // Entities are added in the order the DataTable returns its rows.
                resultList.Add(dbAirtagContentsGroup);
            }
            return resultList;
		}catch (SqliteException sqliteException) {
			throw sqliteException;
		}
    }
    /// <summary>
    /// Returns the table's total row count. A caller paging with findAll(offset, limit) can use it:
    /// 45 rows at limit 10 make pages at offsets 0, 10, 20, 30 and 40.
    /// </summary>
    public int countAll(){
        DbAirtagContentsGroup dbAirtagContentsGroup = null;
        List<DbAirtagContentsGroup> resultList = new List<DbAirtagContentsGroup>();
        // The alias count is the column name read from the result below, so renaming one means
        // renaming the other.
        var sql = "SELECT count(*) as count FROM airtag_contents_group ";
        try {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            // count(*) returns exactly one row even on an empty table, so Rows[0] always exists
            // and holds 0 when there are no rows.
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
		}catch (SqliteException sqliteException) {
			throw sqliteException;
		}
    }
    /// <summary>
    /// Same mapping as findAll, but returns one page of the table instead of all of it.
    /// </summary>
    public List<DbAirtagContentsGroup> findAll(int offset, int limit){
        DbAirtagContentsGroup dbAirtagContentsGroup = null;
        List<DbAirtagContentsGroup> resultList = new List<DbAirtagContentsGroup>();
        // SQLite skips offset rows and then returns at most limit rows: with offset 20 and limit
        // 10 this gives rows 21 to 30 of SQLite's result order. With no ORDER BY, page boundaries
        // follow that order. An offset past the end gives an empty list, and in SQLite a negative
        // limit means no upper bound.
        var sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div FROM airtag_contents_group  LIMIT ${limit} OFFSET ${offset} ";
        try {
            DaoParameters parameters = new DaoParameters();
            // These keys are the names the ${offset} and ${limit} placeholders in the SQL refer
            // to.
            parameters.put("offset",offset);
            parameters.put("limit",limit);
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            // This per-row mapping is repeated in all four query methods that build entities, so a
            // column change has to be made in each copy.
            foreach (DataRow row in dataTable.Rows) {
				dbAirtagContentsGroup = new DbAirtagContentsGroup();
                dbAirtagContentsGroup.setContentsGroupId(Convert.ToInt32(row["contents_group_id"]));
                dbAirtagContentsGroup.setContentsGroupName(Convert.ToString(row["contents_group_name"]));
                dbAirtagContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(row["contents_group_icon_picture_size"]));
                dbAirtagContentsGroup.setDisplayTitle(Convert.ToString(row["display_title"]));
                dbAirtagContentsGroup.setDisplayTelop(Convert.ToString(row["display_telop"]));
                dbAirtagContentsGroup.setInfomationTitle(Convert.ToString(row["infomation_title"]));
                dbAirtagContentsGroup.setInfomationNote(Convert.ToString(row["infomation_note"]));
                dbAirtagContentsGroup.setServiceId(Convert.ToInt32(row["service_id"]));
                dbAirtagContentsGroup.setTwitterHashtag(Convert.ToString(row["twitter_hashtag"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(row["snapshot_picture_insert_div"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(row["snapshot_picture_insert_word"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(row["snapshot_picture_insert_picture_size"]));
                dbAirtagContentsGroup.setBackToDiv(Convert.ToInt32(row["back_to_div"]));
                dbAirtagContentsGroup.setBackToAddress(Convert.ToString(row["back_to_address"]));
                dbAirtagContentsGroup.setTel(Convert.ToString(row["tel"]));
                dbAirtagContentsGroup.setWeb(Convert.ToString(row["web"]));
                dbAirtagContentsGroup.setPublishStartDateDiv(Convert.ToInt32(row["publish_start_date_div"]));
                dbAirtagContentsGroup.setPublishStartDate(new DateTime().AddTicks(long.Parse(row["publish_start_date"].ToString())));
                dbAirtagContentsGroup.setPublishEndDateDiv(Convert.ToInt32(row["publish_end_date_div"]));
                dbAirtagContentsGroup.setPublishEndDate(new DateTime().AddTicks(long.Parse(row["publish_end_date"].ToString())));
                dbAirtagContentsGroup.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                dbAirtagContentsGroup.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
                dbAirtagContentsGroup.setDeleteDiv(Convert.ToInt32(row["delete_div"]));
                dbAirtagContentsGroup.setActiveDiv(Convert.ToInt32(row["active_div"]));
                resultList.Add(dbAirtagContentsGroup);
            }
            return resultList;
		}catch (SqliteException sqliteException) {
			throw sqliteException;
		}
    }
    /// <summary>
    /// Returns a list, not a single entity: empty when no row has this id and one entry per
    /// matching row otherwise, so callers check Count before taking element 0.
    /// </summary>
    public List<DbAirtagContentsGroup> findByPrimaryKey(int contentsGroupId){
        DbAirtagContentsGroup dbAirtagContentsGroup = null;
        List<DbAirtagContentsGroup> resultList = new List<DbAirtagContentsGroup>();
        // Filters on contents_group_id only; delete_div and active_div are read back but not used
        // to filter, so rows with any value in them are returned.
        var sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div FROM airtag_contents_group WHERE  contents_group_id = ${contentsGroupId}";
        try {
            DaoParameters parameters = new DaoParameters();
            // The key here is the name the ${contentsGroupId} placeholder in the SQL refers to.
            parameters.put("contentsGroupId",contentsGroupId);
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            // With zero matching rows the loop body never runs and the empty list is returned.
            foreach (DataRow row in dataTable.Rows) {
				dbAirtagContentsGroup = new DbAirtagContentsGroup();
                dbAirtagContentsGroup.setContentsGroupId(Convert.ToInt32(row["contents_group_id"]));
                dbAirtagContentsGroup.setContentsGroupName(Convert.ToString(row["contents_group_name"]));
                dbAirtagContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(row["contents_group_icon_picture_size"]));
                dbAirtagContentsGroup.setDisplayTitle(Convert.ToString(row["display_title"]));
                dbAirtagContentsGroup.setDisplayTelop(Convert.ToString(row["display_telop"]));
                dbAirtagContentsGroup.setInfomationTitle(Convert.ToString(row["infomation_title"]));
                dbAirtagContentsGroup.setInfomationNote(Convert.ToString(row["infomation_note"]));
                dbAirtagContentsGroup.setServiceId(Convert.ToInt32(row["service_id"]));
                dbAirtagContentsGroup.setTwitterHashtag(Convert.ToString(row["twitter_hashtag"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(row["snapshot_picture_insert_div"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(row["snapshot_picture_insert_word"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(row["snapshot_picture_insert_picture_size"]));
                dbAirtagContentsGroup.setBackToDiv(Convert.ToInt32(row["back_to_div"]));
                dbAirtagContentsGroup.setBackToAddress(Convert.ToString(row["back_to_address"]));
                dbAirtagContentsGroup.setTel(Convert.ToString(row["tel"]));
                dbAirtagContentsGroup.setWeb(Convert.ToString(row["web"]));
                dbAirtagContentsGroup.setPublishStartDateDiv(Convert.ToInt32(row["publish_start_date_div"]));
                dbAirtagContentsGroup.setPublishStartDate(new DateTime().AddTicks(long.Parse(row["publish_start_date"].ToString())));
                dbAirtagContentsGroup.setPublishEndDateDiv(Convert.ToInt32(row["publish_end_date_div"]));
                dbAirtagContentsGroup.setPublishEndDate(new DateTime().AddTicks(long.Parse(row["publish_end_date"].ToString())));
                dbAirtagContentsGroup.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                dbAirtagContentsGroup.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
                dbAirtagContentsGroup.setDeleteDiv(Convert.ToInt32(row["delete_div"]));
                dbAirtagContentsGroup.setActiveDiv(Convert.ToInt32(row["active_div"]));
                resultList.Add(dbAirtagContentsGroup);
            }
            return resultList;
		}catch (SqliteException sqliteException) {
			throw sqliteException;
		}
    }
    /// <summary>
    /// Counts rows with the given id and gives 0 when there is none, which lets a caller test
    /// whether a row exists before an insert or update.
    /// </summary>
    public int countByPrimaryKey(int contentsGroupId){
        DbAirtagContentsGroup dbAirtagContentsGroup = null;
        List<DbAirtagContentsGroup> resultList = new List<DbAirtagContentsGroup>();
        var sql = "SELECT count(*) as count FROM airtag_contents_group WHERE  contents_group_id = ${contentsGroupId}";
        try {
            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsGroupId",contentsGroupId);
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            // count(*) yields one row even when nothing matches, so Rows[0] always exists.
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
		}catch (SqliteException sqliteException) {
			throw sqliteException;
		}
    }
    /// <summary>
    /// Pages through the rows matching one id. With offset 0 and limit 1 it returns at most the
    /// first match, and when only one row has the id any offset of 1 or more returns an empty list.
    /// </summary>
    public List<DbAirtagContentsGroup> findByPrimaryKey(int contentsGroupId, int offset, int limit){
        DbAirtagContentsGroup dbAirtagContentsGroup = null;
        List<DbAirtagContentsGroup> resultList = new List<DbAirtagContentsGroup>();
        // The WHERE filter is applied first and the page is then cut from the filtered rows;
        // SQLite's syntax puts LIMIT before OFFSET.
        var sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div FROM airtag_contents_group WHERE  contents_group_id = ${contentsGroupId} LIMIT ${limit} OFFSET ${offset} ";
        try {
            DaoParameters parameters = new DaoParameters();
            // All three keys are needed because the SQL holds three placeholders.
            parameters.put("contentsGroupId",contentsGroupId);
            parameters.put("offset",offset);
            parameters.put("limit",limit);
            sql = parameters.replaceAllParameters(sql);
            DataTable dataTable = db.ExecuteQuery(sql);
            // Same per-row mapping as the other query methods.
            foreach (DataRow row in dataTable.Rows) {
				dbAirtagContentsGroup = new DbAirtagContentsGroup();
                dbAirtagContentsGroup.setContentsGroupId(Convert.ToInt32(row["contents_group_id"]));
                dbAirtagContentsGroup.setContentsGroupName(Convert.ToString(row["contents_group_name"]));
                dbAirtagContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(row["contents_group_icon_picture_size"]));
                dbAirtagContentsGroup.setDisplayTitle(Convert.ToString(row["display_title"]));
                dbAirtagContentsGroup.setDisplayTelop(Convert.ToString(row["display_telop"]));
                dbAirtagContentsGroup.setInfomationTitle(Convert.ToString(row["infomation_title"]));
                dbAirtagContentsGroup.setInfomationNote(Convert.ToString(row["infomation_note"]));
                dbAirtagContentsGroup.setServiceId(Convert.ToInt32(row["service_id"]));
                dbAirtagContentsGroup.setTwitterHashtag(Convert.ToString(row["twitter_hashtag"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(row["snapshot_picture_insert_div"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(row["snapshot_picture_insert_word"]));
                dbAirtagContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(row["snapshot_picture_insert_picture_size"]));
                dbAirtagContentsGroup.setBackToDiv(Convert.ToInt32(row["back_to_div"]));
                dbAirtagContentsGroup.setBackToAddress(Convert.ToString(row["back_to_address"]));
                dbAirtagContentsGroup.setTel(Convert.ToString(row["tel"]));
                dbAirtagContentsGroup.setWeb(Convert.ToString(row["web"]));
                dbAirtagContentsGroup.setPublishStartDateDiv(Convert.ToInt32(row["publish_start_date_div"]));
                dbAirtagContentsGroup.setPublishStartDate(new DateTime().AddTicks(long.Parse(row["publish_start_date"].ToString())));
                dbAirtagContentsGroup.setPublishEndDateDiv(Convert.ToInt32(row["publish_end_date_div"]));
                dbAirtagContentsGroup.setPublishEndDate(new DateTime().AddTicks(long.Parse(row["publish_end_date"].ToString())));
                dbAirtagContentsGroup.setInsertDate(new DateTime().AddTicks(long.Parse(row["insert_date"].ToString())));
                dbAirtagContentsGroup.setLastUpdateDate(new DateTime().AddTicks(long.Parse(row["last_update_date"].ToString())));
                dbAirtagContentsGroup.setDeleteDiv(Convert.ToInt32(row["delete_div"]));
                dbAirtagContentsGroup.setActiveDiv(Convert.ToInt32(row["active_div"]));
                resultList.Add(dbAirtagContentsGroup);
            }
            return resultList;
		}catch (SqliteException sqliteException) {
			throw sqliteException;
		}
    }
	/// <summary>
	/// Overwrites every column of the row whose id is contentsGroupId with the entity's values,
	/// contents_group_id included. With contentsGroupId 5 and an entity whose id is 7, the row
	/// keyed 5 ends up with id 7; matching ids leave the key as it was.
	/// </summary>
	public void updateByPrimaryKey(DbAirtagContentsGroup dbAirtagContentsGroup, int contentsGroupId){
		DaoParameters parameters = new DaoParameters();
		// contentsGroupId picks the row in the WHERE clause while updatevalue_contentsGroupId
		// supplies the new key value, so the two names must stay distinct.
		parameters.put("contentsGroupId",contentsGroupId);
		parameters.put("updatevalue_contentsGroupId",dbAirtagContentsGroup.getContentsGroupId());
		parameters.put("updatevalue_contentsGroupName",dbAirtagContentsGroup.getContentsGroupName());
		parameters.put("updatevalue_contentsGroupIconPictureSize",dbAirtagContentsGroup.getContentsGroupIconPictureSize());
		parameters.put("updatevalue_displayTitle",dbAirtagContentsGroup.getDisplayTitle());
		parameters.put("updatevalue_displayTelop",dbAirtagContentsGroup.getDisplayTelop());
		parameters.put("updatevalue_infomationTitle",dbAirtagContentsGroup.getInfomationTitle());
		parameters.put("updatevalue_infomationNote",dbAirtagContentsGroup.getInfomationNote());
		parameters.put("updatevalue_serviceId",dbAirtagContentsGroup.getServiceId());
		parameters.put("updatevalue_twitterHashtag",dbAirtagContentsGroup.getTwitterHashtag());
		parameters.put("updatevalue_snapshotPictureInsertDiv",dbAirtagContentsGroup.getSnapshotPictureInsertDiv());
		parameters.put("updatevalue_snapshotPictureInsertWord",dbAirtagContentsGroup.getSnapshotPictureInsertWord());
		parameters.put("updatevalue_snapshotPictureInsertPictureSize",dbAirtagContentsGroup.getSnapshotPictureInsertPictureSize());
		parameters.put("updatevalue_backToDiv",dbAirtagContentsGroup.getBackToDiv());
		parameters.put("updatevalue_backToAddress",dbAirtagContentsGroup.getBackToAddress());
		parameters.put("updatevalue_tel",dbAirtagContentsGroup.getTel());
		parameters.put("updatevalue_web",dbAirtagContentsGroup.getWeb());
		parameters.put("updatevalue_publishStartDateDiv",dbAirtagContentsGroup.getPublishStartDateDiv());
		// DateTime values are put as DateTime objects, and how they are written into the SQL is up
		// to replaceAllParameters; the read methods expect these columns to hold integer tick
		// counts.
		parameters.put("updatevalue_publishStartDate",dbAirtagContentsGroup.getPublishStartDate());
		parameters.put("updatevalue_publishEndDateDiv",dbAirtagContentsGroup.getPublishEndDateDiv());
		parameters.put("updatevalue_publishEndDate",dbAirtagContentsGroup.getPublishEndDate());
		parameters.put("updatevalue_insertDate",dbAirtagContentsGroup.getInsertDate());
		parameters.put("updatevalue_lastUpdateDate",dbAirtagContentsGroup.getLastUpdateDate());
		parameters.put("updatevalue_deleteDiv",dbAirtagContentsGroup.getDeleteDiv());
		parameters.put("updatevalue_activeDiv",dbAirtagContentsGroup.getActiveDiv());
        try {
            // Each SET pair names a column and an updatevalue_ placeholder put above; a column
            // added to the table needs both a put and a pair here, or it keeps its old value.
            string sqlstr = parameters.replaceAllParameters("UPDATE airtag_contents_group SET contents_group_id = ${updatevalue_contentsGroupId} ,contents_group_name = ${updatevalue_contentsGroupName} ,contents_group_icon_picture_size = ${updatevalue_contentsGroupIconPictureSize} ,display_title = ${updatevalue_displayTitle} ,display_telop = ${updatevalue_displayTelop} ,infomation_title = ${updatevalue_infomationTitle} ,infomation_note = ${updatevalue_infomationNote} ,service_id = ${updatevalue_serviceId} ,twitter_hashtag = ${updatevalue_twitterHashtag} ,snapshot_picture_insert_div = ${updatevalue_snapshotPictureInsertDiv} ,snapshot_picture_insert_word = ${updatevalue_snapshotPictureInsertWord} ,snapshot_picture_insert_picture_size = ${updatevalue_snapshotPictureInsertPictureSize} ,back_to_div = ${updatevalue_backToDiv} ,back_to_address = ${updatevalue_backToAddress} ,tel = ${updatevalue_tel} ,web = ${updatevalue_web} ,publish_start_date_div = ${updatevalue_publishStartDateDiv} ,publish_start_date = ${updatevalue_publishStartDate} ,publish_end_date_div = ${updatevalue_publishEndDateDiv} ,publish_end_date = ${updatevalue_publishEndDate} ,insert_date = ${updatevalue_insertDate} ,last_update_date = ${updatevalue_lastUpdateDate} ,delete_div = ${updatevalue_deleteDiv} ,active_div = ${updatevalue_activeDiv} WHERE  contents_group_id = ${contentsGroupId}");
            // The returned table is not used. When no row has contentsGroupId nothing changes, and
            // this code raises no error for it.
            DataTable dataTable = db.ExecuteQuery(sqlstr);
        }catch(SqliteException sqliteException) {
            throw sqliteException;
        }
    }
    /// <summary>
    /// Removes the rows with this id; when none match nothing is removed, and the method reports
    /// nothing either way.
    /// </summary>
    public void deleteByPrimaryKey(int contentsGroupId){
		DaoParameters parameters = new DaoParameters();
		parameters.put("contentsGroupId",contentsGroupId);
		try {
			string sqlstr = parameters.replaceAllParameters("DELETE FROM airtag_contents_group WHERE  contents_group_id = ${contentsGroupId}");
			// The returned table is not used.
			DataTable dataTable = db.ExecuteQuery(sqlstr);
		}catch(SqliteException sqliteException) {
			throw sqliteException;
		}
    }
	/// <summary>
	/// Adds one row built from every getter of the entity, including its id, so the caller supplies
	/// contents_group_id rather than leaving it to the database.
	/// </summary>
	public void insert(DbAirtagContentsGroup dbAirtagContentsGroup){
		DaoParameters parameters = new DaoParameters();
		// The insertvalue_ keys follow the column order of the INSERT statement below.
		parameters.put("insertvalue_contentsGroupId",dbAirtagContentsGroup.getContentsGroupId());
		parameters.put("insertvalue_contentsGroupName",dbAirtagContentsGroup.getContentsGroupName());
		parameters.put("insertvalue_contentsGroupIconPictureSize",dbAirtagContentsGroup.getContentsGroupIconPictureSize());
		parameters.put("insertvalue_displayTitle",dbAirtagContentsGroup.getDisplayTitle());
		parameters.put("insertvalue_displayTelop",dbAirtagContentsGroup.getDisplayTelop());
		parameters.put("insertvalue_infomationTitle",dbAirtagContentsGroup.getInfomationTitle());
		parameters.put("insertvalue_infomationNote",dbAirtagContentsGroup.getInfomationNote());
		parameters.put("insertvalue_serviceId",dbAirtagContentsGroup.getServiceId());
		parameters.put("insertvalue_twitterHashtag",dbAirtagContentsGroup.getTwitterHashtag());
		parameters.put("insertvalue_snapshotPictureInsertDiv",dbAirtagContentsGroup.getSnapshotPictureInsertDiv());
		parameters.put("insertvalue_snapshotPictureInsertWord",dbAirtagContentsGroup.getSnapshotPictureInsertWord());
		parameters.put("insertvalue_snapshotPictureInsertPictureSize",dbAirtagContentsGroup.getSnapshotPictureInsertPictureSize());
		parameters.put("insertvalue_backToDiv",dbAirtagContentsGroup.getBackToDiv());
		parameters.put("insertvalue_backToAddress",dbAirtagContentsGroup.getBackToAddress());
		parameters.put("insertvalue_tel",dbAirtagContentsGroup.getTel());
		parameters.put("insertvalue_web",dbAirtagContentsGroup.getWeb());
		parameters.put("insertvalue_publishStartDateDiv",dbAirtagContentsGroup.getPublishStartDateDiv());
		parameters.put("insertvalue_publishStartDate",dbAirtagContentsGroup.getPublishStartDate());
		parameters.put("insertvalue_publishEndDateDiv",dbAirtagContentsGroup.getPublishEndDateDiv());
		parameters.put("insertvalue_publishEndDate",dbAirtagContentsGroup.getPublishEndDate());
		parameters.put("insertvalue_insertDate",dbAirtagContentsGroup.getInsertDate());
		parameters.put("insertvalue_lastUpdateDate",dbAirtagContentsGroup.getLastUpdateDate());
		parameters.put("insertvalue_deleteDiv",dbAirtagContentsGroup.getDeleteDiv());
		parameters.put("insertvalue_activeDiv",dbAirtagContentsGroup.getActiveDiv());
		try {
			// The column list and the VALUES list must stay in the same order, 24 entries each;
			// swapping two placeholders writes values into the wrong columns without any error
			// when their types fit.
			string sqlstr = parameters.replaceAllParameters("INSERT INTO airtag_contents_group ( contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div  ) VALUES ( ${insertvalue_contentsGroupId} ,${insertvalue_contentsGroupName} ,${insertvalue_contentsGroupIconPictureSize} ,${insertvalue_displayTitle} ,${insertvalue_displayTelop} ,${insertvalue_infomationTitle} ,${insertvalue_infomationNote} ,${insertvalue_serviceId} ,${insertvalue_twitterHashtag} ,${insertvalue_snapshotPictureInsertDiv} ,${insertvalue_snapshotPictureInsertWord} ,${insertvalue_snapshotPictureInsertPictureSize} ,${insertvalue_backToDiv} ,${insertvalue_backToAddress} ,${insertvalue_tel} ,${insertvalue_web} ,${insertvalue_publishStartDateDiv} ,${insertvalue_publishStartDate} ,${insertvalue_publishEndDateDiv} ,${insertvalue_publishEndDate} ,${insertvalue_insertDate} ,${insertvalue_lastUpdateDate} ,${insertvalue_deleteDiv} ,${insertvalue_activeDiv} )");
			// Uses ExecuteNonQuery, as an INSERT returns no rows to read.
			db.ExecuteNonQuery(sqlstr);
		}catch(SqliteException sqliteException) {
			throw sqliteException;
		}
	}
}
