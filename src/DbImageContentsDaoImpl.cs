/*
 * Reads and writes rows of the image_contents table through the SqliteDatabase handle given to the
 * constructor, mapping each row to and from a DbImageContents object. Each query method writes SQL
 * with ${name} placeholders, puts values into a DaoParameters object under the matching keys, and
 * lets replaceAllParameters produce the final SQL text, which then runs on the shared db field.
 * The four finders copy all 29 selected columns into a new DbImageContents per row, looking each
 * one up by column name, and turn the four date columns from tick counts into DateTime values. The
 * two count methods read the single row that count(*) returns. Update and insert copy every field
 * of the given object, so a caller must fill the whole object first.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// DAO実装「DbImageContentsDaoImpl」クラスです。
/// </summary>
public class DbImageContentsDaoImpl : DbImageContentsDao
{
		// データベース情報をセットします
		private SqliteDatabase db;

		// コンストラクタです
		public DbImageContentsDaoImpl(SqliteDatabase db) {
				// The handle is stored without a null check, so a null db only shows up later, as
				// a NullReferenceException when a query method calls ExecuteQuery or
				// ExecuteNonQuery on it. Every method shares this one handle and opens no
				// connection of its own.
				this.db = db;
		}

 		/// <summary>
		/// 画像マーカーコンテンツ一覧
		/// </summary>
		public List<DbImageContents> findAll()
		{
				// The entity variable is reassigned for every row inside the loop, so starting it
				// as null has no effect on the result.
				DbImageContents dbImageContents = null;
				List<DbImageContents> dbImageContentsList = new List<DbImageContents> ();
				// The same 29-column list is repeated in all four finders and must stay in step
				// with the dr[...] reads below. Values are looked up by name, so the order here
				// does not matter, but a column read below and left out of this list makes the
				// DataRow indexer throw ArgumentException.
				string SQL = @"SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,sensing_image_width ,sensing_image_height ,download_div ,play_div ,watch_checking_div ,marker_view_div ,marker_count FROM image_contents ";
				try {
						// SQLパラメータのバインド
						DaoParameters param = new DaoParameters();
						// No keys are put into param, and this SQL has no ${...} placeholders for
						// the call to fill.
						SQL = param.replaceAllParameters(SQL);
						DataTable dataTable=db.ExecuteQuery(SQL);
						// Builds one DbImageContents per returned row. When the table is empty,
						// the loop body never runs and the method returns an empty list, not null.
						foreach (DataRow dr in dataTable.Rows)	{
            	// A new object is created on every pass, so entries in the returned list never
            	// share state.
            	dbImageContents = new DbImageContents();
							// Convert.ToInt32 on a DBNull cell throws InvalidCastException, so
							// every integer column must hold a value. Convert.ToString on a DBNull
							// cell yields an empty string instead of null.
							dbImageContents.setContentsId(Convert.ToInt32(dr["contents_id"]));
							dbImageContents.setContentsName(Convert.ToString(dr["contents_name"]));
							dbImageContents.setContentsIconPictureSize(Convert.ToInt32(dr["contents_icon_picture_size"]));
							dbImageContents.setDisplayTitle(Convert.ToString(dr["display_title"]));
							dbImageContents.setDisplayTelop(Convert.ToString(dr["display_telop"]));
							dbImageContents.setInfomationTitle(Convert.ToString(dr["infomation_title"]));
							dbImageContents.setInfomationNote(Convert.ToString(dr["infomation_note"]));
							dbImageContents.setTwitterHashtag(Convert.ToString(dr["twitter_hashtag"]));
							dbImageContents.setSnapshotPictureInsertDiv(Convert.ToInt32(dr["snapshot_picture_insert_div"]));
							dbImageContents.setSnapshotPictureInsertWord(Convert.ToString(dr["snapshot_picture_insert_word"]));
							dbImageContents.setSnapshotPictureInsertPictureSize(Convert.ToInt32(dr["snapshot_picture_insert_picture_size"]));
							dbImageContents.setTel(Convert.ToString(dr["tel"]));
							dbImageContents.setWeb(Convert.ToString(dr["web"]));
							dbImageContents.setContentsGroupId(Convert.ToInt32(dr["contents_group_id"]));
							dbImageContents.setDownloadPriority(Convert.ToInt32(dr["download_priority"]));
							dbImageContents.setPublishStartDateDiv(Convert.ToInt32(dr["publish_start_date_div"]));
							// The column holds a tick count, where one tick is 100 nanoseconds,
							// counted from DateTime's default value of 0001-01-01 00:00:00. For
							// example, 10000000 ticks gives 0001-01-01 00:00:01. The cell is
							// parsed from its string form, so an empty or non-numeric value makes
							// long.Parse throw FormatException.
							dbImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(dr["publish_start_date"].ToString())));
							dbImageContents.setPublishEndDateDiv(Convert.ToInt32(dr["publish_end_date_div"]));
							dbImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(dr["publish_end_date"].ToString())));
							// insert_date and last_update_date use the same tick decoding as the
							// publish dates above.
							dbImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(dr["insert_date"].ToString())));
							dbImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(dr["last_update_date"].ToString())));
							dbImageContents.setDeleteDiv(Convert.ToInt32(dr["delete_div"]));
							dbImageContents.setSensingImageWidth(Convert.ToInt32(dr["sensing_image_width"]));
							dbImageContents.setSensingImageHeight(Convert.ToInt32(dr["sensing_image_height"]));
							dbImageContents.setDownloadDiv(Convert.ToInt32(dr["download_div"]));
							dbImageContents.setPlayDiv(Convert.ToInt32(dr["play_div"]));
							dbImageContents.setWatchCheckingDiv(Convert.ToInt32(dr["watch_checking_div"]));
							dbImageContents.setMarkerViewDiv(Convert.ToInt32(dr["marker_view_div"]));
							dbImageContents.setMarkerCount(Convert.ToInt32(dr["marker_count"]));
							 				dbImageContentsList.Add(dbImageContents);
						}
            // The list keeps the row order that SQLite returned, because the query has no ORDER
            // BY.
            return dbImageContentsList;
				} catch (SqliteException e) {
						// Only SqliteException is caught, and it is thrown again. FormatException,
						// InvalidCastException and other errors raised while mapping pass straight
						// to the caller.
						throw e;
				}
		}		
		
 		/// <summary>
		/// 画像マーカーコンテンツ一覧件数取得
		/// </summary>
		public int countAll()
		{
				DbImageContents dbImageContents = null;
				List<DbImageContents> dbImageContentsList = new List<DbImageContents> ();
				// count(*) always yields exactly one row, even for an empty table, so Rows[0]
				// below always exists. For an empty table the count is 0.
				string SQL = @"SELECT count(*) as count FROM image_contents ";
				try {
						// SQLパラメータのバインド
						DaoParameters param = new DaoParameters();
						SQL = param.replaceAllParameters(SQL);
						DataTable dataTable=db.ExecuteQuery(SQL);
            // SQLite returns the count as a 64-bit integer. Convert.ToInt32 throws
            // OverflowException if the count is above int.MaxValue.
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
				} catch (SqliteException e) {
						throw e;
				}
		}		
		
 		/// <summary>
		/// 画像マーカーコンテンツ一覧
		/// </summary>
		public List<DbImageContents> findAll(int offset, int limit)
		{
				DbImageContents dbImageContents = null;
				List<DbImageContents> dbImageContentsList = new List<DbImageContents> ();
				// Skips offset rows and returns at most limit rows. For example, offset 20 and
				// limit 10 give the 21st to 30th rows. Without ORDER BY, which rows fall on which
				// page follows SQLite's scan order. In SQLite a negative limit means no upper
				// bound.
				string SQL = @"SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,sensing_image_width ,sensing_image_height ,download_div ,play_div ,watch_checking_div ,marker_view_div ,marker_count FROM image_contents  LIMIT ${limit} OFFSET ${offset} ";
				try {
						// SQLパラメータのバインド
						DaoParameters param = new DaoParameters();
            		// The keys must match the placeholder names in the SQL exactly, offset and
            		// limit, or those placeholders are not filled.
            		param.put("offset", offset);
            		param.put("limit", limit);
						SQL = param.replaceAllParameters(SQL);
						DataTable dataTable=db.ExecuteQuery(SQL);
						foreach (DataRow dr in dataTable.Rows)	{
            	dbImageContents = new DbImageContents();
							dbImageContents.setContentsId(Convert.ToInt32(dr["contents_id"]));
							dbImageContents.setContentsName(Convert.ToString(dr["contents_name"]));
							dbImageContents.setContentsIconPictureSize(Convert.ToInt32(dr["contents_icon_picture_size"]));
							dbImageContents.setDisplayTitle(Convert.ToString(dr["display_title"]));
							dbImageContents.setDisplayTelop(Convert.ToString(dr["display_telop"]));
							dbImageContents.setInfomationTitle(Convert.ToString(dr["infomation_title"]));
							dbImageContents.setInfomationNote(Convert.ToString(dr["infomation_note"]));
							dbImageContents.setTwitterHashtag(Convert.ToString(dr["twitter_hashtag"]));
							dbImageContents.setSnapshotPictureInsertDiv(Convert.ToInt32(dr["snapshot_picture_insert_div"]));
							dbImageContents.setSnapshotPictureInsertWord(Convert.ToString(dr["snapshot_picture_insert_word"]));
							dbImageContents.setSnapshotPictureInsertPictureSize(Convert.ToInt32(dr["snapshot_picture_insert_picture_size"]));
							dbImageContents.setTel(Convert.ToString(dr["tel"]));
							dbImageContents.setWeb(Convert.ToString(dr["web"]));
							dbImageContents.setContentsGroupId(Convert.ToInt32(dr["contents_group_id"]));
							dbImageContents.setDownloadPriority(Convert.ToInt32(dr["download_priority"]));
							dbImageContents.setPublishStartDateDiv(Convert.ToInt32(dr["publish_start_date_div"]));
							dbImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(dr["publish_start_date"].ToString())));
							dbImageContents.setPublishEndDateDiv(Convert.ToInt32(dr["publish_end_date_div"]));
							dbImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(dr["publish_end_date"].ToString())));
							dbImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(dr["insert_date"].ToString())));
							dbImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(dr["last_update_date"].ToString())));
							dbImageContents.setDeleteDiv(Convert.ToInt32(dr["delete_div"]));
							dbImageContents.setSensingImageWidth(Convert.ToInt32(dr["sensing_image_width"]));
							dbImageContents.setSensingImageHeight(Convert.ToInt32(dr["sensing_image_height"]));
							dbImageContents.setDownloadDiv(Convert.ToInt32(dr["download_div"]));
							dbImageContents.setPlayDiv(Convert.ToInt32(dr["play_div"]));
							dbImageContents.setWatchCheckingDiv(Convert.ToInt32(dr["watch_checking_div"]));
							dbImageContents.setMarkerViewDiv(Convert.ToInt32(dr["marker_view_div"]));
							dbImageContents.setMarkerCount(Convert.ToInt32(dr["marker_count"]));
							 				dbImageContentsList.Add(dbImageContents);
						}
            return dbImageContentsList;
				} catch (SqliteException e) {
						throw e;
				}
		}		
		
 		/// <summary>
		/// 画像マーカーコンテンツテーブルのデータを取得処理
		/// </summary>
		public List<DbImageContents> findByPrimaryKey(int contentsId)
		{
				DbImageContents dbImageContents = null;
				List<DbImageContents> dbImageContentsList = new List<DbImageContents> ();
				// Returns a list rather than a single object. An id with no matching row gives an
				// empty list, and if several rows share the id, all of them are returned.
				string SQL = @"SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,sensing_image_width ,sensing_image_height ,download_div ,play_div ,watch_checking_div ,marker_view_div ,marker_count FROM image_contents WHERE  contents_id = ${contentsId}";
				try {
						// SQLパラメータのバインド
						DaoParameters param = new DaoParameters();
						// The contentsId key fills the ${contentsId} placeholder in the WHERE
						// clause.
						param.put("contentsId", contentsId);
						SQL = param.replaceAllParameters(SQL);
						DataTable dataTable=db.ExecuteQuery(SQL);
						foreach (DataRow dr in dataTable.Rows)	{
            	dbImageContents = new DbImageContents();
							dbImageContents.setContentsId(Convert.ToInt32(dr["contents_id"]));
							dbImageContents.setContentsName(Convert.ToString(dr["contents_name"]));
							dbImageContents.setContentsIconPictureSize(Convert.ToInt32(dr["contents_icon_picture_size"]));
							dbImageContents.setDisplayTitle(Convert.ToString(dr["display_title"]));
							dbImageContents.setDisplayTelop(Convert.ToString(dr["display_telop"]));
							dbImageContents.setInfomationTitle(Convert.ToString(dr["infomation_title"]));
							dbImageContents.setInfomationNote(Convert.ToString(dr["infomation_note"]));
							dbImageContents.setTwitterHashtag(Convert.ToString(dr["twitter_hashtag"]));
							dbImageContents.setSnapshotPictureInsertDiv(Convert.ToInt32(dr["snapshot_picture_insert_div"]));
							dbImageContents.setSnapshotPictureInsertWord(Convert.ToString(dr["snapshot_picture_insert_word"]));
							dbImageContents.setSnapshotPictureInsertPictureSize(Convert.ToInt32(dr["snapshot_picture_insert_picture_size"]));
							dbImageContents.setTel(Convert.ToString(dr["tel"]));
							dbImageContents.setWeb(Convert.ToString(dr["web"]));
							dbImageContents.setContentsGroupId(Convert.ToInt32(dr["contents_group_id"]));
							dbImageContents.setDownloadPriority(Convert.ToInt32(dr["download_priority"]));
							dbImageContents.setPublishStartDateDiv(Convert.ToInt32(dr["publish_start_date_div"]));
							dbImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(dr["publish_start_date"].ToString())));
							dbImageContents.setPublishEndDateDiv(Convert.ToInt32(dr["publish_end_date_div"]));
							dbImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(dr["publish_end_date"].ToString())));
							dbImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(dr["insert_date"].ToString())));
							dbImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(dr["last_update_date"].ToString())));
							dbImageContents.setDeleteDiv(Convert.ToInt32(dr["delete_div"]));
							dbImageContents.setSensingImageWidth(Convert.ToInt32(dr["sensing_image_width"]));
							dbImageContents.setSensingImageHeight(Convert.ToInt32(dr["sensing_image_height"]));
							dbImageContents.setDownloadDiv(Convert.ToInt32(dr["download_div"]));
							dbImageContents.setPlayDiv(Convert.ToInt32(dr["play_div"]));
							dbImageContents.setWatchCheckingDiv(Convert.ToInt32(dr["watch_checking_div"]));
							dbImageContents.setMarkerViewDiv(Convert.ToInt32(dr["marker_view_div"]));
							dbImageContents.setMarkerCount(Convert.ToInt32(dr["marker_count"]));
							 				dbImageContentsList.Add(dbImageContents);
						}
            return dbImageContentsList;
				} catch (SqliteException e) {
						throw e;
				}
		}	

 		/// <summary>
		/// 画像マーカーコンテンツテーブルの件数取得処理
		/// </summary>
		public int countByPrimaryKey(int contentsId)
		{
				DbImageContents dbImageContents = null;
				List<DbImageContents> dbImageContentsList = new List<DbImageContents> ();
				// Counts the rows whose contents_id equals the argument. A result of 0 means
				// findByPrimaryKey would return an empty list for the same id.
				string SQL = @"SELECT count(*) as count FROM image_contents WHERE  contents_id = ${contentsId}";
				try {
						// SQLパラメータのバインド
						DaoParameters param = new DaoParameters();
						param.put("contentsId", contentsId);
						SQL = param.replaceAllParameters(SQL);
						DataTable dataTable=db.ExecuteQuery(SQL);
            // As in countAll, the single count row always exists, and the value is narrowed to
            // int.
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
				} catch (SqliteException e) {
						throw e;
				}
	}	
	
 		/// <summary>
		/// 画像マーカーコンテンツテーブルのデータを取得処理
		/// </summary>
		public List<DbImageContents> findByPrimaryKey(int contentsId, int offset, int limit)
		{
				DbImageContents dbImageContents = null;
				List<DbImageContents> dbImageContentsList = new List<DbImageContents> ();
				// Paging is applied after the WHERE filter. For example, offset 0 and limit 1
				// return only the first matching row, and offset 1 with one matching row returns
				// an empty list.
				string SQL = @"SELECT contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,sensing_image_width ,sensing_image_height ,download_div ,play_div ,watch_checking_div ,marker_view_div ,marker_count FROM image_contents WHERE  contents_id = ${contentsId} LIMIT ${limit} OFFSET ${offset} ";
				try {
						// SQLパラメータのバインド
						DaoParameters param = new DaoParameters();
						// All three keys must be put before replaceAllParameters runs, since the
						// SQL holds all three placeholders.
						param.put("contentsId", contentsId);
            		param.put("offset", offset);
            		param.put("limit", limit);
						SQL = param.replaceAllParameters(SQL);
						DataTable dataTable=db.ExecuteQuery(SQL);
						foreach (DataRow dr in dataTable.Rows)	{
            	dbImageContents = new DbImageContents();
							dbImageContents.setContentsId(Convert.ToInt32(dr["contents_id"]));
							dbImageContents.setContentsName(Convert.ToString(dr["contents_name"]));
							dbImageContents.setContentsIconPictureSize(Convert.ToInt32(dr["contents_icon_picture_size"]));
							dbImageContents.setDisplayTitle(Convert.ToString(dr["display_title"]));
							dbImageContents.setDisplayTelop(Convert.ToString(dr["display_telop"]));
							dbImageContents.setInfomationTitle(Convert.ToString(dr["infomation_title"]));
							dbImageContents.setInfomationNote(Convert.ToString(dr["infomation_note"]));
							dbImageContents.setTwitterHashtag(Convert.ToString(dr["twitter_hashtag"]));
							dbImageContents.setSnapshotPictureInsertDiv(Convert.ToInt32(dr["snapshot_picture_insert_div"]));
							dbImageContents.setSnapshotPictureInsertWord(Convert.ToString(dr["snapshot_picture_insert_word"]));
							dbImageContents.setSnapshotPictureInsertPictureSize(Convert.ToInt32(dr["snapshot_picture_insert_picture_size"]));
							dbImageContents.setTel(Convert.ToString(dr["tel"]));
							dbImageContents.setWeb(Convert.ToString(dr["web"]));
							dbImageContents.setContentsGroupId(Convert.ToInt32(dr["contents_group_id"]));
							dbImageContents.setDownloadPriority(Convert.ToInt32(dr["download_priority"]));
							dbImageContents.setPublishStartDateDiv(Convert.ToInt32(dr["publish_start_date_div"]));
							dbImageContents.setPublishStartDate(new DateTime().AddTicks(long.Parse(dr["publish_start_date"].ToString())));
							dbImageContents.setPublishEndDateDiv(Convert.ToInt32(dr["publish_end_date_div"]));
							dbImageContents.setPublishEndDate(new DateTime().AddTicks(long.Parse(dr["publish_end_date"].ToString())));
							dbImageContents.setInsertDate(new DateTime().AddTicks(long.Parse(dr["insert_date"].ToString())));
							dbImageContents.setLastUpdateDate(new DateTime().AddTicks(long.Parse(dr["last_update_date"].ToString())));
							dbImageContents.setDeleteDiv(Convert.ToInt32(dr["delete_div"]));
							dbImageContents.setSensingImageWidth(Convert.ToInt32(dr["sensing_image_width"]));
							dbImageContents.setSensingImageHeight(Convert.ToInt32(dr["sensing_image_height"]));
							dbImageContents.setDownloadDiv(Convert.ToInt32(dr["download_div"]));
							dbImageContents.setPlayDiv(Convert.ToInt32(dr["play_div"]));
							dbImageContents.setWatchCheckingDiv(Convert.ToInt32(dr["watch_checking_div"]));
							dbImageContents.setMarkerViewDiv(Convert.ToInt32(dr["marker_view_div"]));
							dbImageContents.setMarkerCount(Convert.ToInt32(dr["marker_count"]));
							 				dbImageContentsList.Add(dbImageContents);
						}
            return dbImageContentsList;
				} catch (SqliteException e) {
						throw e;
				}
}	

 		/// <summary>
		/// 画像マーカーコンテンツテーブルの更新処理
		/// </summary>
		public void updateByPrimaryKey(DbImageContents dbImageContents, int contentsId)
		{
            	// The parameters are built before the try block, so a null dbImageContents throws
            	// NullReferenceException here, and that exception is not part of the
            	// SqliteException catch.
            	DaoParameters param = new DaoParameters();
            	// The contentsId argument fills only the WHERE clause and picks the row to change.
            	param.put("contentsId", contentsId);
            	// The object's own id becomes the new contents_id. If it differs from the
            	// contentsId argument, the row's key changes. For example, an argument of 5 with
            	// an object id of 7 moves row 5 to id 7.
            	param.put("updatevalue_contentsId", dbImageContents.getContentsId());
            	param.put("updatevalue_contentsName", dbImageContents.getContentsName());
            	param.put("updatevalue_contentsIconPictureSize", dbImageContents.getContentsIconPictureSize());
            	param.put("updatevalue_displayTitle", dbImageContents.getDisplayTitle());
            	param.put("updatevalue_displayTelop", dbImageContents.getDisplayTelop());
            	param.put("updatevalue_infomationTitle", dbImageContents.getInfomationTitle());
            	param.put("updatevalue_infomationNote", dbImageContents.getInfomationNote());
            	param.put("updatevalue_twitterHashtag", dbImageContents.getTwitterHashtag());
            	param.put("updatevalue_snapshotPictureInsertDiv", dbImageContents.getSnapshotPictureInsertDiv());
            	param.put("updatevalue_snapshotPictureInsertWord", dbImageContents.getSnapshotPictureInsertWord());
            	param.put("updatevalue_snapshotPictureInsertPictureSize", dbImageContents.getSnapshotPictureInsertPictureSize());
            	param.put("updatevalue_tel", dbImageContents.getTel());
            	param.put("updatevalue_web", dbImageContents.getWeb());
            	param.put("updatevalue_contentsGroupId", dbImageContents.getContentsGroupId());
            	param.put("updatevalue_downloadPriority", dbImageContents.getDownloadPriority());
            	param.put("updatevalue_publishStartDateDiv", dbImageContents.getPublishStartDateDiv());
            	// The date fields are put as DateTime values. Their SQL text depends on how
            	// replaceAllParameters formats them, while the finders expect tick counts when
            	// reading them back.
            	param.put("updatevalue_publishStartDate", dbImageContents.getPublishStartDate());
            	param.put("updatevalue_publishEndDateDiv", dbImageContents.getPublishEndDateDiv());
            	param.put("updatevalue_publishEndDate", dbImageContents.getPublishEndDate());
            	param.put("updatevalue_insertDate", dbImageContents.getInsertDate());
            	param.put("updatevalue_lastUpdateDate", dbImageContents.getLastUpdateDate());
            	param.put("updatevalue_deleteDiv", dbImageContents.getDeleteDiv());
            	param.put("updatevalue_sensingImageWidth", dbImageContents.getSensingImageWidth());
            	param.put("updatevalue_sensingImageHeight", dbImageContents.getSensingImageHeight());
            	param.put("updatevalue_downloadDiv", dbImageContents.getDownloadDiv());
            	param.put("updatevalue_playDiv", dbImageContents.getPlayDiv());
            	param.put("updatevalue_watchCheckingDiv", dbImageContents.getWatchCheckingDiv());
            	param.put("updatevalue_markerViewDiv", dbImageContents.getMarkerViewDiv());
            	param.put("updatevalue_markerCount", dbImageContents.getMarkerCount());
				try {
						// Every one of the 29 columns is overwritten. Fields left at their default
						// on the object (0, null, or DateTime's default) are written as such, not
						// skipped.
						string SQL = param.replaceAllParameters(@"UPDATE image_contents SET contents_id = ${updatevalue_contentsId} ,contents_name = ${updatevalue_contentsName} ,contents_icon_picture_size = ${updatevalue_contentsIconPictureSize} ,display_title = ${updatevalue_displayTitle} ,display_telop = ${updatevalue_displayTelop} ,infomation_title = ${updatevalue_infomationTitle} ,infomation_note = ${updatevalue_infomationNote} ,twitter_hashtag = ${updatevalue_twitterHashtag} ,snapshot_picture_insert_div = ${updatevalue_snapshotPictureInsertDiv} ,snapshot_picture_insert_word = ${updatevalue_snapshotPictureInsertWord} ,snapshot_picture_insert_picture_size = ${updatevalue_snapshotPictureInsertPictureSize} ,tel = ${updatevalue_tel} ,web = ${updatevalue_web} ,contents_group_id = ${updatevalue_contentsGroupId} ,download_priority = ${updatevalue_downloadPriority} ,publish_start_date_div = ${updatevalue_publishStartDateDiv} ,publish_start_date = ${updatevalue_publishStartDate} ,publish_end_date_div = ${updatevalue_publishEndDateDiv} ,publish_end_date = ${updatevalue_publishEndDate} ,insert_date = ${updatevalue_insertDate} ,last_update_date = ${updatevalue_lastUpdateDate} ,delete_div = ${updatevalue_deleteDiv} ,sensing_image_width = ${updatevalue_sensingImageWidth} ,sensing_image_height = ${updatevalue_sensingImageHeight} ,download_div = ${updatevalue_downloadDiv} ,play_div = ${updatevalue_playDiv} ,watch_checking_div = ${updatevalue_watchCheckingDiv} ,marker_view_div = ${updatevalue_markerViewDiv} ,marker_count = ${updatevalue_markerCount} WHERE  contents_id = ${contentsId}");
						DataTable dataTable=db.ExecuteQuery(SQL);
				} catch (SqliteException e) {
						throw e;
				}
		}

 		/// <summary>
		/// 画像マーカーコンテンツテーブルの削除処理
		/// </summary>
		public void deleteByPrimaryKey(int contentsId)
		{
						// The id is put before the try block. Only the database call inside try is
						// covered by the SqliteException catch.
						DaoParameters param = new DaoParameters();
						param.put("contentsId", contentsId);
                
				try {
						// Removes every row with this contents_id. An id with no matching row
						// deletes nothing and raises no error from this method.
						string SQL =param.replaceAllParameters(@"DELETE FROM image_contents WHERE  contents_id = ${contentsId}");
						DataTable dataTable=db.ExecuteQuery(SQL);
				} catch (SqliteException e) {
						throw e;
				}
		}

		/// <summary>
		/// 画像マーカーコンテンツテーブルの作成処理
		/// </summary>
		public void insert(DbImageContents dbImageContents)
		{

            		DaoParameters param = new DaoParameters();

            		// The contents_id value comes from the object, so the caller chooses the key.
            		// The keys use an insertvalue_ prefix and must match the placeholders in the
            		// VALUES list.
            		param.put("insertvalue_contentsId", dbImageContents.getContentsId());
            		param.put("insertvalue_contentsName", dbImageContents.getContentsName());
            		param.put("insertvalue_contentsIconPictureSize", dbImageContents.getContentsIconPictureSize());
            		param.put("insertvalue_displayTitle", dbImageContents.getDisplayTitle());
            		param.put("insertvalue_displayTelop", dbImageContents.getDisplayTelop());
            		param.put("insertvalue_infomationTitle", dbImageContents.getInfomationTitle());
            		param.put("insertvalue_infomationNote", dbImageContents.getInfomationNote());
            		param.put("insertvalue_twitterHashtag", dbImageContents.getTwitterHashtag());
            		param.put("insertvalue_snapshotPictureInsertDiv", dbImageContents.getSnapshotPictureInsertDiv());
            		param.put("insertvalue_snapshotPictureInsertWord", dbImageContents.getSnapshotPictureInsertWord());
            		param.put("insertvalue_snapshotPictureInsertPictureSize", dbImageContents.getSnapshotPictureInsertPictureSize());
            		param.put("insertvalue_tel", dbImageContents.getTel());
            		param.put("insertvalue_web", dbImageContents.getWeb());
            		param.put("insertvalue_contentsGroupId", dbImageContents.getContentsGroupId());
            		param.put("insertvalue_downloadPriority", dbImageContents.getDownloadPriority());
            		param.put("insertvalue_publishStartDateDiv", dbImageContents.getPublishStartDateDiv());
            		param.put("insertvalue_publishStartDate", dbImageContents.getPublishStartDate());
            		param.put("insertvalue_publishEndDateDiv", dbImageContents.getPublishEndDateDiv());
            		param.put("insertvalue_publishEndDate", dbImageContents.getPublishEndDate());
            		param.put("insertvalue_insertDate", dbImageContents.getInsertDate());
            		param.put("insertvalue_lastUpdateDate", dbImageContents.getLastUpdateDate());
            		param.put("insertvalue_deleteDiv", dbImageContents.getDeleteDiv());
            		param.put("insertvalue_sensingImageWidth", dbImageContents.getSensingImageWidth());
            		param.put("insertvalue_sensingImageHeight", dbImageContents.getSensingImageHeight());
            		param.put("insertvalue_downloadDiv", dbImageContents.getDownloadDiv());
            		param.put("insertvalue_playDiv", dbImageContents.getPlayDiv());
            		param.put("insertvalue_watchCheckingDiv", dbImageContents.getWatchCheckingDiv());
            		param.put("insertvalue_markerViewDiv", dbImageContents.getMarkerViewDiv());
            		param.put("insertvalue_markerCount", dbImageContents.getMarkerCount());
            
				try {
						// The column list and the VALUES list must stay in the same order, because
						// values are matched to columns by position. Both hold 29 entries.
						string SQL =param.replaceAllParameters(@"INSERT INTO image_contents ( contents_id ,contents_name ,contents_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,tel ,web ,contents_group_id ,download_priority ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,sensing_image_width ,sensing_image_height ,download_div ,play_div ,watch_checking_div ,marker_view_div ,marker_count  ) VALUES ( ${insertvalue_contentsId} ,${insertvalue_contentsName} ,${insertvalue_contentsIconPictureSize} ,${insertvalue_displayTitle} ,${insertvalue_displayTelop} ,${insertvalue_infomationTitle} ,${insertvalue_infomationNote} ,${insertvalue_twitterHashtag} ,${insertvalue_snapshotPictureInsertDiv} ,${insertvalue_snapshotPictureInsertWord} ,${insertvalue_snapshotPictureInsertPictureSize} ,${insertvalue_tel} ,${insertvalue_web} ,${insertvalue_contentsGroupId} ,${insertvalue_downloadPriority} ,${insertvalue_publishStartDateDiv} ,${insertvalue_publishStartDate} ,${insertvalue_publishEndDateDiv} ,${insertvalue_publishEndDate} ,${insertvalue_insertDate} ,${insertvalue_lastUpdateDate} ,${insertvalue_deleteDiv} ,${insertvalue_sensingImageWidth} ,${insertvalue_sensingImageHeight} ,${insertvalue_downloadDiv} ,${insertvalue_playDiv} ,${insertvalue_watchCheckingDiv} ,${insertvalue_markerViewDiv} ,${insertvalue_markerCount} )");
						// ExecuteNonQuery runs the insert without reading a result table. Any
						// SqliteException it raises is thrown again below.
						db.ExecuteNonQuery(SQL);
				} catch (SqliteException e) {
						throw e;
				}
		}
}
