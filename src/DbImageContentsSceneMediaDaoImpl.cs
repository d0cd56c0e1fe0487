/*
 * Reads and writes rows of the image_contents_scene_media table through one SqliteDatabase handle,
 * mapping each row to a DbImageContentsSceneMedia with 33 columns, 21 read as int and 12 as
 * double. Each data method creates a fresh DaoParameters, puts named values into it, lets
 * replaceAllParameters fill the matching ${name} placeholders in a fixed SQL string, and runs the
 * result on db. The four readers then copy every returned row into a new entity through its
 * setters, while update and insert copy the entity back out through its getters. The pair
 * contents_id and contents_detail_no picks rows for lookup, count, update and delete.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
/// <summary>
/// Implements DbImageContentsSceneMediaDao over SQLite; the class holds no state besides db, so its
/// methods can be called in any order once it is constructed.
/// </summary>
public class DbImageContentsSceneMediaDaoImpl : DbImageContentsSceneMediaDao
{
	/// <summary>
	/// Connection every method runs its SQL on; it is set only in the constructor and this class
	/// never opens or closes it, so the caller that builds it owns its lifetime.
	/// </summary>
	private SqliteDatabase db;
	/// <summary>
	/// Stores the handle without checking it; a null db is only noticed when the first query throws
	/// NullReferenceException.
	/// </summary>
	public DbImageContentsSceneMediaDaoImpl(SqliteDatabase db)
	{
		this.db = db;
	}
	/// <summary>
	/// Returns every row of the table in one list, with no filter and no ORDER BY, so the list
	/// follows whatever order SQLite returns the rows in.
	/// </summary>
	public List<DbImageContentsSceneMedia> findAll()
	{
		DbImageContentsSceneMedia dbImageContentsSceneMedia = null;
		List<DbImageContentsSceneMedia> list = new List<DbImageContentsSceneMedia>();
		// The SELECT must name every column that the loop below reads from dataRow; the same list
		// and mapping are repeated in all four readers, so adding a column to the entity means
		// editing each of them together.
		string sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,position_x ,position_y ,position_z ,scale_x ,scale_y ,scale_z ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,position_x_offset ,position_y_offset ,position_z_offset ,alpha ,sound_div ,sound_size ,watch_checking_target_div ,watch_checking_method_div ,watch_checking_count FROM image_contents_scene_media ";
		try
		{
			DaoParameters daoParams = new DaoParameters();
			// Nothing is put because this SQL has no ${name} placeholder; the call keeps the same
			// build path as the filtered readers.
			sql = daoParams.replaceAllParameters(sql);
			// ExecuteQuery hands back the whole result as a DataTable, so a large table is loaded
			// in full before the first entity is built.
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow dataRow in dataTable.Rows)
			{
				// A fresh entity per row is needed; reusing one object would leave every list
				// element holding the values of the last row.
				dbImageContentsSceneMedia = new DbImageContentsSceneMedia();
				// Integer columns go through Convert.ToInt32, which throws OverflowException for
				// values beyond the int range and rounds a fractional value to the nearest even
				// integer, so a stored 2.5 becomes 2 and 3.5 becomes 4.
				dbImageContentsSceneMedia.setContentsId(Convert.ToInt32(dataRow["contents_id"]));
				dbImageContentsSceneMedia.setContentsDetailNo(Convert.ToInt32(dataRow["contents_detail_no"]));
				dbImageContentsSceneMedia.setMediaDiv(Convert.ToInt32(dataRow["media_div"]));
				dbImageContentsSceneMedia.setMediaSize(Convert.ToInt32(dataRow["media_size"]));
				dbImageContentsSceneMedia.setAlphaDiv(Convert.ToInt32(dataRow["alpha_div"]));
				dbImageContentsSceneMedia.setAlphaColorR(Convert.ToInt32(dataRow["alpha_color_r"]));
				dbImageContentsSceneMedia.setAlphaColorG(Convert.ToInt32(dataRow["alpha_color_g"]));
				dbImageContentsSceneMedia.setAlphaColorB(Convert.ToInt32(dataRow["alpha_color_b"]));
				dbImageContentsSceneMedia.setPositionX(Convert.ToDouble(dataRow["position_x"]));
				dbImageContentsSceneMedia.setPositionY(Convert.ToDouble(dataRow["position_y"]));
				dbImageContentsSceneMedia.setPositionZ(Convert.ToDouble(dataRow["position_z"]));
				dbImageContentsSceneMedia.setScaleX(Convert.ToDouble(dataRow["scale_x"]));
				dbImageContentsSceneMedia.setScaleY(Convert.ToDouble(dataRow["scale_y"]));
				dbImageContentsSceneMedia.setScaleZ(Convert.ToDouble(dataRow["scale_z"]));
				dbImageContentsSceneMedia.setRotationX(Convert.ToDouble(dataRow["rotation_x"]));
				dbImageContentsSceneMedia.setRotationY(Convert.ToDouble(dataRow["rotation_y"]));
				dbImageContentsSceneMedia.setRotationZ(Convert.ToDouble(dataRow["rotation_z"]));
				// The timeline columns, start and end date included, are read as plain ints;
				// nothing here parses them as calendar dates.
				dbImageContentsSceneMedia.setTimelineStartDiv(Convert.ToInt32(dataRow["timeline_start_div"]));
				dbImageContentsSceneMedia.setTimelineStartDate(Convert.ToInt32(dataRow["timeline_start_date"]));
				dbImageContentsSceneMedia.setTimelineEndDiv(Convert.ToInt32(dataRow["timeline_end_div"]));
				dbImageContentsSceneMedia.setTimelineEndDate(Convert.ToInt32(dataRow["timeline_end_date"]));
				dbImageContentsSceneMedia.setTimelineStartEffectDiv(Convert.ToInt32(dataRow["timeline_start_effect_div"]));
				dbImageContentsSceneMedia.setTimelineEndEffectDiv(Convert.ToInt32(dataRow["timeline_end_effect_div"]));
				dbImageContentsSceneMedia.setTimelineLoopDiv(Convert.ToInt32(dataRow["timeline_loop_div"]));
				dbImageContentsSceneMedia.setPositionXOffset(Convert.ToDouble(dataRow["position_x_offset"]));
				dbImageContentsSceneMedia.setPositionYOffset(Convert.ToDouble(dataRow["position_y_offset"]));
				dbImageContentsSceneMedia.setPositionZOffset(Convert.ToDouble(dataRow["position_z_offset"]));
				dbImageContentsSceneMedia.setAlpha(Convert.ToInt32(dataRow["alpha"]));
				dbImageContentsSceneMedia.setSoundDiv(Convert.ToInt32(dataRow["sound_div"]));
				dbImageContentsSceneMedia.setSoundSize(Convert.ToInt32(dataRow["sound_size"]));
				// The watch_checking columns come last in both the SELECT and this mapping; their
				// order here does not matter, since each value is looked up by column name.
				dbImageContentsSceneMedia.setWatchCheckingTargetDiv(Convert.ToInt32(dataRow["watch_checking_target_div"]));
				dbImageContentsSceneMedia.setWatchCheckingMethodDiv(Convert.ToInt32(dataRow["watch_checking_method_div"]));
				dbImageContentsSceneMedia.setWatchCheckingCount(Convert.ToInt32(dataRow["watch_checking_count"]));
				list.Add(dbImageContentsSceneMedia);
			}
			// With no rows the loop never runs and an empty list, not null, is returned.
			return list;
		}
		catch (SqliteException ex)
		{
			// A SqliteException is rethrown to the caller as is; errors from Convert are not
			// SqliteException and leave the method without passing through this catch.
			throw ex;
		}
	}
	/// <summary>
	/// Returns the total row count; count(*) always yields exactly one row, so Rows[0] exists even
	/// on an empty table, where the result is 0.
	/// </summary>
	public int countAll()
	{
		DbImageContentsSceneMedia dbImageContentsSceneMedia = null;
		List<DbImageContentsSceneMedia> list = new List<DbImageContentsSceneMedia>();
		// The alias count is the name read back from Rows[0] below; renaming it in the SQL means
		// renaming that lookup too.
		string sql = "SELECT count(*) as count FROM image_contents_scene_media ";
		try
		{
			DaoParameters daoParams = new DaoParameters();
			sql = daoParams.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// Convert.ToInt32 narrows the count to int, so a count above int.MaxValue would throw
			// OverflowException.
			return Convert.ToInt32(dataTable.Rows[0]["count"]);
		}
		catch (SqliteException ex)
		{
			throw ex;
		}
	}
	/// <summary>
	/// Returns one page of rows: OFFSET skips that many, then LIMIT caps the rest, so offset 20
	/// with limit 10 gives at most the 21st to 30th rows. With no ORDER BY, which rows land on a
	/// page follows the order SQLite returns them in. In SQLite a negative limit means no cap and a
	/// negative offset acts as 0.
	/// </summary>
	public List<DbImageContentsSceneMedia> findAll(int offset, int limit)
	{
		DbImageContentsSceneMedia dbImageContentsSceneMedia = null;
		List<DbImageContentsSceneMedia> list = new List<DbImageContentsSceneMedia>();
		// ${limit} and ${offset} are filled from the puts just below, so renaming a placeholder
		// means renaming its key to match.
		string sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,position_x ,position_y ,position_z ,scale_x ,scale_y ,scale_z ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,position_x_offset ,position_y_offset ,position_z_offset ,alpha ,sound_div ,sound_size ,watch_checking_target_div ,watch_checking_method_div ,watch_checking_count FROM image_contents_scene_media  LIMIT ${limit} OFFSET ${offset} ";
		try
		{
			DaoParameters daoParams = new DaoParameters();
			// Both paging values go into the same DaoParameters before replaceAllParameters runs
			// once over the whole statement.
			daoParams.put("offset", offset);
			daoParams.put("limit", limit);
			sql = daoParams.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow dataRow in dataTable.Rows)
			{
				dbImageContentsSceneMedia = new DbImageContentsSceneMedia();
				// Each row is mapped column by column exactly as in findAll(), one new entity per
				// row.
				dbImageContentsSceneMedia.setContentsId(Convert.ToInt32(dataRow["contents_id"]));
				dbImageContentsSceneMedia.setContentsDetailNo(Convert.ToInt32(dataRow["contents_detail_no"]));
				dbImageContentsSceneMedia.setMediaDiv(Convert.ToInt32(dataRow["media_div"]));
				dbImageContentsSceneMedia.setMediaSize(Convert.ToInt32(dataRow["media_size"]));
				dbImageContentsSceneMedia.setAlphaDiv(Convert.ToInt32(dataRow["alpha_div"]));
				dbImageContentsSceneMedia.setAlphaColorR(Convert.ToInt32(dataRow["alpha_color_r"]));
				dbImageContentsSceneMedia.setAlphaColorG(Convert.ToInt32(dataRow["alpha_color_g"]));
				dbImageContentsSceneMedia.setAlphaColorB(Convert.ToInt32(dataRow["alpha_color_b"]));
				dbImageContentsSceneMedia.setPositionX(Convert.ToDouble(dataRow["position_x"]));
				dbImageContentsSceneMedia.setPositionY(Convert.ToDouble(dataRow["position_y"]));
				dbImageContentsSceneMedia.setPositionZ(Convert.ToDouble(dataRow["position_z"]));
				dbImageContentsSceneMedia.setScaleX(Convert.ToDouble(dataRow["scale_x"]));
				dbImageContentsSceneMedia.setScaleY(Convert.ToDouble(dataRow["scale_y"]));
				dbImageContentsSceneMedia.setScaleZ(Convert.ToDouble(dataRow["scale_z"]));
				dbImageContentsSceneMedia.setRotationX(Convert.ToDouble(dataRow["rotation_x"]));
				dbImageContentsSceneMedia.setRotationY(Convert.ToDouble(dataRow["rotation_y"]));
				dbImageContentsSceneMedia.setRotationZ(Convert.ToDouble(dataRow["rotation_z"]));
				dbImageContentsSceneMedia.setTimelineStartDiv(Convert.ToInt32(dataRow["timeline_start_div"]));
				dbImageContentsSceneMedia.setTimelineStartDate(Convert.ToInt32(dataRow["timeline_start_date"]));
				dbImageContentsSceneMedia.setTimelineEndDiv(Convert.ToInt32(dataRow["timeline_end_div"]));
				dbImageContentsSceneMedia.setTimelineEndDate(Convert.ToInt32(dataRow["timeline_end_date"]));
				dbImageContentsSceneMedia.setTimelineStartEffectDiv(Convert.ToInt32(dataRow["timeline_start_effect_div"]));
				dbImageContentsSceneMedia.setTimelineEndEffectDiv(Convert.ToInt32(dataRow["timeline_end_effect_div"]));
				dbImageContentsSceneMedia.setTimelineLoopDiv(Convert.ToInt32(dataRow["timeline_loop_div"]));
				dbImageContentsSceneMedia.setPositionXOffset(Convert.ToDouble(dataRow["position_x_offset"]));
				dbImageContentsSceneMedia.setPositionYOffset(Convert.ToDouble(dataRow["position_y_offset"]));
				dbImageContentsSceneMedia.setPositionZOffset(Convert.ToDouble(dataRow["position_z_offset"]));
				dbImageContentsSceneMedia.setAlpha(Convert.ToInt32(dataRow["alpha"]));
				dbImageContentsSceneMedia.setSoundDiv(Convert.ToInt32(dataRow["sound_div"]));
				dbImageContentsSceneMedia.setSoundSize(Convert.ToInt32(dataRow["sound_size"]));
				dbImageContentsSceneMedia.setWatchCheckingTargetDiv(Convert.ToInt32(dataRow["watch_checking_target_div"]));
				dbImageContentsSceneMedia.setWatchCheckingMethodDiv(Convert.ToInt32(dataRow["watch_checking_method_div"]));
				dbImageContentsSceneMedia.setWatchCheckingCount(Convert.ToInt32(dataRow["watch_checking_count"]));
				list.Add(dbImageContentsSceneMedia);
			}
			// An offset past the last row gives an empty list rather than an error.
			return list;
		}
		catch (SqliteException ex)
		{
			// Same rethrow as in findAll(): only SqliteException passes through this catch.
			throw ex;
		}
	}
	/// <summary>
	/// Returns a list, not a single entity: it holds every row whose contents_id and
	/// contents_detail_no both match and is empty when none do, so callers check Count before
	/// reading element 0.
	/// </summary>
	public List<DbImageContentsSceneMedia> findByPrimaryKey(int contentsId, int contentsDetailNo)
	{
		DbImageContentsSceneMedia dbImageContentsSceneMedia = null;
		List<DbImageContentsSceneMedia> list = new List<DbImageContentsSceneMedia>();
		// Both key columns must match (AND); a row matching only one of them is left out.
		string sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,position_x ,position_y ,position_z ,scale_x ,scale_y ,scale_z ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,position_x_offset ,position_y_offset ,position_z_offset ,alpha ,sound_div ,sound_size ,watch_checking_target_div ,watch_checking_method_div ,watch_checking_count FROM image_contents_scene_media WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}";
		try
		{
			DaoParameters daoParams = new DaoParameters();
			daoParams.put("contentsId", contentsId);
			daoParams.put("contentsDetailNo", contentsDetailNo);
			sql = daoParams.replaceAllParameters(sql);
			// All rows for the key pair come back in one ExecuteQuery call and are mapped below.
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow dataRow in dataTable.Rows)
			{
				dbImageContentsSceneMedia = new DbImageContentsSceneMedia();
				// Same column-by-column mapping as findAll(), so both must change together.
				dbImageContentsSceneMedia.setContentsId(Convert.ToInt32(dataRow["contents_id"]));
				dbImageContentsSceneMedia.setContentsDetailNo(Convert.ToInt32(dataRow["contents_detail_no"]));
				dbImageContentsSceneMedia.setMediaDiv(Convert.ToInt32(dataRow["media_div"]));
				dbImageContentsSceneMedia.setMediaSize(Convert.ToInt32(dataRow["media_size"]));
				dbImageContentsSceneMedia.setAlphaDiv(Convert.ToInt32(dataRow["alpha_div"]));
				dbImageContentsSceneMedia.setAlphaColorR(Convert.ToInt32(dataRow["alpha_color_r"]));
				dbImageContentsSceneMedia.setAlphaColorG(Convert.ToInt32(dataRow["alpha_color_g"]));
				dbImageContentsSceneMedia.setAlphaColorB(Convert.ToInt32(dataRow["alpha_color_b"]));
				dbImageContentsSceneMedia.setPositionX(Convert.ToDouble(dataRow["position_x"]));
				dbImageContentsSceneMedia.setPositionY(Convert.ToDouble(dataRow["position_y"]));
				dbImageContentsSceneMedia.setPositionZ(Convert.ToDouble(dataRow["position_z"]));
				dbImageContentsSceneMedia.setScaleX(Convert.ToDouble(dataRow["scale_x"]));
				dbImageContentsSceneMedia.setScaleY(Convert.ToDouble(dataRow["scale_y"]));
				dbImageContentsSceneMedia.setScaleZ(Convert.ToDouble(dataRow["scale_z"]));
				dbImageContentsSceneMedia.setRotationX(Convert.ToDouble(dataRow["rotation_x"]));
				dbImageContentsSceneMedia.setRotationY(Convert.ToDouble(dataRow["rotation_y"]));
				dbImageContentsSceneMedia.setRotationZ(Convert.ToDouble(dataRow["rotation_z"]));
				dbImageContentsSceneMedia.setTimelineStartDiv(Convert.ToInt32(dataRow["timeline_start_div"]));
				dbImageContentsSceneMedia.setTimelineStartDate(Convert.ToInt32(dataRow["timeline_start_date"]));
				dbImageContentsSceneMedia.setTimelineEndDiv(Convert.ToInt32(dataRow["timeline_end_div"]));
				dbImageContentsSceneMedia.setTimelineEndDate(Convert.ToInt32(dataRow["timeline_end_date"]));
				dbImageContentsSceneMedia.setTimelineStartEffectDiv(Convert.ToInt32(dataRow["timeline_start_effect_div"]));
				dbImageContentsSceneMedia.setTimelineEndEffectDiv(Convert.ToInt32(dataRow["timeline_end_effect_div"]));
				dbImageContentsSceneMedia.setTimelineLoopDiv(Convert.ToInt32(dataRow["timeline_loop_div"]));
				dbImageContentsSceneMedia.setPositionXOffset(Convert.ToDouble(dataRow["position_x_offset"]));
				dbImageContentsSceneMedia.setPositionYOffset(Convert.ToDouble(dataRow["position_y_offset"]));
				dbImageContentsSceneMedia.setPositionZOffset(Convert.ToDouble(dataRow["position_z_offset"]));
				dbImageContentsSceneMedia.setAlpha(Convert.ToInt32(dataRow["alpha"]));
				dbImageContentsSceneMedia.setSoundDiv(Convert.ToInt32(dataRow["sound_div"]));
				dbImageContentsSceneMedia.setSoundSize(Convert.ToInt32(dataRow["sound_size"]));
				dbImageContentsSceneMedia.setWatchCheckingTargetDiv(Convert.ToInt32(dataRow["watch_checking_target_div"]));
				dbImageContentsSceneMedia.setWatchCheckingMethodDiv(Convert.ToInt32(dataRow["watch_checking_method_div"]));
				dbImageContentsSceneMedia.setWatchCheckingCount(Convert.ToInt32(dataRow["watch_checking_count"]));
				list.Add(dbImageContentsSceneMedia);
			}
			return list;
		}
		catch (SqliteException ex)
		{
			// Rethrown unchanged, as in the other readers.
			throw ex;
		}
	}
	/// <summary>
	/// Counts rows matching both key values; a result of 0 means findByPrimaryKey with the same
	/// arguments would return an empty list.
	/// </summary>
	public int countByPrimaryKey(int contentsId, int contentsDetailNo)
	{
		DbImageContentsSceneMedia dbImageContentsSceneMedia = null;
		List<DbImageContentsSceneMedia> list = new List<DbImageContentsSceneMedia>();
		// Same WHERE clause as findByPrimaryKey; count(*) still yields one row when nothing
		// matches, so Rows[0] below is always present.
		string sql = "SELECT count(*) as count FROM image_contents_scene_media WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}";
		try
		{
			DaoParameters daoParams = new DaoParameters();
			daoParams.put("contentsId", contentsId);
			daoParams.put("contentsDetailNo", contentsDetailNo);
			sql = daoParams.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// The count value is narrowed to int the same way as in countAll().
			return Convert.ToInt32(dataTable.Rows[0]["count"]);
		}
		catch (SqliteException ex)
		{
			throw ex;
		}
	}
	/// <summary>
	/// Applies the findByPrimaryKey filter first and then OFFSET and LIMIT to the matches; offset 0
	/// with limit 1 returns at most the first matching row, and offset 1 returns an empty list when
	/// only one row matches.
	/// </summary>
	public List<DbImageContentsSceneMedia> findByPrimaryKey(int contentsId, int contentsDetailNo, int offset, int limit)
	{
		DbImageContentsSceneMedia dbImageContentsSceneMedia = null;
		List<DbImageContentsSceneMedia> list = new List<DbImageContentsSceneMedia>();
		string sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,position_x ,position_y ,position_z ,scale_x ,scale_y ,scale_z ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,position_x_offset ,position_y_offset ,position_z_offset ,alpha ,sound_div ,sound_size ,watch_checking_target_div ,watch_checking_method_div ,watch_checking_count FROM image_contents_scene_media WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo} LIMIT ${limit} OFFSET ${offset} ";
		try
		{
			DaoParameters daoParams = new DaoParameters();
			daoParams.put("contentsId", contentsId);
			daoParams.put("contentsDetailNo", contentsDetailNo);
			daoParams.put("offset", offset);
			daoParams.put("limit", limit);
			// All four keys share one DaoParameters, so the filter values and the paging values
			// are written into the statement in a single pass.
			sql = daoParams.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow dataRow in dataTable.Rows)
			{
				dbImageContentsSceneMedia = new DbImageContentsSceneMedia();
				// Same mapping as the other readers, one new entity per matching row.
				dbImageContentsSceneMedia.setContentsId(Convert.ToInt32(dataRow["contents_id"]));
				dbImageContentsSceneMedia.setContentsDetailNo(Convert.ToInt32(dataRow["contents_detail_no"]));
				dbImageContentsSceneMedia.setMediaDiv(Convert.ToInt32(dataRow["media_div"]));
				dbImageContentsSceneMedia.setMediaSize(Convert.ToInt32(dataRow["media_size"]));
				dbImageContentsSceneMedia.setAlphaDiv(Convert.ToInt32(dataRow["alpha_div"]));
				dbImageContentsSceneMedia.setAlphaColorR(Convert.ToInt32(dataRow["alpha_color_r"]));
				dbImageContentsSceneMedia.setAlphaColorG(Convert.ToInt32(dataRow["alpha_color_g"]));
				dbImageContentsSceneMedia.setAlphaColorB(Convert.ToInt32(dataRow["alpha_color_b"]));
				dbImageContentsSceneMedia.setPositionX(Convert.ToDouble(dataRow["position_x"]));
				dbImageContentsSceneMedia.setPositionY(Convert.ToDouble(dataRow["position_y"]));
				dbImageContentsSceneMedia.setPositionZ(Convert.ToDouble(dataRow["position_z"]));
				dbImageContentsSceneMedia.setScaleX(Convert.ToDouble(dataRow["scale_x"]));
				dbImageContentsSceneMedia.setScaleY(Convert.ToDouble(dataRow["scale_y"]));
				dbImageContentsSceneMedia.setScaleZ(Convert.ToDouble(dataRow["scale_z"]));
				dbImageContentsSceneMedia.setRotationX(Convert.ToDouble(dataRow["rotation_x"]));
				dbImageContentsSceneMedia.setRotationY(Convert.ToDouble(dataRow["rotation_y"]));
				dbImageContentsSceneMedia.setRotationZ(Convert.ToDouble(dataRow["rotation_z"]));
				dbImageContentsSceneMedia.setTimelineStartDiv(Convert.ToInt32(dataRow["timeline_start_div"]));
				dbImageContentsSceneMedia.setTimelineStartDate(Convert.ToInt32(dataRow["timeline_start_date"]));
				dbImageContentsSceneMedia.setTimelineEndDiv(Convert.ToInt32(dataRow["timeline_end_div"]));
				dbImageContentsSceneMedia.setTimelineEndDate(Convert.ToInt32(dataRow["timeline_end_date"]));
				dbImageContentsSceneMedia.setTimelineStartEffectDiv(Convert.ToInt32(dataRow["timeline_start_effect_div"]));
				dbImageContentsSceneMedia.setTimelineEndEffectDiv(Convert.ToInt32(dataRow["timeline_end_effect_div"]));
				dbImageContentsSceneMedia.setTimelineLoopDiv(Convert.ToInt32(dataRow["timeline_loop_div"]));
				dbImageContentsSceneMedia.setPositionXOffset(Convert.ToDouble(dataRow["position_x_offset"]));
				dbImageContentsSceneMedia.setPositionYOffset(Convert.ToDouble(dataRow["position_y_offset"]));
				dbImageContentsSceneMedia.setPositionZOffset(Convert.ToDouble(dataRow["position_z_offset"]));
				dbImageContentsSceneMedia.setAlpha(Convert.ToInt32(dataRow["alpha"]));
				dbImageContentsSceneMedia.setSoundDiv(Convert.ToInt32(dataRow["sound_div"]));
				dbImageContentsSceneMedia.setSoundSize(Convert.ToInt32(dataRow["sound_size"]));
				dbImageContentsSceneMedia.setWatchCheckingTargetDiv(Convert.ToInt32(dataRow["watch_checking_target_div"]));
				dbImageContentsSceneMedia.setWatchCheckingMethodDiv(Convert.ToInt32(dataRow["watch_checking_method_div"]));
				dbImageContentsSceneMedia.setWatchCheckingCount(Convert.ToInt32(dataRow["watch_checking_count"]));
				list.Add(dbImageContentsSceneMedia);
			}
			return list;
		}
		catch (SqliteException ex)
		{
			// Rethrown unchanged, as in the other readers.
			throw ex;
		}
	}
	/// <summary>
	/// Overwrites all 33 columns of the rows matching the contentsId and contentsDetailNo arguments
	/// with the entity's values, key columns included. The WHERE keys come from the arguments and
	/// the SET keys from the entity, so the call can move a row: arguments 7 and 3 with an entity
	/// holding 5 and 3 turn row (7, 3) into (5, 3). When the entity's keys equal the arguments the
	/// keys stay put, and when no row matches nothing changes and no error is raised.
	/// </summary>
	public void updateByPrimaryKey(DbImageContentsSceneMedia dbImageContentsSceneMedia, int contentsId, int contentsDetailNo)
	{
		DaoParameters daoParameters = new DaoParameters();
		// Plain key names fill the WHERE clause and updatevalue_ names fill the SET list, so both
		// key pairs can sit in one DaoParameters without clashing.
		daoParameters.put("contentsId", contentsId);
		daoParameters.put("contentsDetailNo", contentsDetailNo);
		// Every getter runs before the try, so a null entity throws NullReferenceException here
		// before any SQL is built or run.
		daoParameters.put("updatevalue_contentsId", dbImageContentsSceneMedia.getContentsId());
		daoParameters.put("updatevalue_contentsDetailNo", dbImageContentsSceneMedia.getContentsDetailNo());
		daoParameters.put("updatevalue_mediaDiv", dbImageContentsSceneMedia.getMediaDiv());
		daoParameters.put("updatevalue_mediaSize", dbImageContentsSceneMedia.getMediaSize());
		daoParameters.put("updatevalue_alphaDiv", dbImageContentsSceneMedia.getAlphaDiv());
		daoParameters.put("updatevalue_alphaColorR", dbImageContentsSceneMedia.getAlphaColorR());
		daoParameters.put("updatevalue_alphaColorG", dbImageContentsSceneMedia.getAlphaColorG());
		daoParameters.put("updatevalue_alphaColorB", dbImageContentsSceneMedia.getAlphaColorB());
		// Double values from the entity go into the same statement as the ints; each is turned
		// into SQL text by replaceAllParameters along with the rest.
		daoParameters.put("updatevalue_positionX", dbImageContentsSceneMedia.getPositionX());
		daoParameters.put("updatevalue_positionY", dbImageContentsSceneMedia.getPositionY());
		daoParameters.put("updatevalue_positionZ", dbImageContentsSceneMedia.getPositionZ());
		daoParameters.put("updatevalue_scaleX", dbImageContentsSceneMedia.getScaleX());
		daoParameters.put("updatevalue_scaleY", dbImageContentsSceneMedia.getScaleY());
		daoParameters.put("updatevalue_scaleZ", dbImageContentsSceneMedia.getScaleZ());
		daoParameters.put("updatevalue_rotationX", dbImageContentsSceneMedia.getRotationX());
		daoParameters.put("updatevalue_rotationY", dbImageContentsSceneMedia.getRotationY());
		daoParameters.put("updatevalue_rotationZ", dbImageContentsSceneMedia.getRotationZ());
		daoParameters.put("updatevalue_timelineStartDiv", dbImageContentsSceneMedia.getTimelineStartDiv());
		daoParameters.put("updatevalue_timelineStartDate", dbImageContentsSceneMedia.getTimelineStartDate());
		daoParameters.put("updatevalue_timelineEndDiv", dbImageContentsSceneMedia.getTimelineEndDiv());
		daoParameters.put("updatevalue_timelineEndDate", dbImageContentsSceneMedia.getTimelineEndDate());
		daoParameters.put("updatevalue_timelineStartEffectDiv", dbImageContentsSceneMedia.getTimelineStartEffectDiv());
		daoParameters.put("updatevalue_timelineEndEffectDiv", dbImageContentsSceneMedia.getTimelineEndEffectDiv());
		daoParameters.put("updatevalue_timelineLoopDiv", dbImageContentsSceneMedia.getTimelineLoopDiv());
		// Every column is overwritten, offsets included, so an entity not loaded from the row
		// first writes whatever its getters return for fields it never set.
		daoParameters.put("updatevalue_positionXOffset", dbImageContentsSceneMedia.getPositionXOffset());
		daoParameters.put("updatevalue_positionYOffset", dbImageContentsSceneMedia.getPositionYOffset());
		daoParameters.put("updatevalue_positionZOffset", dbImageContentsSceneMedia.getPositionZOffset());
		daoParameters.put("updatevalue_alpha", dbImageContentsSceneMedia.getAlpha());
		daoParameters.put("updatevalue_soundDiv", dbImageContentsSceneMedia.getSoundDiv());
		daoParameters.put("updatevalue_soundSize", dbImageContentsSceneMedia.getSoundSize());
		daoParameters.put("updatevalue_watchCheckingTargetDiv", dbImageContentsSceneMedia.getWatchCheckingTargetDiv());
		daoParameters.put("updatevalue_watchCheckingMethodDiv", dbImageContentsSceneMedia.getWatchCheckingMethodDiv());
		daoParameters.put("updatevalue_watchCheckingCount", dbImageContentsSceneMedia.getWatchCheckingCount());
		try
		{
			// SET lists each column once with its updatevalue_ placeholder and WHERE uses the
			// plain names; a placeholder added here needs a matching put above.
			string sql = daoParameters.replaceAllParameters("UPDATE image_contents_scene_media SET contents_id = ${updatevalue_contentsId} ,contents_detail_no = ${updatevalue_contentsDetailNo} ,media_div = ${updatevalue_mediaDiv} ,media_size = ${updatevalue_mediaSize} ,alpha_div = ${updatevalue_alphaDiv} ,alpha_color_r = ${updatevalue_alphaColorR} ,alpha_color_g = ${updatevalue_alphaColorG} ,alpha_color_b = ${updatevalue_alphaColorB} ,position_x = ${updatevalue_positionX} ,position_y = ${updatevalue_positionY} ,position_z = ${updatevalue_positionZ} ,scale_x = ${updatevalue_scaleX} ,scale_y = ${updatevalue_scaleY} ,scale_z = ${updatevalue_scaleZ} ,rotation_x = ${updatevalue_rotationX} ,rotation_y = ${updatevalue_rotationY} ,rotation_z = ${updatevalue_rotationZ} ,timeline_start_div = ${updatevalue_timelineStartDiv} ,timeline_start_date = ${updatevalue_timelineStartDate} ,timeline_end_div = ${updatevalue_timelineEndDiv} ,timeline_end_date = ${updatevalue_timelineEndDate} ,timeline_start_effect_div = ${updatevalue_timelineStartEffectDiv} ,timeline_end_effect_div = ${updatevalue_timelineEndEffectDiv} ,timeline_loop_div = ${updatevalue_timelineLoopDiv} ,position_x_offset = ${updatevalue_positionXOffset} ,position_y_offset = ${updatevalue_positionYOffset} ,position_z_offset = ${updatevalue_positionZOffset} ,alpha = ${updatevalue_alpha} ,sound_div = ${updatevalue_soundDiv} ,sound_size = ${updatevalue_soundSize} ,watch_checking_target_div = ${updatevalue_watchCheckingTargetDiv} ,watch_checking_method_div = ${updatevalue_watchCheckingMethodDiv} ,watch_checking_count = ${updatevalue_watchCheckingCount} WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");
			// The UPDATE runs through ExecuteQuery and this method returns nothing about how many
			// rows changed; countByPrimaryKey beforehand can tell.
			DataTable dataTable = db.ExecuteQuery(sql);
		}
		catch (SqliteException ex)
		{
			throw ex;
		}
	}
	/// <summary>
	/// Removes every row matching both key values; with no match nothing is removed and the call
	/// returns normally. Nothing is read first, so a caller that needs the removed values fetches
	/// them with findByPrimaryKey beforehand.
	/// </summary>
	public void deleteByPrimaryKey(int contentsId, int contentsDetailNo)
	{
		DaoParameters daoParameters = new DaoParameters();
		daoParameters.put("contentsId", contentsId);
		daoParameters.put("contentsDetailNo", contentsDetailNo);
		try
		{
			// Both conditions are joined with AND, so only rows matching the exact key pair are
			// removed.
			string sql = daoParameters.replaceAllParameters("DELETE FROM image_contents_scene_media WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");
			DataTable dataTable = db.ExecuteQuery(sql);
		}
		catch (SqliteException ex)
		{
			// A SqliteException from the DELETE reaches the caller unchanged.
			throw ex;
		}
	}
	/// <summary>
	/// Writes one new row with all 33 columns from the entity's getters, both key columns included;
	/// this code generates no key, so the caller sets contents_id and contents_detail_no before
	/// calling. A null entity throws NullReferenceException at the first getter, before any SQL is
	/// built.
	/// </summary>
	public void insert(DbImageContentsSceneMedia dbImageContentsSceneMedia)
	{
		DaoParameters daoParameters = new DaoParameters();
		// insertvalue_ keys match the VALUES placeholders in the statement below, one put per
		// column.
		daoParameters.put("insertvalue_contentsId", dbImageContentsSceneMedia.getContentsId());
		daoParameters.put("insertvalue_contentsDetailNo", dbImageContentsSceneMedia.getContentsDetailNo());
		daoParameters.put("insertvalue_mediaDiv", dbImageContentsSceneMedia.getMediaDiv());
		daoParameters.put("insertvalue_mediaSize", dbImageContentsSceneMedia.getMediaSize());
		daoParameters.put("insertvalue_alphaDiv", dbImageContentsSceneMedia.getAlphaDiv());
		daoParameters.put("insertvalue_alphaColorR", dbImageContentsSceneMedia.getAlphaColorR());
		daoParameters.put("insertvalue_alphaColorG", dbImageContentsSceneMedia.getAlphaColorG());
		daoParameters.put("insertvalue_alphaColorB", dbImageContentsSceneMedia.getAlphaColorB());
		daoParameters.put("insertvalue_positionX", dbImageContentsSceneMedia.getPositionX());
		daoParameters.put("insertvalue_positionY", dbImageContentsSceneMedia.getPositionY());
		daoParameters.put("insertvalue_positionZ", dbImageContentsSceneMedia.getPositionZ());
		daoParameters.put("insertvalue_scaleX", dbImageContentsSceneMedia.getScaleX());
		daoParameters.put("insertvalue_scaleY", dbImageContentsSceneMedia.getScaleY());
		daoParameters.put("insertvalue_scaleZ", dbImageContentsSceneMedia.getScaleZ());
		daoParameters.put("insertvalue_rotationX", dbImageContentsSceneMedia.getRotationX());
		daoParameters.put("insertvalue_rotationY", dbImageContentsSceneMedia.getRotationY());
		daoParameters.put("insertvalue_rotationZ", dbImageContentsSceneMedia.getRotationZ());
		daoParameters.put("insertvalue_timelineStartDiv", dbImageContentsSceneMedia.getTimelineStartDiv());
		daoParameters.put("insertvalue_timelineStartDate", dbImageContentsSceneMedia.getTimelineStartDate());
		daoParameters.put("insertvalue_timelineEndDiv", dbImageContentsSceneMedia.getTimelineEndDiv());
		daoParameters.put("insertvalue_timelineEndDate", dbImageContentsSceneMedia.getTimelineEndDate());
		daoParameters.put("insertvalue_timelineStartEffectDiv", dbImageContentsSceneMedia.getTimelineStartEffectDiv());
		daoParameters.put("insertvalue_timelineEndEffectDiv", dbImageContentsSceneMedia.getTimelineEndEffectDiv());
		daoParameters.put("insertvalue_timelineLoopDiv", dbImageContentsSceneMedia.getTimelineLoopDiv());
		// Offsets are stored in their own columns next to position_x to position_z, each taken
		// from its own getter.
		daoParameters.put("insertvalue_positionXOffset", dbImageContentsSceneMedia.getPositionXOffset());
		daoParameters.put("insertvalue_positionYOffset", dbImageContentsSceneMedia.getPositionYOffset());
		daoParameters.put("insertvalue_positionZOffset", dbImageContentsSceneMedia.getPositionZOffset());
		daoParameters.put("insertvalue_alpha", dbImageContentsSceneMedia.getAlpha());
		daoParameters.put("insertvalue_soundDiv", dbImageContentsSceneMedia.getSoundDiv());
		daoParameters.put("insertvalue_soundSize", dbImageContentsSceneMedia.getSoundSize());
		daoParameters.put("insertvalue_watchCheckingTargetDiv", dbImageContentsSceneMedia.getWatchCheckingTargetDiv());
		daoParameters.put("insertvalue_watchCheckingMethodDiv", dbImageContentsSceneMedia.getWatchCheckingMethodDiv());
		daoParameters.put("insertvalue_watchCheckingCount", dbImageContentsSceneMedia.getWatchCheckingCount());
		try
		{
			// The column list and the VALUES list run in the same order; a column added to one
			// must go in at the same position in the other, or values land in the wrong columns.
			string sql = daoParameters.replaceAllParameters("INSERT INTO image_contents_scene_media ( contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,position_x ,position_y ,position_z ,scale_x ,scale_y ,scale_z ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,position_x_offset ,position_y_offset ,position_z_offset ,alpha ,sound_div ,sound_size ,watch_checking_target_div ,watch_checking_method_div ,watch_checking_count  ) VALUES ( ${insertvalue_contentsId} ,${insertvalue_contentsDetailNo} ,${insertvalue_mediaDiv} ,${insertvalue_mediaSize} ,${insertvalue_alphaDiv} ,${insertvalue_alphaColorR} ,${insertvalue_alphaColorG} ,${insertvalue_alphaColorB} ,${insertvalue_positionX} ,${insertvalue_positionY} ,${insertvalue_positionZ} ,${insertvalue_scaleX} ,${insertvalue_scaleY} ,${insertvalue_scaleZ} ,${insertvalue_rotationX} ,${insertvalue_rotationY} ,${insertvalue_rotationZ} ,${insertvalue_timelineStartDiv} ,${insertvalue_timelineStartDate} ,${insertvalue_timelineEndDiv} ,${insertvalue_timelineEndDate} ,${insertvalue_timelineStartEffectDiv} ,${insertvalue_timelineEndEffectDiv} ,${insertvalue_timelineLoopDiv} ,${insertvalue_positionXOffset} ,${insertvalue_positionYOffset} ,${insertvalue_positionZOffset} ,${insertvalue_alpha} ,${insertvalue_soundDiv} ,${insertvalue_soundSize} ,${insertvalue_watchCheckingTargetDiv} ,${insertvalue_watchCheckingMethodDiv} ,${insertvalue_watchCheckingCount} )");
			// Runs as a non-query, so no result table is produced; a SqliteException raised by the
			// insert is rethrown below unchanged.
			db.ExecuteNonQuery(sql);
		}
		catch (SqliteException ex)
		{
			throw ex;
		}
	}
}
