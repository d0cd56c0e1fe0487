/*
 * Reads and writes rows of the image_contents_display_action table through a SqliteDatabase
 * handle, turning each row into a DbImageContentsDisplayAction and back. Every method writes SQL
 * text with ${name} placeholders and puts the values under those names into a fresh DaoParameters.
 * It then lets replaceAllParameters produce the final statement and hands that to the database.
 * The finders share the same twenty-one-column mapping, the counters read a single count cell, and
 * the key-based methods address a row by the pair contents_id and contents_detail_no. Apart from
 * the stored database handle no state is kept between calls, so they need no particular order.
 */
using System;
using System.Collections.Generic;

public class DbImageContentsDisplayActionDaoImpl: DbImageContentsDisplayActionDao
{

	/// <summary>
	/// Database handle given at construction; every query and write in the class goes through it,
	/// and nothing replaces it afterwards.
	/// </summary>
	private SqliteDatabase db;

	/// <summary>
	/// Stores the handle as given without checking it, so a null handle only shows up when a method
	/// first calls the database.
	/// </summary>
	public DbImageContentsDisplayActionDaoImpl (SqliteDatabase db)
	{
		this.db = db;
	}

	/**
	 * すべての情報を取得する
	 *
	 * @return
	 * @throws SQLException
	 */

	public List<DbImageContentsDisplayAction> findAll ()
	{
		// Reassigned for each row, so every list entry is a distinct object rather than one
		// instance overwritten.
		DbImageContentsDisplayAction pojo = null;
		List<DbImageContentsDisplayAction>pojoList = new List<DbImageContentsDisplayAction> ();

		// This column list decides which names the mapping loop may read; a column read below but
		// dropped from this list makes the row indexer throw for every row.
		string query = "SELECT contents_id ,contents_detail_no ,action_div ,action_media_size ,action_value ,label_div ,label ,position_x ,position_y ,width ,height ,alpha_value ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_start_effect_value ,timeline_end_effect_div ,timeline_end_effect_value ,timeline_loop_div FROM image_contents_display_action ";

		try {
			var daoParameters = new DaoParameters ();
			// No ${...} placeholder appears in this query and no value is put, so the statement is
			// built from the text alone.
			var sql = daoParameters.replaceAllParameters (query);
			DataTable dataTable = db.ExecuteQuery (sql);

			// One entity per result row, in the order the database returns them; an empty table
			// yields an empty list, never null.
			foreach (DataRow row in dataTable.Rows) {
				pojo = new DbImageContentsDisplayAction ();
				// Convert.ToInt32 accepts the integer cell whatever its boxed numeric type, but an
				// SQL NULL arrives as DBNull and makes the conversion throw InvalidCastException,
				// ending the whole call.
				pojo.setContentsId (Convert.ToInt32 (row ["contents_id"]));
				pojo.setContentsDetailNo (Convert.ToInt32 (row ["contents_detail_no"]));
				pojo.setActionDiv (Convert.ToInt32 (row ["action_div"]));
				pojo.setActionMediaSize (Convert.ToInt32 (row ["action_media_size"]));
				// action_value and label are the only two columns read as strings; the other
				// nineteen are converted to int.
				pojo.setActionValue (Convert.ToString (row ["action_value"]));
				pojo.setLabelDiv (Convert.ToInt32 (row ["label_div"]));
				pojo.setLabel (Convert.ToString (row ["label"]));
				pojo.setPositionX (Convert.ToInt32 (row ["position_x"]));
				pojo.setPositionY (Convert.ToInt32 (row ["position_y"]));
				pojo.setWidth (Convert.ToInt32 (row ["width"]));
				pojo.setHeight (Convert.ToInt32 (row ["height"]));
				pojo.setAlphaValue (Convert.ToInt32 (row ["alpha_value"]));
				pojo.setTimelineStartDiv (Convert.ToInt32 (row ["timeline_start_div"]));
				pojo.setTimelineStartDate (Convert.ToInt32 (row ["timeline_start_date"]));
				pojo.setTimelineEndDiv (Convert.ToInt32 (row ["timeline_end_div"]));
				pojo.setTimelineEndDate (Convert.ToInt32 (row ["timeline_end_date"]));
				pojo.setTimelineStartEffectDiv (Convert.ToInt32 (row ["timeline_start_effect_div"]));
				pojo.setTimelineStartEffectValue (Convert.ToInt32 (row ["timeline_start_effect_value"]));
				pojo.setTimelineEndEffectDiv (Convert.ToInt32 (row ["timeline_end_effect_div"]));
				pojo.setTimelineEndEffectValue (Convert.ToInt32 (row ["timeline_end_effect_value"]));
				pojo.setTimelineLoopDiv (Convert.ToInt32 (row ["timeline_loop_div"]));
				pojoList.Add (pojo);
			}
			return pojoList;

		} catch (SqliteException se) {
			// Only SqliteException is caught, and it goes straight back to the caller, so a
			// database error returns nothing, not even the rows mapped so far.
			throw se;
		}
	}

