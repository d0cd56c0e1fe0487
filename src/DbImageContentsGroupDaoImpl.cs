/*
 * Maps rows of the image_contents_group table to DbImageContentsGroup objects and back, over the
 * SqliteDatabase handed to the constructor. Every method follows one path: it builds SQL text with
 * ${name} placeholders, puts matching values on a fresh DaoParameters, calls replaceAllParameters
 * and runs the string it returns, so each key put must match a placeholder name exactly. The four
 * read methods share one column list and one row-to-object mapping and differ only in their WHERE
 * and LIMIT/OFFSET clauses; the two count methods mirror them. Writes read every value from the
 * object's getters, and only the database handle is kept between calls.
 */
using System;
using System.Collections.Generic;
public class DbImageContentsGroupDaoImpl : DbImageContentsGroupDao
{

	/// <summary>
	/// The handle every statement runs on. It is set once by the constructor and never replaced, so
	/// all calls on one instance go through the same database.
	/// </summary>
	private SqliteDatabase db;

	/// <summary>
	/// A null db is accepted here and only fails, with a NullReferenceException, when a method
	/// first calls ExecuteQuery or ExecuteNonQuery on it.
	/// </summary>
	public DbImageContentsGroupDaoImpl(SqliteDatabase db)
	{
		this.db = db;
	}

