/*
 * Reads the image_contents_group rows that belong to one service, are active (active_div = 1) and
 * are not deleted (delete_div <> 1), and maps each row onto a new
 * DbProcessServiceDownloadImageContentsGroup through its setters. findIsActive, its paged overload
 * and countIsActive share the same WHERE clause, so on unchanged data the count equals the size of
 * the unpaged list. Each query fills ${serviceId}, plus ${offset} and ${limit} when paging,
 * through DaoParameters. It then runs on the SqliteDatabase given to the constructor and converts
 * the returned DataTable row by row. The 26 selected columns and their mapping are repeated in
 * both find methods and must be changed together.
 */
using UnityEngine;
using System.Collections.Generic;

public class DbProcessServiceDownloadImageContentsGroupDaoImpl : DbProcessServiceDownloadImageContentsGroupDao {

	/// <summary>
	/// Shared by every query here; this class never opens or closes it.
	/// </summary>
	private SqliteDatabase db;

	public DbProcessServiceDownloadImageContentsGroupDaoImpl(SqliteDatabase db) {
		this.db = db;
	}
	/// <summary>
	/// Returns every matching group, or an empty list when the service has none. A row is left out
	/// when active_div is NULL or any value other than 1, or when delete_div is 1 or NULL, since
	/// comparisons with NULL are not true in SQL.
	/// </summary>
	public List<DbProcessServiceDownloadImageContentsGroup> findIsActive( int serviceId ) {

		DbProcessServiceDownloadImageContentsGroup result = null;
		List<DbProcessServiceDownloadImageContentsGroup> results = new List<DbProcessServiceDownloadImageContentsGroup>();

		string sql = "SELECT contents_group_id "+ "," +
				"contents_group_name "+ "," +
				"contents_group_icon_picture_size "+ "," +
				"display_title "+ "," +
				"display_telop "+ "," +
				"infomation_title "+ "," +
				"infomation_note "+ "," +
				"service_id "+ "," +
				"play_div "+ "," +
				"twitter_hashtag "+ "," +
				"snapshot_picture_insert_div "+ "," +
				"snapshot_picture_insert_word "+ "," +
				"snapshot_picture_insert_picture_size "+ "," +
				"back_to_div "+ "," +
				"back_to_address "+ "," +
				"tel "+ "," +
				"web "+ "," +
				"publish_start_date_div "+ "," +
				"publish_start_date "+ "," +
				"publish_end_date_div "+ "," +
				"publish_end_date "+ "," +
				"insert_date "+ "," +
				"last_update_date "+ "," +
				"delete_div "+ "," +
				"active_div "+ "," +
				"sensing_data_size"+
				" FROM image_contents_group WHERE " + " service_id = ${serviceId} " + " AND " + " active_div = 1 " + " AND " + " delete_div <> 1";

		try {
			// パラメータ変換ロジック
			DaoParameters parameters = new DaoParameters();
			parameters.put( "serviceId", serviceId );
			// Substitution must happen before ExecuteQuery; the key given to put matches the
			// ${serviceId} token in the text.
			sql = parameters.replaceAllParameters(sql);

			// クエリ実行
			DataTable table = db.ExecuteQuery( sql );
			foreach (DataRow row in table.Rows) {
				// A new object is made for each row, so the list entries stay distinct.
				result = new DbProcessServiceDownloadImageContentsGroup();
				result.setContentsGroupId (System.Convert.ToInt32 (row ["contents_group_id"]));
				result.setContentsGroupName (row ["contents_group_name"].ToString ());
				result.setContentsGroupIconPictureSize (System.Convert.ToInt32 (row ["contents_group_icon_picture_size"]));
				result.setDisplayTitle (row ["display_title"].ToString ());
				result.setDisplayTelop (row ["display_telop"].ToString ());
				result.setInfomationTitle (row ["infomation_title"].ToString ());
				result.setInfomationNote (row ["infomation_note"].ToString ());
				result.setServiceId (System.Convert.ToInt32 (row ["service_id"]));
				result.setPlayDiv (System.Convert.ToInt32 (row ["play_div"]));
				result.setTwitterHashtag (row ["twitter_hashtag"].ToString ());
				result.setSnapshotPictureInsertDiv (System.Convert.ToInt32 (row ["snapshot_picture_insert_div"]));
				result.setSnapshotPictureInsertWord (row ["snapshot_picture_insert_word"].ToString ());
				result.setSnapshotPictureInsertPictureSize (System.Convert.ToInt32 (row ["snapshot_picture_insert_picture_size"]));
				result.setBackToDiv (System.Convert.ToInt32 (row ["back_to_div"]));
				result.setBackToAddress (row ["back_to_address"].ToString ());
				result.setTel (row ["tel"].ToString ());
				result.setWeb (row ["web"].ToString ());
				result.setPublishStartDateDiv (System.Convert.ToInt32 (row ["publish_start_date_div"]));
				// Tick counts become DateTime values offset from DateTime.MinValue; for example,
				// 864000000000 ticks is exactly one day after it. Text that is not a whole number
				// makes long.Parse throw FormatException, which the SqliteException handler does
				// not catch.
				result.setPublishStartDate (new System.DateTime().AddTicks (long.Parse(row ["publish_start_date"].ToString ())));
				result.setPublishEndDateDiv (System.Convert.ToInt32 (row ["publish_end_date_div"]));
				result.setPublishEndDate (new System.DateTime().AddTicks (long.Parse(row ["publish_end_date"].ToString ())));
				result.setInsertDate (new System.DateTime().AddTicks (long.Parse(row ["insert_date"].ToString ())));
				result.setLastUpdateDate (new System.DateTime().AddTicks (long.Parse(row ["last_update_date"].ToString ())));
				result.setDeleteDiv (System.Convert.ToInt32 (row ["delete_div"]));
				result.setActiveDiv (System.Convert.ToInt32 (row ["active_div"]));
				// sensing_data_size is read as an int, so a stored value above 2147483647 makes
				// Convert.ToInt32 throw OverflowException.
				result.setSensingDataSize (System.Convert.ToInt32 (row ["sensing_data_size"]));
				results.Add(result);
			}
			return results;
		} catch(SqliteException e) {
			throw e;
		}
	}
	/// <summary>
	/// Counts active, non-deleted groups of the service with the same filter as findIsActive.
	/// count(*) returns one row even when nothing matches, so Rows[0] is present and the result is
	/// 0 in that case.
	/// </summary>
	public int countIsActive( int serviceId ) {

		string sql = "SELECT count(*) as count FROM image_contents_group WHERE " + " service_id = ${serviceId} " + " AND " + " active_div = 1 " + " AND " + " delete_div <> 1";

		try {
			// パラメータ変換ロジック
			DaoParameters parameters = new DaoParameters();
			parameters.put( "serviceId", serviceId );
			sql = parameters.replaceAllParameters(sql);

			// クエリ実行
			DataTable table = db.ExecuteQuery( sql );
			return System.Convert.ToInt32( table.Rows[0]["count"] );
		} catch(SqliteException e) {
			throw e;
		}
	}
	/// <summary>
	/// Paged form of findIsActive: OFFSET skips that many matches and LIMIT caps what follows, so
	/// offset 0 with limit 5 gives the first five. There is no ORDER BY, so what a page contains
	/// follows SQLite's return order.
	/// </summary>
	public List<DbProcessServiceDownloadImageContentsGroup> findIsActive( int serviceId, int offset, int limit ) {

		DbProcessServiceDownloadImageContentsGroup result = null;
		List<DbProcessServiceDownloadImageContentsGroup> results = new List<DbProcessServiceDownloadImageContentsGroup>();

		string sql = "SELECT contents_group_id "+ "," +
				"contents_group_name "+ "," +
				"contents_group_icon_picture_size "+ "," +
				"display_title "+ "," +
				"display_telop "+ "," +
				"infomation_title "+ "," +
				"infomation_note "+ "," +
				"service_id "+ "," +
				"play_div "+ "," +
				"twitter_hashtag "+ "," +
				"snapshot_picture_insert_div "+ "," +
				"snapshot_picture_insert_word "+ "," +
				"snapshot_picture_insert_picture_size "+ "," +
				"back_to_div "+ "," +
				"back_to_address "+ "," +
				"tel "+ "," +
				"web "+ "," +
				"publish_start_date_div "+ "," +
				"publish_start_date "+ "," +
				"publish_end_date_div "+ "," +
				"publish_end_date "+ "," +
				"insert_date "+ "," +
				"last_update_date "+ "," +
				"delete_div "+ "," +
				"active_div "+ "," +
				"sensing_data_size"+
				" FROM image_contents_group WHERE " + " service_id = ${serviceId} " + " AND " + " active_div = 1 " + " AND " + " delete_div <> 1 " + "LIMIT ${limit} OFFSET ${offset} ";

		try {
			// パラメータ変換ロジック
			DaoParameters parameters = new DaoParameters();
			parameters.put( "serviceId", serviceId );
			parameters.put( "offset", offset );
			parameters.put( "limit", limit );
			// All three tokens, ${serviceId}, ${limit} and ${offset}, appear in the SQL, and the
			// keys put above match them by name.
			sql = parameters.replaceAllParameters(sql);

			// クエリ実行
			DataTable table = db.ExecuteQuery( sql );
			// The mapping is identical to the unpaged findIsActive, so both methods return equal
			// objects for the same row.
			foreach (DataRow row in table.Rows) {
				result = new DbProcessServiceDownloadImageContentsGroup();
				result.setContentsGroupId (System.Convert.ToInt32 (row ["contents_group_id"]));
				result.setContentsGroupName (row ["contents_group_name"].ToString ());
				result.setContentsGroupIconPictureSize (System.Convert.ToInt32 (row ["contents_group_icon_picture_size"]));
				result.setDisplayTitle (row ["display_title"].ToString ());
				result.setDisplayTelop (row ["display_telop"].ToString ());
				result.setInfomationTitle (row ["infomation_title"].ToString ());
				result.setInfomationNote (row ["infomation_note"].ToString ());
				result.setServiceId (System.Convert.ToInt32 (row ["service_id"]));
				result.setPlayDiv (System.Convert.ToInt32 (row ["play_div"]));
				result.setTwitterHashtag (row ["twitter_hashtag"].ToString ());
				result.setSnapshotPictureInsertDiv (System.Convert.ToInt32 (row ["snapshot_picture_insert_div"]));
				result.setSnapshotPictureInsertWord (row ["snapshot_picture_insert_word"].ToString ());
				result.setSnapshotPictureInsertPictureSize (System.Convert.ToInt32 (row ["snapshot_picture_insert_picture_size"]));
				result.setBackToDiv (System.Convert.ToInt32 (row ["back_to_div"]));
				result.setBackToAddress (row ["back_to_address"].ToString ());
				result.setTel (row ["tel"].ToString ());
				result.setWeb (row ["web"].ToString ());
				result.setPublishStartDateDiv (System.Convert.ToInt32 (row ["publish_start_date_div"]));
				result.setPublishStartDate (new System.DateTime().AddTicks (long.Parse(row ["publish_start_date"].ToString ())));
				result.setPublishEndDateDiv (System.Convert.ToInt32 (row ["publish_end_date_div"]));
				result.setPublishEndDate (new System.DateTime().AddTicks (long.Parse(row ["publish_end_date"].ToString ())));
				result.setInsertDate (new System.DateTime().AddTicks (long.Parse(row ["insert_date"].ToString ())));
				result.setLastUpdateDate (new System.DateTime().AddTicks (long.Parse(row ["last_update_date"].ToString ())));
				result.setDeleteDiv (System.Convert.ToInt32 (row ["delete_div"]));
				result.setActiveDiv (System.Convert.ToInt32 (row ["active_div"]));
				result.setSensingDataSize (System.Convert.ToInt32 (row ["sensing_data_size"]));
				results.Add(result);
			}
			return results;
		} catch(SqliteException e) {
			throw e;
		}
	}
}