	/**
	 * すべての件数を取得する
	 *
	 * @return
	 * @throws SQLException
	 */
	public int countAll ()
	{
		// count(*) without a WHERE always yields exactly one row, which is why the result can be
		// read at Rows[0] without checking the row count.
		string query = "SELECT count(*) as count FROM image_contents_display_action ";

		try {
			var daoParameters = new DaoParameters ();
			var sql = daoParameters.replaceAllParameters (query);
			DataTable dataTable = db.ExecuteQuery (sql);
			// The count cell is narrowed to int, so a table with more than int.MaxValue rows would
			// make Convert.ToInt32 throw OverflowException.
			return Convert.ToInt32 (dataTable.Rows [0] ["count"]);

		} catch (SqliteException se) {
			throw se;
		}

	}

	/**
	 * page処理する場合はこちらを利用
	 * @param offset
	 * @param limit
	 * @return
	 * @throws SQLException
	 */
	public List<DbImageContentsDisplayAction> findAll (int offset, int limit)
	{
		DbImageContentsDisplayAction pojo = null;
		List<DbImageContentsDisplayAction>pojoList = new List<DbImageContentsDisplayAction> ();
		// LIMIT and OFFSET are filled in by name. For offset 20 and limit 10 the query skips 20
		// rows and returns at most the next 10, rows 21 to 30. With no ORDER BY, which rows form a
		// page follows the database's row order.
		string query = "SELECT contents_id ,contents_detail_no ,action_div ,action_media_size ,action_value ,label_div ,label ,position_x ,position_y ,width ,height ,alpha_value ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_start_effect_value ,timeline_end_effect_div ,timeline_end_effect_value ,timeline_loop_div FROM image_contents_display_action "
			+ " LIMIT ${limit} OFFSET ${offset} ";

		try {
			var daoParameters = new DaoParameters ();
			// These keys must match the placeholder names ${offset} and ${limit} exactly,
			// including case.
			daoParameters.put ("offset", offset);
			daoParameters.put ("limit", limit);
			var sql = daoParameters.replaceAllParameters (query);
			// A page that starts past the last row gives an empty list. The mapping below repeats
			// the one in findAll, so a column change has to be made in all four finders.
			DataTable dataTable = db.ExecuteQuery (sql);
			foreach (DataRow row in dataTable.Rows) {
				pojo = new DbImageContentsDisplayAction ();
				pojo.setContentsId (Convert.ToInt32 (row ["contents_id"]));
				pojo.setContentsDetailNo (Convert.ToInt32 (row ["contents_detail_no"]));
				pojo.setActionDiv (Convert.ToInt32 (row ["action_div"]));
				pojo.setActionMediaSize (Convert.ToInt32 (row ["action_media_size"]));
				pojo.setActionValue (Convert.ToString (row ["action_value"]));
				pojo.setLabelDiv (Convert.ToInt32 (row ["label_div"]));
				pojo.setLabel (Convert.ToString (row ["label"]));
				pojo.setPositionX (Convert.ToInt32 (row ["position_x"]));
				pojo.setPositionY (Convert.ToInt32 (row ["position_y"]));
				pojo.setWidth (Convert.ToInt32 (row ["width"]));
				pojo.setHeight (Convert.ToInt32 (row ["height"]));
				pojo.setAlphaValue (Convert.ToInt32 (row ["alpha_value"]));
				pojo.setTimelineStartDiv (Convert.ToInt32 (row ["timeline_start_div"]));
				pojo.setTimelineStartDate (Convert.ToInt32 (row ["timeline_start_date"]));
				pojo.setTimelineEndDiv (Convert.ToInt32 (row ["timeline_end_div"]));
				pojo.setTimelineEndDate (Convert.ToInt32 (row ["timeline_end_date"]));
				pojo.setTimelineStartEffectDiv (Convert.ToInt32 (row ["timeline_start_effect_div"]));
				pojo.setTimelineStartEffectValue (Convert.ToInt32 (row ["timeline_start_effect_value"]));
				pojo.setTimelineEndEffectDiv (Convert.ToInt32 (row ["timeline_end_effect_div"]));
				pojo.setTimelineEndEffectValue (Convert.ToInt32 (row ["timeline_end_effect_value"]));
				pojo.setTimelineLoopDiv (Convert.ToInt32 (row ["timeline_loop_div"]));
				pojoList.Add (pojo);
			}
			return pojoList;

		} catch (SqliteException se) {
			throw se;
		}
	}