	/// <summary>
	/// Returns every row of the table, one new object per row, in whatever order SQLite yields
	/// them, since the query has no ORDER BY. An empty table gives an empty list, never null.
	/// </summary>
	public List<DbImageContentsGroup> findAll()
	{
		// Reassigned for each row, so every list entry is a distinct object rather than one
		// instance added many times.
		DbImageContentsGroup dbImageContentsGroup = null;

		List<DbImageContentsGroup> result = new List<DbImageContentsGroup>();
		// The column list must stay in step with the dataRow lookups below: a column dropped here
		// makes its lookup throw at runtime, because the row indexer rejects unknown column names.
		string sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,play_div ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div ,sensing_data_size FROM image_contents_group ";

		try
		{
			// A new DaoParameters on each call, so values put for one query never carry over into
			// another.
			DaoParameters daoParameters = new DaoParameters();
			// No values are put for this query, so the pass has nothing to fill in; it keeps every
			// read on the same build-then-run path.
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow dataRow in dataTable.Rows)
			{
				dbImageContentsGroup = new DbImageContentsGroup();
				// Convert.ToInt32 throws InvalidCastException on a NULL column (DBNull), so a NULL
				// in any integer column aborts the whole call and no partial list is returned.
				dbImageContentsGroup.setContentsGroupId(Convert.ToInt32(dataRow["contents_group_id"]));
				// Convert.ToString turns a NULL text column into an empty string, not null, so
				// callers never see null in the string fields of a loaded object.
				dbImageContentsGroup.setContentsGroupName(Convert.ToString(dataRow["contents_group_name"]));
				dbImageContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(dataRow["contents_group_icon_picture_size"]));
				dbImageContentsGroup.setDisplayTitle(Convert.ToString(dataRow["display_title"]));
				dbImageContentsGroup.setDisplayTelop(Convert.ToString(dataRow["display_telop"]));
				dbImageContentsGroup.setInfomationTitle(Convert.ToString(dataRow["infomation_title"]));
				dbImageContentsGroup.setInfomationNote(Convert.ToString(dataRow["infomation_note"]));
				dbImageContentsGroup.setServiceId(Convert.ToInt32(dataRow["service_id"]));
				dbImageContentsGroup.setPlayDiv(Convert.ToInt32(dataRow["play_div"]));
				dbImageContentsGroup.setTwitterHashtag(Convert.ToString(dataRow["twitter_hashtag"]));
				dbImageContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(dataRow["snapshot_picture_insert_div"]));
				dbImageContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(dataRow["snapshot_picture_insert_word"]));
				dbImageContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(dataRow["snapshot_picture_insert_picture_size"]));
				dbImageContentsGroup.setBackToDiv(Convert.ToInt32(dataRow["back_to_div"]));
				dbImageContentsGroup.setBackToAddress(Convert.ToString(dataRow["back_to_address"]));
				dbImageContentsGroup.setTel(Convert.ToString(dataRow["tel"]));
				dbImageContentsGroup.setWeb(Convert.ToString(dataRow["web"]));
				dbImageContentsGroup.setPublishStartDateDiv(Convert.ToInt32(dataRow["publish_start_date_div"]));
				// Date columns hold tick counts read as text: long.Parse gives the count, and
				// AddTicks adds it to the default DateTime, midnight on 1 January of year 1.
				// Example: 864000000000 ticks is one day, giving 2 January of year 1; 0 gives
				// DateTime.MinValue. A NULL column becomes an empty string and long.Parse throws
				// FormatException; a negative count or one past DateTime.MaxValue throws
				// ArgumentOutOfRangeException.
				dbImageContentsGroup.setPublishStartDate(new System.DateTime().AddTicks(long.Parse(dataRow["publish_start_date"].ToString())));
				dbImageContentsGroup.setPublishEndDateDiv(Convert.ToInt32(dataRow["publish_end_date_div"]));
				dbImageContentsGroup.setPublishEndDate(new System.DateTime().AddTicks(long.Parse(dataRow["publish_end_date"].ToString())));
				// insert_date and last_update_date use the same tick encoding as the publish dates
				// above.
				dbImageContentsGroup.setInsertDate(new System.DateTime().AddTicks(long.Parse(dataRow["insert_date"].ToString())));
				dbImageContentsGroup.setLastUpdateDate(new System.DateTime().AddTicks(long.Parse(dataRow["last_update_date"].ToString())));
				dbImageContentsGroup.setDeleteDiv(Convert.ToInt32(dataRow["delete_div"]));
				dbImageContentsGroup.setActiveDiv(Convert.ToInt32(dataRow["active_div"]));
				dbImageContentsGroup.setSensingDataSize(Convert.ToInt32(dataRow["sensing_data_size"]));
				result.Add(dbImageContentsGroup);
			}
			return result;
		}
		catch (SqliteException e)
		{
			// Only SqliteException is caught, and it reaches the caller again; conversion errors
			// from the mapping loop, such as FormatException or InvalidCastException, are not
			// caught here at all.
			throw e;
		}
	}

	/// <summary>
	/// Counts every row of the table and pairs with findAll(offset, limit) for paging: with 45 rows
	/// and a page size of 20, callers need 3 pages, at offsets 0, 20 and 40.
	/// </summary>
	public int countAll()
	{
		string sql = "SELECT count(*) as count FROM image_contents_group ";

		try
		{
			DaoParameters daoParameters = new DaoParameters();
			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// count(*) without GROUP BY always returns exactly one row, so Rows[0] exists even for
			// an empty table, where it reads 0. Convert.ToInt32 throws OverflowException if the
			// count exceeds int.MaxValue.
			return Convert.ToInt32(dataTable.Rows[0]["count"]);
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}

	/// <summary>
	/// Returns one page: the first offset rows are skipped and at most limit rows are returned.
	/// Example: offset 20, limit 10 yields the 21st to 30th rows; with only 25 rows it yields 5,
	/// and with offset 30 an empty list. With no ORDER BY the row order is up to SQLite, so it is
	/// not guaranteed that consecutive pages neither overlap nor skip rows. In SQLite a negative
	/// LIMIT means no upper bound.
	/// </summary>
	public List<DbImageContentsGroup> findAll(int offset, int limit)
	{
		DbImageContentsGroup dbImageContentsGroup = null;

		List<DbImageContentsGroup> result = new List<DbImageContentsGroup>();
		// SQLite requires OFFSET to follow LIMIT, so the two clauses must keep this order; the
		// placeholder names must match the keys put below.
		string sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,play_div ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div ,sensing_data_size FROM image_contents_group  LIMIT ${limit} OFFSET ${offset} ";

		try
		{
			DaoParameters daoParameters = new DaoParameters();
			// Each key matches a ${...} placeholder in the SQL above, and renaming one side alone
			// breaks the match.
			daoParameters.put("offset",offset);
			daoParameters.put("limit",limit);

			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// Rows are mapped exactly as in findAll; a change to the mapping has to be made in all
			// four read methods.
			foreach (DataRow dataRow in dataTable.Rows)
			{
				dbImageContentsGroup = new DbImageContentsGroup();
				dbImageContentsGroup.setContentsGroupId(Convert.ToInt32(dataRow["contents_group_id"]));
				dbImageContentsGroup.setContentsGroupName(Convert.ToString(dataRow["contents_group_name"]));
				dbImageContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(dataRow["contents_group_icon_picture_size"]));
				dbImageContentsGroup.setDisplayTitle(Convert.ToString(dataRow["display_title"]));
				dbImageContentsGroup.setDisplayTelop(Convert.ToString(dataRow["display_telop"]));
				dbImageContentsGroup.setInfomationTitle(Convert.ToString(dataRow["infomation_title"]));
				dbImageContentsGroup.setInfomationNote(Convert.ToString(dataRow["infomation_note"]));
				dbImageContentsGroup.setServiceId(Convert.ToInt32(dataRow["service_id"]));
				dbImageContentsGroup.setPlayDiv(Convert.ToInt32(dataRow["play_div"]));
				dbImageContentsGroup.setTwitterHashtag(Convert.ToString(dataRow["twitter_hashtag"]));
				dbImageContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(dataRow["snapshot_picture_insert_div"]));
				dbImageContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(dataRow["snapshot_picture_insert_word"]));
				dbImageContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(dataRow["snapshot_picture_insert_picture_size"]));
				dbImageContentsGroup.setBackToDiv(Convert.ToInt32(dataRow["back_to_div"]));
				dbImageContentsGroup.setBackToAddress(Convert.ToString(dataRow["back_to_address"]));
				dbImageContentsGroup.setTel(Convert.ToString(dataRow["tel"]));
				dbImageContentsGroup.setWeb(Convert.ToString(dataRow["web"]));
				dbImageContentsGroup.setPublishStartDateDiv(Convert.ToInt32(dataRow["publish_start_date_div"]));
				// Same tick-count conversion and failure cases as in findAll.
				dbImageContentsGroup.setPublishStartDate(new System.DateTime().AddTicks(long.Parse(dataRow["publish_start_date"].ToString())));
				dbImageContentsGroup.setPublishEndDateDiv(Convert.ToInt32(dataRow["publish_end_date_div"]));
				dbImageContentsGroup.setPublishEndDate(new System.DateTime().AddTicks(long.Parse(dataRow["publish_end_date"].ToString())));
				dbImageContentsGroup.setInsertDate(new System.DateTime().AddTicks(long.Parse(dataRow["insert_date"].ToString())));
				dbImageContentsGroup.setLastUpdateDate(new System.DateTime().AddTicks(long.Parse(dataRow["last_update_date"].ToString())));
				dbImageContentsGroup.setDeleteDiv(Convert.ToInt32(dataRow["delete_div"]));
				dbImageContentsGroup.setActiveDiv(Convert.ToInt32(dataRow["active_div"]));
				dbImageContentsGroup.setSensingDataSize(Convert.ToInt32(dataRow["sensing_data_size"]));
				result.Add(dbImageContentsGroup);
			}
			return result;
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}

	/// <summary>
	/// Returns a list, not one object: every row whose contents_group_id equals the argument. No
	/// match gives an empty list rather than null, so callers wanting a single object must check
	/// the count before taking element 0.
	/// </summary>
	public List<DbImageContentsGroup> findByPrimaryKey(int contentsGroupId)
	{
		DbImageContentsGroup dbImageContentsGroup = null;

		List<DbImageContentsGroup> result = new List<DbImageContentsGroup>();
		string sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,play_div ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div ,sensing_data_size FROM image_contents_group WHERE  contents_group_id = ${contentsGroupId}";

		try
		{
			DaoParameters daoParameters = new DaoParameters();
			// The key name must match the ${contentsGroupId} placeholder in the WHERE clause.
			daoParameters.put("contentsGroupId",contentsGroupId);

			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow dataRow in dataTable.Rows)
			{
				dbImageContentsGroup = new DbImageContentsGroup();
				dbImageContentsGroup.setContentsGroupId(Convert.ToInt32(dataRow["contents_group_id"]));
				dbImageContentsGroup.setContentsGroupName(Convert.ToString(dataRow["contents_group_name"]));
				dbImageContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(dataRow["contents_group_icon_picture_size"]));
				dbImageContentsGroup.setDisplayTitle(Convert.ToString(dataRow["display_title"]));
				dbImageContentsGroup.setDisplayTelop(Convert.ToString(dataRow["display_telop"]));
				dbImageContentsGroup.setInfomationTitle(Convert.ToString(dataRow["infomation_title"]));
				dbImageContentsGroup.setInfomationNote(Convert.ToString(dataRow["infomation_note"]));
				dbImageContentsGroup.setServiceId(Convert.ToInt32(dataRow["service_id"]));
				dbImageContentsGroup.setPlayDiv(Convert.ToInt32(dataRow["play_div"]));
				dbImageContentsGroup.setTwitterHashtag(Convert.ToString(dataRow["twitter_hashtag"]));
				dbImageContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(dataRow["snapshot_picture_insert_div"]));
				dbImageContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(dataRow["snapshot_picture_insert_word"]));
				dbImageContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(dataRow["snapshot_picture_insert_picture_size"]));
				dbImageContentsGroup.setBackToDiv(Convert.ToInt32(dataRow["back_to_div"]));
				dbImageContentsGroup.setBackToAddress(Convert.ToString(dataRow["back_to_address"]));
				dbImageContentsGroup.setTel(Convert.ToString(dataRow["tel"]));
				dbImageContentsGroup.setWeb(Convert.ToString(dataRow["web"]));
				dbImageContentsGroup.setPublishStartDateDiv(Convert.ToInt32(dataRow["publish_start_date_div"]));
				dbImageContentsGroup.setPublishStartDate(new System.DateTime().AddTicks(long.Parse(dataRow["publish_start_date"].ToString())));
				dbImageContentsGroup.setPublishEndDateDiv(Convert.ToInt32(dataRow["publish_end_date_div"]));
				dbImageContentsGroup.setPublishEndDate(new System.DateTime().AddTicks(long.Parse(dataRow["publish_end_date"].ToString())));
				dbImageContentsGroup.setInsertDate(new System.DateTime().AddTicks(long.Parse(dataRow["insert_date"].ToString())));
				dbImageContentsGroup.setLastUpdateDate(new System.DateTime().AddTicks(long.Parse(dataRow["last_update_date"].ToString())));
				dbImageContentsGroup.setDeleteDiv(Convert.ToInt32(dataRow["delete_div"]));
				dbImageContentsGroup.setActiveDiv(Convert.ToInt32(dataRow["active_div"]));
				dbImageContentsGroup.setSensingDataSize(Convert.ToInt32(dataRow["sensing_data_size"]));
				result.Add(dbImageContentsGroup);
			}
			return result;
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}

	/// <summary>
	/// Counts rows with the given id; 0 means none exists, so callers can test it before choosing
	/// between updateByPrimaryKey and insert.
	/// </summary>
	public int countByPrimaryKey(int contentsGroupId)
	{
		string sql = "SELECT count(*) as count FROM image_contents_group WHERE  contents_group_id = ${contentsGroupId}";

		try
		{
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("contentsGroupId",contentsGroupId);

			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			// As in countAll, count(*) always yields one row, so Rows[0] is present even when no
			// row matches.
			return Convert.ToInt32(dataTable.Rows[0]["count"]);
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}

	/// <summary>
	/// Combines the id filter with paging. Filtering happens before LIMIT and OFFSET are applied,
	/// so offset 1 with limit 1 returns the second matching row, and an empty list when the id
	/// matches one row or none.
	/// </summary>
	public List<DbImageContentsGroup> findByPrimaryKey(int contentsGroupId,int offset,int limit)
	{
		DbImageContentsGroup dbImageContentsGroup = null;

		List<DbImageContentsGroup> result = new List<DbImageContentsGroup>();
		string sql = "SELECT contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,play_div ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div ,sensing_data_size FROM image_contents_group WHERE  contents_group_id = ${contentsGroupId} LIMIT ${limit} OFFSET ${offset} ";

		try
		{
			DaoParameters daoParameters = new DaoParameters();
			daoParameters.put("contentsGroupId",contentsGroupId);
			daoParameters.put("offset",offset);
			daoParameters.put("limit",limit);

			sql = daoParameters.replaceAllParameters(sql);
			DataTable dataTable = db.ExecuteQuery(sql);
			foreach (DataRow dataRow in dataTable.Rows)
			{
				// Same row mapping as the other read methods.
				dbImageContentsGroup = new DbImageContentsGroup();
				dbImageContentsGroup.setContentsGroupId(Convert.ToInt32(dataRow["contents_group_id"]));
				dbImageContentsGroup.setContentsGroupName(Convert.ToString(dataRow["contents_group_name"]));
				dbImageContentsGroup.setContentsGroupIconPictureSize(Convert.ToInt32(dataRow["contents_group_icon_picture_size"]));
				dbImageContentsGroup.setDisplayTitle(Convert.ToString(dataRow["display_title"]));
				dbImageContentsGroup.setDisplayTelop(Convert.ToString(dataRow["display_telop"]));
				dbImageContentsGroup.setInfomationTitle(Convert.ToString(dataRow["infomation_title"]));
				dbImageContentsGroup.setInfomationNote(Convert.ToString(dataRow["infomation_note"]));
				dbImageContentsGroup.setServiceId(Convert.ToInt32(dataRow["service_id"]));
				dbImageContentsGroup.setPlayDiv(Convert.ToInt32(dataRow["play_div"]));
				dbImageContentsGroup.setTwitterHashtag(Convert.ToString(dataRow["twitter_hashtag"]));
				dbImageContentsGroup.setSnapshotPictureInsertDiv(Convert.ToInt32(dataRow["snapshot_picture_insert_div"]));
				dbImageContentsGroup.setSnapshotPictureInsertWord(Convert.ToString(dataRow["snapshot_picture_insert_word"]));
				dbImageContentsGroup.setSnapshotPictureInsertPictureSize(Convert.ToInt32(dataRow["snapshot_picture_insert_picture_size"]));
				dbImageContentsGroup.setBackToDiv(Convert.ToInt32(dataRow["back_to_div"]));
				dbImageContentsGroup.setBackToAddress(Convert.ToString(dataRow["back_to_address"]));
				dbImageContentsGroup.setTel(Convert.ToString(dataRow["tel"]));
				dbImageContentsGroup.setWeb(Convert.ToString(dataRow["web"]));
				dbImageContentsGroup.setPublishStartDateDiv(Convert.ToInt32(dataRow["publish_start_date_div"]));
				dbImageContentsGroup.setPublishStartDate(new System.DateTime().AddTicks(long.Parse(dataRow["publish_start_date"].ToString())));
				dbImageContentsGroup.setPublishEndDateDiv(Convert.ToInt32(dataRow["publish_end_date_div"]));
				dbImageContentsGroup.setPublishEndDate(new System.DateTime().AddTicks(long.Parse(dataRow["publish_end_date"].ToString())));
				dbImageContentsGroup.setInsertDate(new System.DateTime().AddTicks(long.Parse(dataRow["insert_date"].ToString())));
				dbImageContentsGroup.setLastUpdateDate(new System.DateTime().AddTicks(long.Parse(dataRow["last_update_date"].ToString())));
				dbImageContentsGroup.setDeleteDiv(Convert.ToInt32(dataRow["delete_div"]));
				dbImageContentsGroup.setActiveDiv(Convert.ToInt32(dataRow["active_div"]));
				dbImageContentsGroup.setSensingDataSize(Convert.ToInt32(dataRow["sensing_data_size"]));
				result.Add(dbImageContentsGroup);
			}
			return result;
		}
		catch (SqliteException e)
		{
			throw e;
		}
	}

	/// <summary>
	/// Overwrites every column of the rows whose contents_group_id equals the contentsGroupId
	/// argument with the object's values. The WHERE uses the argument while SET writes the object's
	/// own id, so passing 5 with an object holding 7 moves row 5 to id 7; passing the same id in
	/// both leaves the key unchanged. When no row matches, nothing changes and no error is raised.
	/// </summary>
	public void updateByPrimaryKey(DbImageContentsGroup dbImageContentsGroup,int contentsGroupId)
	{
		// Values are gathered before the try, so a null object throws NullReferenceException from
		// the first getter, outside the SqliteException handler.
		DaoParameters daoParameters = new DaoParameters();
		// The plain key feeds the WHERE clause; the updatevalue_ prefix keeps the new id's key
		// separate from it.
		daoParameters.put("contentsGroupId",contentsGroupId);
		daoParameters.put("updatevalue_contentsGroupId",dbImageContentsGroup.getContentsGroupId());
		daoParameters.put("updatevalue_contentsGroupName",dbImageContentsGroup.getContentsGroupName());
		daoParameters.put("updatevalue_contentsGroupIconPictureSize",dbImageContentsGroup.getContentsGroupIconPictureSize());
		daoParameters.put("updatevalue_displayTitle",dbImageContentsGroup.getDisplayTitle());
		daoParameters.put("updatevalue_displayTelop",dbImageContentsGroup.getDisplayTelop());
		daoParameters.put("updatevalue_infomationTitle",dbImageContentsGroup.getInfomationTitle());
		daoParameters.put("updatevalue_infomationNote",dbImageContentsGroup.getInfomationNote());
		daoParameters.put("updatevalue_serviceId",dbImageContentsGroup.getServiceId());
		daoParameters.put("updatevalue_playDiv",dbImageContentsGroup.getPlayDiv());
		daoParameters.put("updatevalue_twitterHashtag",dbImageContentsGroup.getTwitterHashtag());
		daoParameters.put("updatevalue_snapshotPictureInsertDiv",dbImageContentsGroup.getSnapshotPictureInsertDiv());
		daoParameters.put("updatevalue_snapshotPictureInsertWord",dbImageContentsGroup.getSnapshotPictureInsertWord());
		daoParameters.put("updatevalue_snapshotPictureInsertPictureSize",dbImageContentsGroup.getSnapshotPictureInsertPictureSize());
		daoParameters.put("updatevalue_backToDiv",dbImageContentsGroup.getBackToDiv());
		daoParameters.put("updatevalue_backToAddress",dbImageContentsGroup.getBackToAddress());
		daoParameters.put("updatevalue_tel",dbImageContentsGroup.getTel());
		daoParameters.put("updatevalue_web",dbImageContentsGroup.getWeb());
		daoParameters.put("updatevalue_publishStartDateDiv",dbImageContentsGroup.getPublishStartDateDiv());
		daoParameters.put("updatevalue_publishStartDate",dbImageContentsGroup.getPublishStartDate());
		daoParameters.put("updatevalue_publishEndDateDiv",dbImageContentsGroup.getPublishEndDateDiv());
		daoParameters.put("updatevalue_publishEndDate",dbImageContentsGroup.getPublishEndDate());
		daoParameters.put("updatevalue_insertDate",dbImageContentsGroup.getInsertDate());
		daoParameters.put("updatevalue_lastUpdateDate",dbImageContentsGroup.getLastUpdateDate());
		daoParameters.put("updatevalue_deleteDiv",dbImageContentsGroup.getDeleteDiv());
		daoParameters.put("updatevalue_activeDiv",dbImageContentsGroup.getActiveDiv());
		daoParameters.put("updatevalue_sensingDataSize",dbImageContentsGroup.getSensingDataSize());
		try
		{
			// Every column, insert_date included, is written from the object, so callers should
			// load the row first, for example with findByPrimaryKey, and change only the fields
			// they mean to; otherwise stored values are replaced by whatever the object holds.
			string sql = daoParameters.replaceAllParameters("UPDATE image_contents_group SET contents_group_id = ${updatevalue_contentsGroupId} ,contents_group_name = ${updatevalue_contentsGroupName} ,contents_group_icon_picture_size = ${updatevalue_contentsGroupIconPictureSize} ,display_title = ${updatevalue_displayTitle} ,display_telop = ${updatevalue_displayTelop} ,infomation_title = ${updatevalue_infomationTitle} ,infomation_note = ${updatevalue_infomationNote} ,service_id = ${updatevalue_serviceId} ,play_div = ${updatevalue_playDiv} ,twitter_hashtag = ${updatevalue_twitterHashtag} ,snapshot_picture_insert_div = ${updatevalue_snapshotPictureInsertDiv} ,snapshot_picture_insert_word = ${updatevalue_snapshotPictureInsertWord} ,snapshot_picture_insert_picture_size = ${updatevalue_snapshotPictureInsertPictureSize} ,back_to_div = ${updatevalue_backToDiv} ,back_to_address = ${updatevalue_backToAddress} ,tel = ${updatevalue_tel} ,web = ${updatevalue_web} ,publish_start_date_div = ${updatevalue_publishStartDateDiv} ,publish_start_date = ${updatevalue_publishStartDate} ,publish_end_date_div = ${updatevalue_publishEndDateDiv} ,publish_end_date = ${updatevalue_publishEndDate} ,insert_date = ${updatevalue_insertDate} ,last_update_date = ${updatevalue_lastUpdateDate} ,delete_div = ${updatevalue_deleteDiv} ,active_div = ${updatevalue_activeDiv} ,sensing_data_size = ${updatevalue_sensingDataSize} WHERE  contents_group_id = ${contentsGroupId}");

			// The UPDATE runs through ExecuteQuery and the returned table is not read, so no
			// affected-row count reaches the caller.
			DataTable dataTable = db.ExecuteQuery(sql);

		}
		catch (SqliteException e)
		{
			throw e;
		}
	}

	/// <summary>
	/// Deletes every row with the given id; an id with no row deletes nothing and raises no error.
	/// </summary>
	public void deleteByPrimaryKey(int contentsGroupId)
	{
		DaoParameters daoParameters = new DaoParameters();
		// The key must match the ${contentsGroupId} placeholder in the DELETE statement below.
		daoParameters.put("contentsGroupId",contentsGroupId);
		try
		{
			string sql = daoParameters.replaceAllParameters("DELETE FROM image_contents_group WHERE  contents_group_id = ${contentsGroupId}");

			DataTable dataTable = db.ExecuteQuery(sql);

		}
		catch (SqliteException e)
		{
			throw e;
		}
	}

	/// <summary>
	/// Adds one row built from all 26 columns of the object, the id included, so the caller must
	/// choose contents_group_id; nothing here generates one.
	/// </summary>
	public void insert(DbImageContentsGroup dbImageContentsGroup)
	{
		DaoParameters daoParameters = new DaoParameters();
		// As in updateByPrimaryKey, values are read before the try, so a null object fails here
		// with NullReferenceException.
		daoParameters.put("insertvalue_contentsGroupId",dbImageContentsGroup.getContentsGroupId());
		daoParameters.put("insertvalue_contentsGroupName",dbImageContentsGroup.getContentsGroupName());
		daoParameters.put("insertvalue_contentsGroupIconPictureSize",dbImageContentsGroup.getContentsGroupIconPictureSize());
		daoParameters.put("insertvalue_displayTitle",dbImageContentsGroup.getDisplayTitle());
		daoParameters.put("insertvalue_displayTelop",dbImageContentsGroup.getDisplayTelop());
		daoParameters.put("insertvalue_infomationTitle",dbImageContentsGroup.getInfomationTitle());
		daoParameters.put("insertvalue_infomationNote",dbImageContentsGroup.getInfomationNote());
		daoParameters.put("insertvalue_serviceId",dbImageContentsGroup.getServiceId());
		daoParameters.put("insertvalue_playDiv",dbImageContentsGroup.getPlayDiv());
		daoParameters.put("insertvalue_twitterHashtag",dbImageContentsGroup.getTwitterHashtag());
		daoParameters.put("insertvalue_snapshotPictureInsertDiv",dbImageContentsGroup.getSnapshotPictureInsertDiv());
		daoParameters.put("insertvalue_snapshotPictureInsertWord",dbImageContentsGroup.getSnapshotPictureInsertWord());
		daoParameters.put("insertvalue_snapshotPictureInsertPictureSize",dbImageContentsGroup.getSnapshotPictureInsertPictureSize());
		daoParameters.put("insertvalue_backToDiv",dbImageContentsGroup.getBackToDiv());
		daoParameters.put("insertvalue_backToAddress",dbImageContentsGroup.getBackToAddress());
		daoParameters.put("insertvalue_tel",dbImageContentsGroup.getTel());
		daoParameters.put("insertvalue_web",dbImageContentsGroup.getWeb());
		daoParameters.put("insertvalue_publishStartDateDiv",dbImageContentsGroup.getPublishStartDateDiv());
		daoParameters.put("insertvalue_publishStartDate",dbImageContentsGroup.getPublishStartDate());
		daoParameters.put("insertvalue_publishEndDateDiv",dbImageContentsGroup.getPublishEndDateDiv());
		daoParameters.put("insertvalue_publishEndDate",dbImageContentsGroup.getPublishEndDate());
		daoParameters.put("insertvalue_insertDate",dbImageContentsGroup.getInsertDate());
		daoParameters.put("insertvalue_lastUpdateDate",dbImageContentsGroup.getLastUpdateDate());
		daoParameters.put("insertvalue_deleteDiv",dbImageContentsGroup.getDeleteDiv());
		daoParameters.put("insertvalue_activeDiv",dbImageContentsGroup.getActiveDiv());
		daoParameters.put("insertvalue_sensingDataSize",dbImageContentsGroup.getSensingDataSize());
		try
		{
			// The column list and the VALUES list are matched by position, so a new column has to
			// be added to both at the same place, with its insertvalue_ key put above.
			string sql = daoParameters.replaceAllParameters("INSERT INTO image_contents_group ( contents_group_id ,contents_group_name ,contents_group_icon_picture_size ,display_title ,display_telop ,infomation_title ,infomation_note ,service_id ,play_div ,twitter_hashtag ,snapshot_picture_insert_div ,snapshot_picture_insert_word ,snapshot_picture_insert_picture_size ,back_to_div ,back_to_address ,tel ,web ,publish_start_date_div ,publish_start_date ,publish_end_date_div ,publish_end_date ,insert_date ,last_update_date ,delete_div ,active_div ,sensing_data_size  ) VALUES ( ${insertvalue_contentsGroupId} ,${insertvalue_contentsGroupName} ,${insertvalue_contentsGroupIconPictureSize} ,${insertvalue_displayTitle} ,${insertvalue_displayTelop} ,${insertvalue_infomationTitle} ,${insertvalue_infomationNote} ,${insertvalue_serviceId} ,${insertvalue_playDiv} ,${insertvalue_twitterHashtag} ,${insertvalue_snapshotPictureInsertDiv} ,${insertvalue_snapshotPictureInsertWord} ,${insertvalue_snapshotPictureInsertPictureSize} ,${insertvalue_backToDiv} ,${insertvalue_backToAddress} ,${insertvalue_tel} ,${insertvalue_web} ,${insertvalue_publishStartDateDiv} ,${insertvalue_publishStartDate} ,${insertvalue_publishEndDateDiv} ,${insertvalue_publishEndDate} ,${insertvalue_insertDate} ,${insertvalue_lastUpdateDate} ,${insertvalue_deleteDiv} ,${insertvalue_activeDiv} ,${insertvalue_sensingDataSize} )");

			// If the table rejects the row, for example on a duplicate key, the driver's
			// SqliteException reaches the caller through the handler below.
			db.ExecuteNonQuery(sql);

		}
		catch (SqliteException e)
		{
			throw e;
		}
	}
}
