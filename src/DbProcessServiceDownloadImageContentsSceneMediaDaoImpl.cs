/*
 * Reads the scene media rows of the image_contents_scene_media table for one contents id and turns
 * each row into a DbProcessServiceDownloadImageContentsSceneMedia object through its setters.
 * Every method takes the same path: it builds SQL text holding ${...} placeholders, fills them
 * from a DaoParameters map, runs the text on the SqliteDatabase given to the constructor, then
 * reads the returned DataTable. One method returns all matching rows, one returns only their
 * count, and one returns a LIMIT/OFFSET slice, so a caller can take the count first and then fetch
 * pages. Nothing here writes to the table.
 */
using System;
using System.Data;
using System.Collections.Generic;



/// <summary>
/// Dao
/// </summary>
public class DbProcessServiceDownloadImageContentsSceneMediaDaoImpl : DbProcessServiceDownloadImageContentsSceneMediaDao {

	/// <summary>
	/// SqliteDatabase
	/// </summary>
	private SqliteDatabase db;

	/// <summary>
	/// constructor
	/// </summary>
	/// <param name='db'>
	/// Db.
	/// </param>
	public DbProcessServiceDownloadImageContentsSceneMediaDaoImpl(SqliteDatabase db) {
		// Stores the connection that every query in this class uses; the constructor does no
		// checking, so a null here only shows up as an exception on the first query.
		this.db = db;
	}

