/*
 * Reads the image_contents rows of one contents group that are not marked deleted, from the
 * SqliteDatabase given to the constructor, and turns each row into a new
 * DbProcessServiceDownloadImageContents. All three queries follow one pattern: build SQL text
 * containing ${name} tokens, fill the tokens through DaoParameters.replaceAllParameters, run
 * db.ExecuteQuery, then read the returned DataTable. The unpaged and paged finds select the same
 * 29 columns and map them the same way. countByContentsGroupId uses the same WHERE clause, so on
 * unchanged data its count equals the size of the unpaged list. A change to the column list or to
 * the mapping must be made in both find methods.
 */
using UnityEngine;
using System.Collections.Generic;

public class DbProcessServiceDownloadImageContentsDaoImpl : DbProcessServiceDownloadImageContentsDao {

	/// <summary>
	/// Connection used by every query here; this class neither opens nor closes it, so its lifetime
	/// is managed by whoever passed it in.
	/// </summary>
	private SqliteDatabase db;

	public DbProcessServiceDownloadImageContentsDaoImpl(SqliteDatabase db) {
		this.db = db;
	}
	/// <summary>
	/// Returns every matching row of the group in the order SQLite hands them back, or an empty
	/// list when none match.
	/// </summary>
	public List<DbProcessServiceDownloadImageContents> findByContentsGroupId( int contentsGroupId ) {

		DbProcessServiceDownloadImageContents result = null;
		List<DbProcessServiceDownloadImageContents> results = new List<DbProcessServiceDownloadImageContents>();

		// The WHERE clause drops rows whose delete_div is 1, and also rows whose delete_div is
		// NULL, because NULL <> 1 is not true in SQL. The ${contentsGroupId} token stays literal
		// text until replaceAllParameters runs.
		string sql = "SELECT contents_id "+ "," +
				"contents_name "+ "," +
				"contents_icon_picture_size "+ "," +
				"display_title "+ "," +
				"display_telop "+ "," +
				"infomation_title "+ "," +
				"infomation_note "+ "," +
				"twitter_hashtag "+ "," +
				"snapshot_picture_insert_div "+ "," +
				"snapshot_picture_insert_word "+ "," +
				"snapshot_picture_insert_picture_size "+ "," +
				"tel "+ "," +
				"web "+ "," +
				"contents_group_id "+ "," +
				"download_priority "+ "," +
				"publish_start_date_div "+ "," +
				"publish_start_date "+ "," +
				"publish_end_date_div "+ "," +
				"publish_end_date "+ "," +
				"insert_date "+ "," +
				"last_update_date "+ "," +
				"delete_div "+ "," +
				"sensing_image_width "+ "," +
				"sensing_image_height "+ "," +
				"download_div "+ "," +
				"play_div "+ "," +
				"watch_checking_div "+ "," +
				"marker_view_div "+ "," +
				"marker_count"+
				" FROM image_contents WHERE " + " contents_group_id = ${contentsGroupId} " + " AND " + " delete_div <> 1";

		try {
			// パラメータ変換ロジック
			DaoParameters parameters = new DaoParameters();
			// The key matches the ${contentsGroupId} token in the SQL text, so renaming one means
			// renaming the other.
			parameters.put( "contentsGroupId", contentsGroupId );
			sql = parameters.replaceAllParameters(sql);

			// クエリ実行
			DataTable table = db.ExecuteQuery( sql );
			foreach (DataRow row in table.Rows) {
				// A fresh object is made for each row, so every list entry is distinct rather than
				// one instance overwritten by the last row.
				result = new DbProcessServiceDownloadImageContents();
				// Integer columns go through Convert.ToInt32, which throws OverflowException for
				// values outside the int range; text columns are taken with ToString as stored.
				result.setContentsId (System.Convert.ToInt32 (row ["contents_id"]));
				result.setContentsName (row ["contents_name"].ToString ());
				result.setContentsIconPictureSize (System.Convert.ToInt32 (row ["contents_icon_picture_size"]));
				result.setDisplayTitle (row ["display_title"].ToString ());
				result.setDisplayTelop (row ["display_telop"].ToString ());
				result.setInfomationTitle (row ["infomation_title"].ToString ());
				result.setInfomationNote (row ["infomation_note"].ToString ());
				result.setTwitterHashtag (row ["twitter_hashtag"].ToString ());
				result.setSnapshotPictureInsertDiv (System.Convert.ToInt32 (row ["snapshot_picture_insert_div"]));
				result.setSnapshotPictureInsertWord (row ["snapshot_picture_insert_word"].ToString ());
				result.setSnapshotPictureInsertPictureSize (System.Convert.ToInt32 (row ["snapshot_picture_insert_picture_size"]));
				result.setTel (row ["tel"].ToString ());
				result.setWeb (row ["web"].ToString ());
				result.setContentsGroupId (System.Convert.ToInt32 (row ["contents_group_id"]));
				result.setDownloadPriority (System.Convert.ToInt32 (row ["download_priority"]));
				result.setPublishStartDateDiv (System.Convert.ToInt32 (row ["publish_start_date_div"]));
				// Date columns hold a tick count in 100-nanosecond units, added to
				// DateTime.MinValue. A stored 10000000 becomes one second after midnight of year
				// 1, with DateTimeKind Unspecified. long.Parse throws FormatException for text
				// that is not a whole number, and that exception is not a SqliteException, so it
				// leaves the method directly.
				result.setPublishStartDate (new System.DateTime().AddTicks (long.Parse(row ["publish_start_date"].ToString ())));
				result.setPublishEndDateDiv (System.Convert.ToInt32 (row ["publish_end_date_div"]));
				result.setPublishEndDate (new System.DateTime().AddTicks (long.Parse(row ["publish_end_date"].ToString ())));
				result.setInsertDate (new System.DateTime().AddTicks (long.Parse(row ["insert_date"].ToString ())));
				result.setLastUpdateDate (new System.DateTime().AddTicks (long.Parse(row ["last_update_date"].ToString ())));
				result.setDeleteDiv (System.Convert.ToInt32 (row ["delete_div"]));
				result.setSensingImageWidth (System.Convert.ToInt32 (row ["sensing_image_width"]));
				result.setSensingImageHeight (System.Convert.ToInt32 (row ["sensing_image_height"]));
				result.setDownloadDiv (System.Convert.ToInt32 (row ["download_div"]));
				result.setPlayDiv (System.Convert.ToInt32 (row ["play_div"]));
				result.setWatchCheckingDiv (System.Convert.ToInt32 (row ["watch_checking_div"]));
				result.setMarkerViewDiv (System.Convert.ToInt32 (row ["marker_view_div"]));
				result.setMarkerCount (System.Convert.ToInt32 (row ["marker_count"]));
				results.Add(result);
			}
			return results;
		} catch(SqliteException e) {
			throw e;
		}
	}
	/// <summary>
	/// Counts the rows that findByContentsGroupId would return, using the same filter, without
	/// mapping them.
	/// </summary>
	public int countByContentsGroupId( int contentsGroupId ) {

		string sql = "SELECT count(*) as count FROM image_contents WHERE " + " contents_group_id = ${contentsGroupId} " + " AND " + " delete_div <> 1";

		try {
			// パラメータ変換ロジック
			DaoParameters parameters = new DaoParameters();
			parameters.put( "contentsGroupId", contentsGroupId );
			sql = parameters.replaceAllParameters(sql);

			// クエリ実行
			DataTable table = db.ExecuteQuery( sql );
			// count(*) without GROUP BY yields exactly one row, so Rows[0] exists even when
			// nothing matches, and the result is then 0. The key "count" comes from the alias in
			// the SQL.
			return System.Convert.ToInt32( table.Rows[0]["count"] );
		} catch(SqliteException e) {
			throw e;
		}
	}
	/// <summary>
	/// Same columns and mapping as the unpaged find, limited to one page. With offset 20 and limit
	/// 10, the result holds at most the 21st to 30th matching rows. There is no ORDER BY, so which
	/// rows land on a page follows SQLite's return order. In SQLite a negative limit means no upper
	/// bound.
	/// </summary>
	public List<DbProcessServiceDownloadImageContents> findByContentsGroupId( int contentsGroupId, int offset, int limit ) {

		DbProcessServiceDownloadImageContents result = null;
		List<DbProcessServiceDownloadImageContents> results = new List<DbProcessServiceDownloadImageContents>();

		string sql = "SELECT contents_id "+ "," +
				"contents_name "+ "," +
				"contents_icon_picture_size "+ "," +
				"display_title "+ "," +
				"display_telop "+ "," +
				"infomation_title "+ "," +
				"infomation_note "+ "," +
				"twitter_hashtag "+ "," +
				"snapshot_picture_insert_div "+ "," +
				"snapshot_picture_insert_word "+ "," +
				"snapshot_picture_insert_picture_size "+ "," +
				"tel "+ "," +
				"web "+ "," +
				"contents_group_id "+ "," +
				"download_priority "+ "," +
				"publish_start_date_div "+ "," +
				"publish_start_date "+ "," +
				"publish_end_date_div "+ "," +
				"publish_end_date "+ "," +
				"insert_date "+ "," +
				"last_update_date "+ "," +
				"delete_div "+ "," +
				"sensing_image_width "+ "," +
				"sensing_image_height "+ "," +
				"download_div "+ "," +
				"play_div "+ "," +
				"watch_checking_div "+ "," +
				"marker_view_div "+ "," +
				"marker_count"+
				" FROM image_contents WHERE " + " contents_group_id = ${contentsGroupId} " + " AND " + " delete_div <> 1 " + "LIMIT ${limit} OFFSET ${offset} ";

		try {
			// パラメータ変換ロジック
			DaoParameters parameters = new DaoParameters();
			parameters.put( "contentsGroupId", contentsGroupId );
			// offset and limit are filled by the same substitution as the group id, and their keys
			// match the ${offset} and ${limit} tokens.
			parameters.put( "offset", offset );
			parameters.put( "limit", limit );
			sql = parameters.replaceAllParameters(sql);

			// クエリ実行
			DataTable table = db.ExecuteQuery( sql );
			foreach (DataRow row in table.Rows) {
				result = new DbProcessServiceDownloadImageContents();
				result.setContentsId (System.Convert.ToInt32 (row ["contents_id"]));
				result.setContentsName (row ["contents_name"].ToString ());
				result.setContentsIconPictureSize (System.Convert.ToInt32 (row ["contents_icon_picture_size"]));
				result.setDisplayTitle (row ["display_title"].ToString ());
				result.setDisplayTelop (row ["display_telop"].ToString ());
				result.setInfomationTitle (row ["infomation_title"].ToString ());
				result.setInfomationNote (row ["infomation_note"].ToString ());
				result.setTwitterHashtag (row ["twitter_hashtag"].ToString ());
				result.setSnapshotPictureInsertDiv (System.Convert.ToInt32 (row ["snapshot_picture_insert_div"]));
				result.setSnapshotPictureInsertWord (row ["snapshot_picture_insert_word"].ToString ());
				result.setSnapshotPictureInsertPictureSize (System.Convert.ToInt32 (row ["snapshot_picture_insert_picture_size"]));
				result.setTel (row ["tel"].ToString ());
				result.setWeb (row ["web"].ToString ());
				result.setContentsGroupId (System.Convert.ToInt32 (row ["contents_group_id"]));
				result.setDownloadPriority (System.Convert.ToInt32 (row ["download_priority"]));
				result.setPublishStartDateDiv (System.Convert.ToInt32 (row ["publish_start_date_div"]));
				result.setPublishStartDate (new System.DateTime().AddTicks (long.Parse(row ["publish_start_date"].ToString ())));
				result.setPublishEndDateDiv (System.Convert.ToInt32 (row ["publish_end_date_div"]));
				result.setPublishEndDate (new System.DateTime().AddTicks (long.Parse(row ["publish_end_date"].ToString ())));
				result.setInsertDate (new System.DateTime().AddTicks (long.Parse(row ["insert_date"].ToString ())));
				result.setLastUpdateDate (new System.DateTime().AddTicks (long.Parse(row ["last_update_date"].ToString ())));
				result.setDeleteDiv (System.Convert.ToInt32 (row ["delete_div"]));
				result.setSensingImageWidth (System.Convert.ToInt32 (row ["sensing_image_width"]));
				result.setSensingImageHeight (System.Convert.ToInt32 (row ["sensing_image_height"]));
				result.setDownloadDiv (System.Convert.ToInt32 (row ["download_div"]));
				result.setPlayDiv (System.Convert.ToInt32 (row ["play_div"]));
				result.setWatchCheckingDiv (System.Convert.ToInt32 (row ["watch_checking_div"]));
				result.setMarkerViewDiv (System.Convert.ToInt32 (row ["marker_view_div"]));
				result.setMarkerCount (System.Convert.ToInt32 (row ["marker_count"]));
				results.Add(result);
			}
			return results;
		} catch(SqliteException e) {
			throw e;
		}
	}
}