	/**
	 * プライマリーキーで指定して取得する
	 * @return
	 * @throws SQLException
	 */

	public List<DbImageContentsDisplayAction> findByPrimaryKey (int contentsId, int contentsDetailNo)
	{
		DbImageContentsDisplayAction pojo = null;
		List<DbImageContentsDisplayAction>pojoList = new List<DbImageContentsDisplayAction> ();
		// Both key parts must match; a miss returns an empty list rather than null, so callers
		// read the match, if any, from the list.
		string query = "SELECT contents_id ,contents_detail_no ,action_div ,action_media_size ,action_value ,label_div ,label ,position_x ,position_y ,width ,height ,alpha_value ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_start_effect_value ,timeline_end_effect_div ,timeline_end_effect_value ,timeline_loop_div FROM image_contents_display_action "
			+ "WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}";

		try {
			var daoParameters = new DaoParameters ();
			daoParameters.put ("contentsId", contentsId);
			daoParameters.put ("contentsDetailNo", contentsDetailNo);
			var sql = daoParameters.replaceAllParameters (query);
			DataTable dataTable = db.ExecuteQuery (sql);
			// Same mapping as the other finders; each matching row becomes one entry.
			foreach (DataRow row in dataTable.Rows) {
				pojo = new DbImageContentsDisplayAction ();
				pojo.setContentsId (Convert.ToInt32 (row ["contents_id"]));
				pojo.setContentsDetailNo (Convert.ToInt32 (row ["contents_detail_no"]));
				pojo.setActionDiv (Convert.ToInt32 (row ["action_div"]));
				pojo.setActionMediaSize (Convert.ToInt32 (row ["action_media_size"]));
				pojo.setActionValue (Convert.ToString (row ["action_value"]));
				pojo.setLabelDiv (Convert.ToInt32 (row ["label_div"]));
				pojo.setLabel (Convert.ToString (row ["label"]));
				pojo.setPositionX (Convert.ToInt32 (row ["position_x"]));
				pojo.setPositionY (Convert.ToInt32 (row ["position_y"]));
				pojo.setWidth (Convert.ToInt32 (row ["width"]));
				pojo.setHeight (Convert.ToInt32 (row ["height"]));
				pojo.setAlphaValue (Convert.ToInt32 (row ["alpha_value"]));
				pojo.setTimelineStartDiv (Convert.ToInt32 (row ["timeline_start_div"]));
				pojo.setTimelineStartDate (Convert.ToInt32 (row ["timeline_start_date"]));
				pojo.setTimelineEndDiv (Convert.ToInt32 (row ["timeline_end_div"]));
				pojo.setTimelineEndDate (Convert.ToInt32 (row ["timeline_end_date"]));
				pojo.setTimelineStartEffectDiv (Convert.ToInt32 (row ["timeline_start_effect_div"]));
				pojo.setTimelineStartEffectValue (Convert.ToInt32 (row ["timeline_start_effect_value"]));
				pojo.setTimelineEndEffectDiv (Convert.ToInt32 (row ["timeline_end_effect_div"]));
				pojo.setTimelineEndEffectValue (Convert.ToInt32 (row ["timeline_end_effect_value"]));
				pojo.setTimelineLoopDiv (Convert.ToInt32 (row ["timeline_loop_div"]));
				pojoList.Add (pojo);
			}
			return pojoList;
		} catch (SqliteException se) {
			throw se;
		}
	}