	/// <summary>
	/// find
	/// </summary>
	public List<DbProcessServiceDownloadImageContentsSceneMedia> findByContentsId(int contentsId) {
		// record
		DbProcessServiceDownloadImageContentsSceneMedia record = null;
		// records
		List<DbProcessServiceDownloadImageContentsSceneMedia> records = new List<DbProcessServiceDownloadImageContentsSceneMedia>();
			//sql
			String sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,position_x ,position_y ,position_z ,scale_x ,scale_y ,scale_z ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,position_x_offset ,position_y_offset ,position_z_offset ,alpha ,sound_div ,sound_size ,watch_checking_target_div ,watch_checking_method_div ,watch_checking_count FROM image_contents_scene_media WHERE  contents_id = ${contentsId}";
			
		// The only thing handed to ExecuteQuery is the SQL string, so the id must end up inside
		// that text, and the key given to put has to match the ${contentsId} placeholder exactly.
		// An id with no rows yields an empty list, not null.
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("contentsId", contentsId);
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			// mapping
			foreach (DataRow row in table.Rows) {
				// record
				record = new DbProcessServiceDownloadImageContentsSceneMedia();
				// mappings
				record.setContentsId(System.Convert.ToInt32(row["contents_id"]));
				// Convert.ToInt32 throws InvalidCastException when a column holds NULL (DBNull),
				// and OverflowException when the value is outside the int range. Each of these int
				// columns must therefore be non-null, or the call fails and any records already
				// built are lost.
				record.setContentsDetailNo(System.Convert.ToInt32(row["contents_detail_no"]));
				record.setMediaDiv(System.Convert.ToInt32(row["media_div"]));
				record.setMediaSize(System.Convert.ToInt32(row["media_size"]));
				record.setAlphaDiv(System.Convert.ToInt32(row["alpha_div"]));
				record.setAlphaColorR(System.Convert.ToInt32(row["alpha_color_r"]));
				record.setAlphaColorG(System.Convert.ToInt32(row["alpha_color_g"]));
				record.setAlphaColorB(System.Convert.ToInt32(row["alpha_color_b"]));
				record.setPositionX(System.Convert.ToDouble(row["position_x"]));
				record.setPositionY(System.Convert.ToDouble(row["position_y"]));
				record.setPositionZ(System.Convert.ToDouble(row["position_z"]));
				record.setScaleX(System.Convert.ToDouble(row["scale_x"]));
				record.setScaleY(System.Convert.ToDouble(row["scale_y"]));
				record.setScaleZ(System.Convert.ToDouble(row["scale_z"]));
				record.setRotationX(System.Convert.ToDouble(row["rotation_x"]));
				record.setRotationY(System.Convert.ToDouble(row["rotation_y"]));
				record.setRotationZ(System.Convert.ToDouble(row["rotation_z"]));
				record.setTimelineStartDiv(System.Convert.ToInt32(row["timeline_start_div"]));
				// The timeline start and end dates are held as plain ints, not DateTime, so the
				// stored number is passed on unchanged. A REAL value such as 2.5 would be rounded
				// to the nearest even integer, giving 2.
				record.setTimelineStartDate(System.Convert.ToInt32(row["timeline_start_date"]));
				record.setTimelineEndDiv(System.Convert.ToInt32(row["timeline_end_div"]));
				record.setTimelineEndDate(System.Convert.ToInt32(row["timeline_end_date"]));
				record.setTimelineStartEffectDiv(System.Convert.ToInt32(row["timeline_start_effect_div"]));
				record.setTimelineEndEffectDiv(System.Convert.ToInt32(row["timeline_end_effect_div"]));
				record.setTimelineLoopDiv(System.Convert.ToInt32(row["timeline_loop_div"]));
				record.setPositionXOffset(System.Convert.ToDouble(row["position_x_offset"]));
				record.setPositionYOffset(System.Convert.ToDouble(row["position_y_offset"]));
				record.setPositionZOffset(System.Convert.ToDouble(row["position_z_offset"]));
				record.setAlpha(System.Convert.ToInt32(row["alpha"]));
				record.setSoundDiv(System.Convert.ToInt32(row["sound_div"]));
				record.setSoundSize(System.Convert.ToInt32(row["sound_size"]));
				record.setWatchCheckingTargetDiv(System.Convert.ToInt32(row["watch_checking_target_div"]));
				record.setWatchCheckingMethodDiv(System.Convert.ToInt32(row["watch_checking_method_div"]));
				// This is the last of the 33 columns named in the SELECT. A new column needs both
				// a SELECT entry and a setter call here; asking row[...] for a column the SELECT
				// lacks throws ArgumentException.
				record.setWatchCheckingCount(System.Convert.ToInt32(row["watch_checking_count"]));
				
				
				// add record
				records.Add(record);
			}
		    
			// return records
			return records;
		
		} catch (SqliteException e) {
			// Only SqliteException is caught and rethrown to the caller; conversion errors from
			// the mapping loop are not caught here and reach the caller as they are.
			throw e;
		}
	} 

	/// <summary>
	/// find count
	/// </summary>
	public int countByContentsId(int contentsId) {
		// record
		DbProcessServiceDownloadImageContentsSceneMedia record = null;
		// records
		List<DbProcessServiceDownloadImageContentsSceneMedia> records = new List<DbProcessServiceDownloadImageContentsSceneMedia>();
			//sql
			String sql = "SELECT count(*) as count FROM image_contents_scene_media WHERE  contents_id = ${contentsId}";
			
		// count(*) always produces exactly one row, so Rows[0] is present even when no media rows
		// match, and the result is then 0. The value is converted to int with Convert.ToInt32.
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("contentsId", contentsId);
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			
			// return Count
			return System.Convert.ToInt32(table.Rows[0]["count"]);
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

	/// <summary>
	/// find(limit, offset)
	/// </summary>
	public List<DbProcessServiceDownloadImageContentsSceneMedia> findByContentsId(int contentsId, int offset, int limit) {
		// record
		DbProcessServiceDownloadImageContentsSceneMedia record = null;
		// records
		List<DbProcessServiceDownloadImageContentsSceneMedia> records = new List<DbProcessServiceDownloadImageContentsSceneMedia>();
			//sql
			String sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,position_x ,position_y ,position_z ,scale_x ,scale_y ,scale_z ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,position_x_offset ,position_y_offset ,position_z_offset ,alpha ,sound_div ,sound_size ,watch_checking_target_div ,watch_checking_method_div ,watch_checking_count FROM image_contents_scene_media WHERE  contents_id = ${contentsId} LIMIT ${limit} OFFSET ${offset} ";
			
		// This is the same query as the unpaged find plus LIMIT and OFFSET. With offset 20 and
		// limit 10, SQLite skips the first 20 matching rows and returns up to the next 10, so a
		// count of 25 leaves 5 rows on that page. The arguments arrive as offset, limit while the
		// SQL places LIMIT first; the placeholder names decide which value goes where, not their
		// order.
		try {
			// DaoParameters
			DaoParameters parameters = new DaoParameters();
			// set value
			parameters.put("contentsId", contentsId);
			// In SQLite a negative LIMIT means no upper bound, and an offset past the last row
			// yields an empty list.
			parameters.put("offset", offset);
			parameters.put("limit", limit);
			
			// replaceAllParameters
			sql = parameters.replaceAllParameters(sql);
			// execute
			DataTable table = db.ExecuteQuery(sql);
			
			// mapping
			foreach (DataRow row in table.Rows) {
				// record
				record = new DbProcessServiceDownloadImageContentsSceneMedia();
				// mappings
				record.setContentsId(System.Convert.ToInt32(row["contents_id"]));
				// This mapping repeats the unpaged find column for column, so a change to the
				// table's columns has to be made in both loops to keep the two results alike.
				record.setContentsDetailNo(System.Convert.ToInt32(row["contents_detail_no"]));
				record.setMediaDiv(System.Convert.ToInt32(row["media_div"]));
				record.setMediaSize(System.Convert.ToInt32(row["media_size"]));
				record.setAlphaDiv(System.Convert.ToInt32(row["alpha_div"]));
				record.setAlphaColorR(System.Convert.ToInt32(row["alpha_color_r"]));
				record.setAlphaColorG(System.Convert.ToInt32(row["alpha_color_g"]));
				record.setAlphaColorB(System.Convert.ToInt32(row["alpha_color_b"]));
				record.setPositionX(System.Convert.ToDouble(row["position_x"]));
				record.setPositionY(System.Convert.ToDouble(row["position_y"]));
				record.setPositionZ(System.Convert.ToDouble(row["position_z"]));
				record.setScaleX(System.Convert.ToDouble(row["scale_x"]));
				record.setScaleY(System.Convert.ToDouble(row["scale_y"]));
				record.setScaleZ(System.Convert.ToDouble(row["scale_z"]));
				record.setRotationX(System.Convert.ToDouble(row["rotation_x"]));
				record.setRotationY(System.Convert.ToDouble(row["rotation_y"]));
				record.setRotationZ(System.Convert.ToDouble(row["rotation_z"]));
				record.setTimelineStartDiv(System.Convert.ToInt32(row["timeline_start_div"]));
				record.setTimelineStartDate(System.Convert.ToInt32(row["timeline_start_date"]));
				record.setTimelineEndDiv(System.Convert.ToInt32(row["timeline_end_div"]));
				record.setTimelineEndDate(System.Convert.ToInt32(row["timeline_end_date"]));
				record.setTimelineStartEffectDiv(System.Convert.ToInt32(row["timeline_start_effect_div"]));
				record.setTimelineEndEffectDiv(System.Convert.ToInt32(row["timeline_end_effect_div"]));
				record.setTimelineLoopDiv(System.Convert.ToInt32(row["timeline_loop_div"]));
				record.setPositionXOffset(System.Convert.ToDouble(row["position_x_offset"]));
				record.setPositionYOffset(System.Convert.ToDouble(row["position_y_offset"]));
				record.setPositionZOffset(System.Convert.ToDouble(row["position_z_offset"]));
				record.setAlpha(System.Convert.ToInt32(row["alpha"]));
				record.setSoundDiv(System.Convert.ToInt32(row["sound_div"]));
				record.setSoundSize(System.Convert.ToInt32(row["sound_size"]));
				record.setWatchCheckingTargetDiv(System.Convert.ToInt32(row["watch_checking_target_div"]));
				record.setWatchCheckingMethodDiv(System.Convert.ToInt32(row["watch_checking_method_div"]));
				record.setWatchCheckingCount(System.Convert.ToInt32(row["watch_checking_count"]));
				
				
				// add record
				records.Add(record);
			}
		    
			// return records
			return records;
		
		} catch (SqliteException e) {
			throw e;
		}
	} 

} // Dao
