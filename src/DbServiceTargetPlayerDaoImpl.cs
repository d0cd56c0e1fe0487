/*
 * Maps the service_target_player table to DbServiceTargetPlayer objects over a SqliteDatabase
 * given at construction. It can list, count, page, look up by service_id, update, delete and
 * insert. Each method writes SQL text with ${name} placeholders and puts the matching values into
 * a fresh DaoParameters. It lets replaceAllParameters rewrite the text, then runs it on the shared
 * db. Readers build one new object per DataRow through its setters, and writers read an object
 * through its getters. SqliteException is caught and thrown again, so SQLite errors reach the
 * caller, and the db reference is the only state kept between calls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Ionic.Zip;

public class DbServiceTargetPlayerDaoImpl : DbServiceTargetPlayerDao {

	/// <summary>
	/// Shared by every method; it is set once in the constructor, and this class never opens,
	/// closes or replaces it.
	/// </summary>
	private SqliteDatabase db;

	public DbServiceTargetPlayerDaoImpl (SqliteDatabase db)
	{
		this.db = db;
	}

	/// <summary>
	/// Returns every row in the order SQLite yields them; an empty table gives an empty list, never
	/// null.
	/// </summary>
	public List<DbServiceTargetPlayer> findAll()
	{
		// Declared once but given a new instance on each row, so each list entry is a distinct
		// object.
		DbServiceTargetPlayer targetPlayer = null;
		List<DbServiceTargetPlayer> targetPlayers = new List<DbServiceTargetPlayer>();
		string sql = "SELECT service_id ,player_ios_div ,player_android_div ,player_windows_div ,player_web_div FROM service_target_player ";

		try {
			DaoParameters parameters = new DaoParameters();
			// Nothing is put into the parameters and this text has no placeholders, so the call
			// leaves it as it is and only keeps the same path as the other queries.
			sql = parameters.replaceAllParameters(sql);
			// SQLite実行
			DataTable result = db.ExecuteQuery(sql);
			foreach(DataRow row in result.Rows){
				targetPlayer = new DbServiceTargetPlayer();
							// Convert.ToInt32 takes the integer value SQLite returns; a NULL
							// column arrives as DBNull and makes it throw InvalidCastException,
							// which the catch below does not intercept because it only names
							// SqliteException.
							targetPlayer.setServiceId(Convert.ToInt32(row["service_id"]));
							targetPlayer.setPlayerIosDiv(Convert.ToInt32(row["player_ios_div"]));
							targetPlayer.setPlayerAndroidDiv(Convert.ToInt32(row["player_android_div"]));
							targetPlayer.setPlayerWindowsDiv(Convert.ToInt32(row["player_windows_div"]));
							targetPlayer.setPlayerWebDiv(Convert.ToInt32(row["player_web_div"]));
					targetPlayers.Add( targetPlayer );
				}

				return targetPlayers;

			} catch (SqliteException e) {
				// Rethrows the same exception object, so callers see a SqliteException just as if
				// there were no try block.
				throw e;
			}
	}

	/// <summary>
	/// count(*) always yields exactly one row, holding 0 on an empty table, so Rows[0] always
	/// exists here.
	/// </summary>
	public int countAll()
	{
					string sql = "SELECT count(*) as count FROM service_target_player ";

				try {
					DaoParameters parameters = new DaoParameters();
					sql = parameters.replaceAllParameters(sql);
					// SQLite実行
					DataTable result = db.ExecuteQuery(sql);
					return Convert.ToInt32(result.Rows[0]["count"]);
				} catch (SqliteException e) {
					throw e;
				}
	}

	/// <summary>
	/// The keys put below must match the ${offset} and ${limit} names in the text. With no ORDER
	/// BY, pages follow SQLite's row order: offset 20 with limit 10 skips twenty rows and returns
	/// at most the next ten. In SQLite a negative LIMIT means no upper bound.
	/// </summary>
	public List<DbServiceTargetPlayer> findAll(int offset, int limit)
	{
		DbServiceTargetPlayer targetPlayer = null;
		List<DbServiceTargetPlayer> targetPlayers = new List<DbServiceTargetPlayer>();
		string sql = "SELECT service_id ,player_ios_div ,player_android_div ,player_windows_div ,player_web_div FROM service_target_player " +
            " LIMIT ${limit} OFFSET ${offset} ";

		try {
			DaoParameters parameters = new DaoParameters();
				parameters.put("offset", offset);
					parameters.put("limit", limit);
			sql = parameters.replaceAllParameters(sql);
			// SQLite実行
			DataTable result = db.ExecuteQuery(sql);
			foreach(DataRow row in result.Rows){
				targetPlayer = new DbServiceTargetPlayer();
							targetPlayer.setServiceId(Convert.ToInt32(row["service_id"]));
							targetPlayer.setPlayerIosDiv(Convert.ToInt32(row["player_ios_div"]));
							targetPlayer.setPlayerAndroidDiv(Convert.ToInt32(row["player_android_div"]));
							targetPlayer.setPlayerWindowsDiv(Convert.ToInt32(row["player_windows_div"]));
							targetPlayer.setPlayerWebDiv(Convert.ToInt32(row["player_web_div"]));
					targetPlayers.Add( targetPlayer );
				}

				return targetPlayers;

			} catch (SqliteException e) {
				throw e;
			}
	}

	/// <summary>
	/// Returns a list rather than one object: an empty list means no row has that service_id, and
	/// otherwise it holds every matching row.
	/// </summary>
	public List<DbServiceTargetPlayer> findByPrimaryKey(int serviceId)
	{
		DbServiceTargetPlayer targetPlayer = null;
		List<DbServiceTargetPlayer> targetPlayers = new List<DbServiceTargetPlayer>();
			string sql = "SELECT service_id ,player_ios_div ,player_android_div ,player_windows_div ,player_web_div FROM service_target_player " +
		"WHERE  service_id = ${serviceId}";

		try {
			DaoParameters parameters = new DaoParameters();
					parameters.put("serviceId", serviceId);
			sql = parameters.replaceAllParameters(sql);
			// SQLite実行
			DataTable result = db.ExecuteQuery(sql);
			foreach(DataRow row in result.Rows){
				targetPlayer = new DbServiceTargetPlayer();
							targetPlayer.setServiceId(Convert.ToInt32(row["service_id"]));
							targetPlayer.setPlayerIosDiv(Convert.ToInt32(row["player_ios_div"]));
							targetPlayer.setPlayerAndroidDiv(Convert.ToInt32(row["player_android_div"]));
							targetPlayer.setPlayerWindowsDiv(Convert.ToInt32(row["player_windows_div"]));
							targetPlayer.setPlayerWebDiv(Convert.ToInt32(row["player_web_div"]));
					targetPlayers.Add( targetPlayer );
				}

				return targetPlayers;

			} catch (SqliteException e) {
				throw e;
			}
	}

	/// <summary>
	/// Uses the same WHERE clause as findByPrimaryKey, so a result of 0 means that call would
	/// return an empty list.
	/// </summary>
	public int countByPrimaryKey(int serviceId)
	{
				string sql = "SELECT count(*) as count FROM service_target_player " +
			"WHERE  service_id = ${serviceId}";

				try {
					DaoParameters parameters = new DaoParameters();
								parameters.put("serviceId", serviceId);
					sql = parameters.replaceAllParameters(sql);
					// SQLite実行
					DataTable result = db.ExecuteQuery(sql);
					return Convert.ToInt32(result.Rows[0]["count"]);
				} catch (SqliteException e) {
					throw e;
				}
	}

	/// <summary>
	/// Same filter as findByPrimaryKey, with LIMIT written before OFFSET as SQLite's syntax
	/// requires; serviceId 5, offset 0, limit 1 returns at most the first matching row.
	/// </summary>
	public List<DbServiceTargetPlayer> findByPrimaryKey(int serviceId , int offset, int limit)
	{
		DbServiceTargetPlayer targetPlayer = null;
		List<DbServiceTargetPlayer> targetPlayers = new List<DbServiceTargetPlayer>();
		string sql = "SELECT service_id ,player_ios_div ,player_android_div ,player_windows_div ,player_web_div FROM service_target_player " +
            "WHERE  service_id = ${serviceId}" +
            " LIMIT ${limit} OFFSET ${offset} ";

		try {
			DaoParameters parameters = new DaoParameters();
					parameters.put("serviceId", serviceId);
					parameters.put("offset", offset);
					parameters.put("limit", limit);
			sql = parameters.replaceAllParameters(sql);
			// SQLite実行
			DataTable result = db.ExecuteQuery(sql);
			foreach(DataRow row in result.Rows){
				targetPlayer = new DbServiceTargetPlayer();
							targetPlayer.setServiceId(Convert.ToInt32(row["service_id"]));
							targetPlayer.setPlayerIosDiv(Convert.ToInt32(row["player_ios_div"]));
							targetPlayer.setPlayerAndroidDiv(Convert.ToInt32(row["player_android_div"]));
							targetPlayer.setPlayerWindowsDiv(Convert.ToInt32(row["player_windows_div"]));
							targetPlayer.setPlayerWebDiv(Convert.ToInt32(row["player_web_div"]));
					targetPlayers.Add( targetPlayer );
				}

				return targetPlayers;

			} catch (SqliteException e) {
				throw e;
			}
	}

	/// <summary>
	/// WHERE matches on the serviceId argument while SET writes the object's own service id, so an
	/// object whose id differs from serviceId moves the row to that new id. If no row matches,
	/// nothing changes and no error is raised.
	/// </summary>
	public void updateByPrimaryKey(DbServiceTargetPlayer dbServiceTargetPlayer , int serviceId)
	{
		DaoParameters parameters = new DaoParameters();
					parameters.put("serviceId", serviceId);
							parameters.put("updatevalue_serviceId", dbServiceTargetPlayer.getServiceId());
							parameters.put("updatevalue_playerIosDiv", dbServiceTargetPlayer.getPlayerIosDiv());
							parameters.put("updatevalue_playerAndroidDiv", dbServiceTargetPlayer.getPlayerAndroidDiv());
							parameters.put("updatevalue_playerWindowsDiv", dbServiceTargetPlayer.getPlayerWindowsDiv());
							parameters.put("updatevalue_playerWebDiv", dbServiceTargetPlayer.getPlayerWebDiv());

    	try {
    		// All five columns are overwritten together, so fields left at their default in the
    		// object are written as 0.
    		string sql = parameters.replaceAllParameters("UPDATE service_target_player "
    		+ "SET service_id = ${updatevalue_serviceId} "
    		+ ",player_ios_div = ${updatevalue_playerIosDiv} "
    		+ ",player_android_div = ${updatevalue_playerAndroidDiv} "
    		+ ",player_windows_div = ${updatevalue_playerWindowsDiv} "
    		+ ",player_web_div = ${updatevalue_playerWebDiv} "
    		+ "WHERE  service_id = ${serviceId}");
    		// SQLite実行
    		DataTable result = db.ExecuteQuery(sql);
    	} catch (SqliteException e) {
    		throw e;
	    }
	}
	/// <summary>
	/// Removes every row with the given service_id; an id with no rows deletes nothing and raises
	/// no error.
	/// </summary>
	public void deleteByPrimaryKey(int serviceId)
	{
		DaoParameters parameters = new DaoParameters();
					parameters.put("serviceId", serviceId);

	    try {

    		string sql = parameters.replaceAllParameters("DELETE FROM service_target_player "
    		+ "WHERE  service_id = ${serviceId}");
    		// SQLite実行
    		DataTable result = db.ExecuteQuery(sql);
    	} catch (SqliteException e) {
    		throw e;
	    }
	}
	/// <summary>
	/// Writes the object's five values as one new row through ExecuteNonQuery, unlike update and
	/// delete, which use ExecuteQuery; any SQLite error raised by the insert is rethrown to the
	/// caller.
	/// </summary>
	public void insert(DbServiceTargetPlayer dbServiceTargetPlayer)
	{
		DaoParameters parameters = new DaoParameters();
					parameters.put("insertvalue_serviceId", dbServiceTargetPlayer.getServiceId());
							parameters.put("insertvalue_playerIosDiv", dbServiceTargetPlayer.getPlayerIosDiv());
							parameters.put("insertvalue_playerAndroidDiv", dbServiceTargetPlayer.getPlayerAndroidDiv());
							parameters.put("insertvalue_playerWindowsDiv", dbServiceTargetPlayer.getPlayerWindowsDiv());
							parameters.put("insertvalue_playerWebDiv", dbServiceTargetPlayer.getPlayerWebDiv());

        try {
        	string sql = parameters.replaceAllParameters(
					"INSERT INTO service_target_player ( service_id ,player_ios_div ,player_android_div ,player_windows_div ,player_web_div  ) " +
			"VALUES ( ${insertvalue_serviceId} ,${insertvalue_playerIosDiv} ,${insertvalue_playerAndroidDiv} ,${insertvalue_playerWindowsDiv} ,${insertvalue_playerWebDiv} )"
					);
        	// SQLite実行
        	db.ExecuteNonQuery(sql);

	    } catch (SqliteException e) {
	    	throw e;
	    }
	}
}