	/**
	 * プライマリーキーで指定して取得する
	 *
	 * @return
	 * @throws SQLException
	 */
	public int countByPrimaryKey (int contentsId, int contentsDetailNo)
	{
		// Counts rows matching both key parts; count(*) always returns one row, so a result of 0
		// means no match and Rows[0] is always present.
		string query = "SELECT count(*) as count FROM image_contents_display_action "
			+ "WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}";

		try {
			var daoParameters = new DaoParameters ();
			daoParameters.put ("contentsId", contentsId);
			daoParameters.put ("contentsDetailNo", contentsDetailNo);
			var sql = daoParameters.replaceAllParameters (query);
			DataTable dataTable = db.ExecuteQuery (sql);
			return Convert.ToInt32 (dataTable.Rows [0] ["count"]);
		} catch (SqliteException se) {
			throw se;
		}
	}

	/// <summary>
	/// Key lookup with paging: the WHERE filters first and LIMIT and OFFSET then apply to the
	/// filtered rows, so with a single matching row an offset of 1 or more returns an empty list.
	/// </summary>
	public List<DbImageContentsDisplayAction> findByPrimaryKey (int contentsId, int contentsDetailNo, int offset, int limit)
	{
		DbImageContentsDisplayAction pojo = null;
		List<DbImageContentsDisplayAction>pojoList = new List<DbImageContentsDisplayAction> ();
		string query = "SELECT contents_id ,contents_detail_no ,action_div ,action_media_size ,action_value ,label_div ,label ,position_x ,position_y ,width ,height ,alpha_value ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_start_effect_value ,timeline_end_effect_div ,timeline_end_effect_value ,timeline_loop_div FROM image_contents_display_action "
			+ "WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}"
			+ " LIMIT ${limit} OFFSET ${offset} ";

		try {
			var daoParameters = new DaoParameters ();
			daoParameters.put ("contentsId", contentsId);
			daoParameters.put ("contentsDetailNo", contentsDetailNo);
			// Four values for four placeholders: two for the key filter and two for the page
			// window.
			daoParameters.put ("offset", offset);
			daoParameters.put ("limit", limit);
			var sql = daoParameters.replaceAllParameters (query);

			DataTable dataTable = db.ExecuteQuery (sql);
			foreach (DataRow row in dataTable.Rows) {
				pojo = new DbImageContentsDisplayAction ();
				pojo.setContentsId (Convert.ToInt32 (row ["contents_id"]));
				pojo.setContentsDetailNo (Convert.ToInt32 (row ["contents_detail_no"]));
				pojo.setActionDiv (Convert.ToInt32 (row ["action_div"]));
				pojo.setActionMediaSize (Convert.ToInt32 (row ["action_media_size"]));
				pojo.setActionValue (Convert.ToString (row ["action_value"]));
				pojo.setLabelDiv (Convert.ToInt32 (row ["label_div"]));
				pojo.setLabel (Convert.ToString (row ["label"]));
				pojo.setPositionX (Convert.ToInt32 (row ["position_x"]));
				pojo.setPositionY (Convert.ToInt32 (row ["position_y"]));
				pojo.setWidth (Convert.ToInt32 (row ["width"]));
				pojo.setHeight (Convert.ToInt32 (row ["height"]));
				pojo.setAlphaValue (Convert.ToInt32 (row ["alpha_value"]));
				pojo.setTimelineStartDiv (Convert.ToInt32 (row ["timeline_start_div"]));
				pojo.setTimelineStartDate (Convert.ToInt32 (row ["timeline_start_date"]));
				pojo.setTimelineEndDiv (Convert.ToInt32 (row ["timeline_end_div"]));
				pojo.setTimelineEndDate (Convert.ToInt32 (row ["timeline_end_date"]));
				pojo.setTimelineStartEffectDiv (Convert.ToInt32 (row ["timeline_start_effect_div"]));
				pojo.setTimelineStartEffectValue (Convert.ToInt32 (row ["timeline_start_effect_value"]));
				pojo.setTimelineEndEffectDiv (Convert.ToInt32 (row ["timeline_end_effect_div"]));
				pojo.setTimelineEndEffectValue (Convert.ToInt32 (row ["timeline_end_effect_value"]));
				pojo.setTimelineLoopDiv (Convert.ToInt32 (row ["timeline_loop_div"]));
				pojoList.Add (pojo);
			}
			return pojoList;

		} catch (SqliteException se) {
			throw se;
		}
	}

	/**
	 * プライマリーキーで指定して更新する
	 *
	 * @return
	 * @throws SQLException
	 */

	public void updateByPrimaryKey (DbImageContentsDisplayAction dbImageContentsDisplayAction, int contentsId, int contentsDetailNo)
	{

		// Two groups of names are kept apart: contentsId and contentsDetailNo choose the row to
		// change, while the updatevalue_ keys carry the new contents taken from the entity.
		var daoParameters = new DaoParameters ();
		daoParameters.put ("contentsId", contentsId);
		daoParameters.put ("contentsDetailNo", contentsDetailNo);
		// The key columns are also overwritten from the entity, so a row can be moved to a new
		// key: with contentsId 5 and contentsDetailNo 1 and an entity holding 5 and 2, row (5, 1)
		// becomes (5, 2).
		daoParameters.put ("updatevalue_contentsId", dbImageContentsDisplayAction.getContentsId ());
		daoParameters.put ("updatevalue_contentsDetailNo", dbImageContentsDisplayAction.getContentsDetailNo ());
		daoParameters.put ("updatevalue_actionDiv", dbImageContentsDisplayAction.getActionDiv ());
		daoParameters.put ("updatevalue_actionMediaSize", dbImageContentsDisplayAction.getActionMediaSize ());
		daoParameters.put ("updatevalue_actionValue", dbImageContentsDisplayAction.getActionValue ());
		daoParameters.put ("updatevalue_labelDiv", dbImageContentsDisplayAction.getLabelDiv ());
		daoParameters.put ("updatevalue_label", dbImageContentsDisplayAction.getLabel ());
		daoParameters.put ("updatevalue_positionX", dbImageContentsDisplayAction.getPositionX ());
		daoParameters.put ("updatevalue_positionY", dbImageContentsDisplayAction.getPositionY ());
		daoParameters.put ("updatevalue_width", dbImageContentsDisplayAction.getWidth ());
		daoParameters.put ("updatevalue_height", dbImageContentsDisplayAction.getHeight ());
		daoParameters.put ("updatevalue_alphaValue", dbImageContentsDisplayAction.getAlphaValue ());
		daoParameters.put ("updatevalue_timelineStartDiv", dbImageContentsDisplayAction.getTimelineStartDiv ());
		daoParameters.put ("updatevalue_timelineStartDate", dbImageContentsDisplayAction.getTimelineStartDate ());
		daoParameters.put ("updatevalue_timelineEndDiv", dbImageContentsDisplayAction.getTimelineEndDiv ());
		daoParameters.put ("updatevalue_timelineEndDate", dbImageContentsDisplayAction.getTimelineEndDate ());
		daoParameters.put ("updatevalue_timelineStartEffectDiv", dbImageContentsDisplayAction.getTimelineStartEffectDiv ());
		daoParameters.put ("updatevalue_timelineStartEffectValue", dbImageContentsDisplayAction.getTimelineStartEffectValue ());
		daoParameters.put ("updatevalue_timelineEndEffectDiv", dbImageContentsDisplayAction.getTimelineEndEffectDiv ());
		daoParameters.put ("updatevalue_timelineEndEffectValue", dbImageContentsDisplayAction.getTimelineEndEffectValue ());
		daoParameters.put ("updatevalue_timelineLoopDiv", dbImageContentsDisplayAction.getTimelineLoopDiv ());

		try {
			// All twenty-one columns are set, so any field left at its default in the entity
			// overwrites the stored value; if no row has the given key, the UPDATE changes nothing
			// and raises no error.
			var sql = daoParameters.replaceAllParameters ("UPDATE image_contents_display_action SET contents_id = ${updatevalue_contentsId} ,contents_detail_no = ${updatevalue_contentsDetailNo} ,action_div = ${updatevalue_actionDiv} ,action_media_size = ${updatevalue_actionMediaSize} ,action_value = ${updatevalue_actionValue} ,label_div = ${updatevalue_labelDiv} ,label = ${updatevalue_label} ,position_x = ${updatevalue_positionX} ,position_y = ${updatevalue_positionY} ,width = ${updatevalue_width} ,height = ${updatevalue_height} ,alpha_value = ${updatevalue_alphaValue} ,timeline_start_div = ${updatevalue_timelineStartDiv} ,timeline_start_date = ${updatevalue_timelineStartDate} ,timeline_end_div = ${updatevalue_timelineEndDiv} ,timeline_end_date = ${updatevalue_timelineEndDate} ,timeline_start_effect_div = ${updatevalue_timelineStartEffectDiv} ,timeline_start_effect_value = ${updatevalue_timelineStartEffectValue} ,timeline_end_effect_div = ${updatevalue_timelineEndEffectDiv} ,timeline_end_effect_value = ${updatevalue_timelineEndEffectValue} ,timeline_loop_div = ${updatevalue_timelineLoopDiv}" + " WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");

			DataTable dataTable = db.ExecuteQuery (sql);

		} catch (SqliteException se) {
			throw se;
		}

	}

	/**
	 * プライマリーキーで指定して削除する
	 *
	 * @return
	 * @throws SQLException
	 */

	public void deleteByPrimaryKey (int contentsId, int contentsDetailNo)
	{

		// Only the two key parts are needed; a key pair with no row deletes nothing and the method
		// returns normally.
		var daoParameters = new DaoParameters ();
		daoParameters.put ("contentsId", contentsId);
		daoParameters.put ("contentsDetailNo", contentsDetailNo);
		try {
			// The WHERE names both key parts, so only rows with that exact pair are removed.
			var sql = daoParameters.replaceAllParameters ("DELETE FROM image_contents_display_action" + " WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");
			DataTable dataTable = db.ExecuteQuery (sql);

		} catch (SqliteException se) {
			throw se;
		}
	}

	/// <summary>
	/// Writes one new row from all twenty-one fields of the entity, key columns included, so the
	/// caller must set contents_id and contents_detail_no on the entity first.
	/// </summary>
	public void insert (DbImageContentsDisplayAction dbImageContentsDisplayAction)
	{

		// Every getter is read before any SQL is built; a null entity makes the first getter call
		// throw NullReferenceException and nothing reaches the database.
		var daoParameters = new DaoParameters ();
		daoParameters.put ("insertvalue_contentsId", dbImageContentsDisplayAction.getContentsId ());
		daoParameters.put ("insertvalue_contentsDetailNo", dbImageContentsDisplayAction.getContentsDetailNo ());
		daoParameters.put ("insertvalue_actionDiv", dbImageContentsDisplayAction.getActionDiv ());
		daoParameters.put ("insertvalue_actionMediaSize", dbImageContentsDisplayAction.getActionMediaSize ());
		daoParameters.put ("insertvalue_actionValue", dbImageContentsDisplayAction.getActionValue ());
		daoParameters.put ("insertvalue_labelDiv", dbImageContentsDisplayAction.getLabelDiv ());
		daoParameters.put ("insertvalue_label", dbImageContentsDisplayAction.getLabel ());
		daoParameters.put ("insertvalue_positionX", dbImageContentsDisplayAction.getPositionX ());
		daoParameters.put ("insertvalue_positionY", dbImageContentsDisplayAction.getPositionY ());
		daoParameters.put ("insertvalue_width", dbImageContentsDisplayAction.getWidth ());
		daoParameters.put ("insertvalue_height", dbImageContentsDisplayAction.getHeight ());
		daoParameters.put ("insertvalue_alphaValue", dbImageContentsDisplayAction.getAlphaValue ());
		daoParameters.put ("insertvalue_timelineStartDiv", dbImageContentsDisplayAction.getTimelineStartDiv ());
		daoParameters.put ("insertvalue_timelineStartDate", dbImageContentsDisplayAction.getTimelineStartDate ());
		daoParameters.put ("insertvalue_timelineEndDiv", dbImageContentsDisplayAction.getTimelineEndDiv ());
		daoParameters.put ("insertvalue_timelineEndDate", dbImageContentsDisplayAction.getTimelineEndDate ());
		daoParameters.put ("insertvalue_timelineStartEffectDiv", dbImageContentsDisplayAction.getTimelineStartEffectDiv ());
		daoParameters.put ("insertvalue_timelineStartEffectValue", dbImageContentsDisplayAction.getTimelineStartEffectValue ());
		daoParameters.put ("insertvalue_timelineEndEffectDiv", dbImageContentsDisplayAction.getTimelineEndEffectDiv ());
		daoParameters.put ("insertvalue_timelineEndEffectValue", dbImageContentsDisplayAction.getTimelineEndEffectValue ());
		daoParameters.put ("insertvalue_timelineLoopDiv", dbImageContentsDisplayAction.getTimelineLoopDiv ());
		try {
			// The column list and the VALUES list are paired by position, so a new column has to
			// go into both at the same place, with a matching insertvalue_ key put above.
			var sql = daoParameters.replaceAllParameters ("INSERT INTO image_contents_display_action " + "( contents_id ,contents_detail_no ,action_div ,action_media_size ,action_value ,label_div ,label ,position_x ,position_y ,width ,height ,alpha_value ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_start_effect_value ,timeline_end_effect_div ,timeline_end_effect_value ,timeline_loop_div " + " ) VALUES ( ${insertvalue_contentsId} ,${insertvalue_contentsDetailNo} ,${insertvalue_actionDiv} ,${insertvalue_actionMediaSize} ,${insertvalue_actionValue} ,${insertvalue_labelDiv} ,${insertvalue_label} ,${insertvalue_positionX} ,${insertvalue_positionY} ,${insertvalue_width} ,${insertvalue_height} ,${insertvalue_alphaValue} ,${insertvalue_timelineStartDiv} ,${insertvalue_timelineStartDate} ,${insertvalue_timelineEndDiv} ,${insertvalue_timelineEndDate} ,${insertvalue_timelineStartEffectDiv} ,${insertvalue_timelineStartEffectValue} ,${insertvalue_timelineEndEffectDiv} ,${insertvalue_timelineEndEffectValue} ,${insertvalue_timelineLoopDiv}" + " )");
			// Runs the statement without reading a result table; any SqliteException it raises
			// reaches the caller through the catch below.
			db.ExecuteNonQuery (sql);

		} catch (SqliteException se) {
			throw se;
		}
	}
}
