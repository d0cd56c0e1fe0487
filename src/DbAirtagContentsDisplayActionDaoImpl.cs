/*
 * Reads and writes rows of the airtag_contents_display_action table, copying all 21 columns to and
 * from a DbAirtagContentsDisplayAction through its setters and getters. Every method follows the
 * same path: put values into a DaoParameters under keys, let replaceAllParameters fill the
 * matching ${key} placeholders in the SQL text, and run the result through the database handle
 * given to the constructor. Read methods then turn each DataRow of the returned DataTable into a
 * new entity. Rows are addressed by the pair contents_id and contents_detail_no, with paged
 * variants built on LIMIT and OFFSET. The handle is the only state kept between calls, so the
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
public class DbAirtagContentsDisplayActionDaoImpl : DbAirtagContentsDisplayActionDao {

    //データベース
    private SqliteDatabase db;

    /// <summary>
    /// Keeps the handle for every later query; it isn't checked here, so a null handle only fails
    /// at the first query, with a NullReferenceException.
    /// </summary>
    public DbAirtagContentsDisplayActionDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }

    // 全件取得
    public List<DbAirtagContentsDisplayAction> findAll()
    {
        DbAirtagContentsDisplayAction entity = null;
        // Starts empty and is returned empty, not null, when the table has no rows.
        List<DbAirtagContentsDisplayAction> entityList = new List<DbAirtagContentsDisplayAction>();

        // The column names selected here must match the names read from each DataRow below; a name
        // that isn't in the result makes the DataRow indexer throw ArgumentException.
        string sql = @"SELECT 
            contents_id 
            ,contents_detail_no 
            ,action_div 
            ,action_media_size 
            ,action_value 
            ,label_div 
            ,label 
            ,position_x 
            ,position_y 
            ,width 
            ,height 
            ,alpha_value 
            ,timeline_start_div 
            ,timeline_start_date 
            ,timeline_end_div 
            ,timeline_end_date 
            ,timeline_start_effect_div 
            ,timeline_start_effect_value 
            ,timeline_end_effect_div 
            ,timeline_end_effect_value 
            ,timeline_loop_div 
            FROM airtag_contents_display_action "
        ;

        try
        {
            // No keys are put and the text has no ${...} placeholders, so this pass has nothing to
            // fill in.
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            // ExecuteQuery hands back the whole result as one DataTable, so all rows are in memory
            // before mapping starts.
            DataTable dataTable = db.ExecuteQuery(sql);
            foreach (DataRow row in dataTable.Rows)
            {
                // A fresh object per row is needed; reusing one instance would make every list
                // entry the same reference, holding the last row's values.
                entity = new DbAirtagContentsDisplayAction();

                // Convert.ToInt32 throws InvalidCastException on a NULL column (DBNull) and
                // OverflowException on an integer outside the Int32 range, such as 3000000000;
                // both leave this method uncaught, since only SqliteException is caught.
                entity.setContentsId(Convert.ToInt32(row["contents_id"]));
                entity.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                entity.setActionDiv(Convert.ToInt32(row["action_div"]));
                entity.setActionMediaSize(Convert.ToInt32(row["action_media_size"]));
                // Convert.ToString turns a NULL column into an empty string rather than null, so
                // the entity can't tell the two apart; label below works the same way.
                entity.setActionValue(Convert.ToString(row["action_value"]));
                entity.setLabelDiv(Convert.ToInt32(row["label_div"]));
                entity.setLabel(Convert.ToString(row["label"]));
                entity.setPositionX(Convert.ToInt32(row["position_x"]));
                entity.setPositionY(Convert.ToInt32(row["position_y"]));
                entity.setWidth(Convert.ToInt32(row["width"]));
                entity.setHeight(Convert.ToInt32(row["height"]));
                entity.setAlphaValue(Convert.ToInt32(row["alpha_value"]));
                entity.setTimelineStartDiv(Convert.ToInt32(row["timeline_start_div"]));
                entity.setTimelineStartDate(Convert.ToInt32(row["timeline_start_date"]));
                entity.setTimelineEndDiv(Convert.ToInt32(row["timeline_end_div"]));
                entity.setTimelineEndDate(Convert.ToInt32(row["timeline_end_date"]));
                entity.setTimelineStartEffectDiv(Convert.ToInt32(row["timeline_start_effect_div"]));
                entity.setTimelineStartEffectValue(Convert.ToInt32(row["timeline_start_effect_value"]));
                entity.setTimelineEndEffectDiv(Convert.ToInt32(row["timeline_end_effect_div"]));
                entity.setTimelineEndEffectValue(Convert.ToInt32(row["timeline_end_effect_value"]));
                entity.setTimelineLoopDiv(Convert.ToInt32(row["timeline_loop_div"]));

                // Rows are added in the order the DataTable lists them.
                entityList.Add(entity);
            }

            return entityList;
        }
        catch (SqliteException e)
        {
            // Only SqliteException is caught here, and the same exception object is thrown on to
            // the caller; nothing is logged or undone.
            throw e;
        }
    }

    // 全件カウント取得
    public int countAll()
    {
        // The alias count is the column name read back below.
        string sql = @"SELECT count(*) as count FROM airtag_contents_display_action ";
        
        try
        {
            DaoParameters parameters = new DaoParameters();
            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // count(*) without GROUP BY always yields exactly one row, so Rows[0] exists even for
            // an empty table, where it reads 0.
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }

    // オフセット・リミットを指定して全件取得
    public List<DbAirtagContentsDisplayAction> findAll(int offset, int limit)
    {
        DbAirtagContentsDisplayAction entity = null;
        // Comes back empty when the offset is past the last row.
        List<DbAirtagContentsDisplayAction> entityList = new List<DbAirtagContentsDisplayAction>();

        // No ORDER BY is given, so which rows fall into a page follows the order SQLite returns
        // them in.
        string sql = @"SELECT 
            contents_id 
            ,contents_detail_no 
            ,action_div 
            ,action_media_size 
            ,action_value 
            ,label_div 
            ,label 
            ,position_x 
            ,position_y 
            ,width 
            ,height 
            ,alpha_value 
            ,timeline_start_div 
            ,timeline_start_date 
            ,timeline_end_div 
            ,timeline_end_date 
            ,timeline_start_effect_div 
            ,timeline_start_effect_value 
            ,timeline_end_effect_div 
            ,timeline_end_effect_value 
            ,timeline_loop_div 
            FROM airtag_contents_display_action 
            LIMIT ${limit} OFFSET ${offset} "
        ;
        
        try
        {
            DaoParameters parameters = new DaoParameters();
            // Example: offset 20 and limit 10 give LIMIT 10 OFFSET 20, which skips 20 rows and
            // returns at most 10, rows 21 to 30; SQLite treats a negative limit as no upper bound.
            parameters.put("offset", offset);
            parameters.put("limit", limit);
            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);
            // This mapping is repeated in all four read methods, so a column change must be made
            // in each of them and in the SELECT lists.
            foreach (DataRow row in dataTable.Rows)
            {
                entity = new DbAirtagContentsDisplayAction();

                entity.setContentsId(Convert.ToInt32(row["contents_id"]));
                entity.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                entity.setActionDiv(Convert.ToInt32(row["action_div"]));
                entity.setActionMediaSize(Convert.ToInt32(row["action_media_size"]));
                entity.setActionValue(Convert.ToString(row["action_value"]));
                entity.setLabelDiv(Convert.ToInt32(row["label_div"]));
                entity.setLabel(Convert.ToString(row["label"]));
                entity.setPositionX(Convert.ToInt32(row["position_x"]));
                entity.setPositionY(Convert.ToInt32(row["position_y"]));
                entity.setWidth(Convert.ToInt32(row["width"]));
                entity.setHeight(Convert.ToInt32(row["height"]));
                entity.setAlphaValue(Convert.ToInt32(row["alpha_value"]));
                entity.setTimelineStartDiv(Convert.ToInt32(row["timeline_start_div"]));
                entity.setTimelineStartDate(Convert.ToInt32(row["timeline_start_date"]));
                entity.setTimelineEndDiv(Convert.ToInt32(row["timeline_end_div"]));
                entity.setTimelineEndDate(Convert.ToInt32(row["timeline_end_date"]));
                entity.setTimelineStartEffectDiv(Convert.ToInt32(row["timeline_start_effect_div"]));
                entity.setTimelineStartEffectValue(Convert.ToInt32(row["timeline_start_effect_value"]));
                entity.setTimelineEndEffectDiv(Convert.ToInt32(row["timeline_end_effect_div"]));
                entity.setTimelineEndEffectValue(Convert.ToInt32(row["timeline_end_effect_value"]));
                entity.setTimelineLoopDiv(Convert.ToInt32(row["timeline_loop_div"]));

                entityList.Add(entity);
            }

            return entityList;
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }

    // 主キーを指定して全件取得
    public List<DbAirtagContentsDisplayAction> findByPrimaryKey(int contentsId, int contentsDetailNo)
    {
        // Returns a list, not one entity: empty when no row has both key values, and all rows
        // matching both are included.
        DbAirtagContentsDisplayAction entity = null;
        List<DbAirtagContentsDisplayAction> entityList = new List<DbAirtagContentsDisplayAction>();

        // The WHERE clause needs both key columns to match together, so rows that share only
        // contents_id are not returned.
        string sql = @"SELECT 
            contents_id 
            ,contents_detail_no 
            ,action_div 
            ,action_media_size 
            ,action_value 
            ,label_div 
            ,label 
            ,position_x 
            ,position_y 
            ,width 
            ,height 
            ,alpha_value 
            ,timeline_start_div 
            ,timeline_start_date 
            ,timeline_end_div 
            ,timeline_end_date 
            ,timeline_start_effect_div 
            ,timeline_start_effect_value 
            ,timeline_end_effect_div 
            ,timeline_end_effect_value 
            ,timeline_loop_div 
            FROM airtag_contents_display_action 
            WHERE 
             contents_id = ${contentsId} AND 
             contents_detail_no = ${contentsDetailNo}";

        try
        {
            DaoParameters parameters = new DaoParameters();
            // These keys must equal the ${contentsId} and ${contentsDetailNo} placeholders in the
            // text above, or those placeholders are not filled with these values.
            parameters.put("contentsId", contentsId);
            parameters.put("contentsDetailNo", contentsDetailNo);
            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);
            foreach (DataRow row in dataTable.Rows)
            {
                entity = new DbAirtagContentsDisplayAction();

                entity.setContentsId(Convert.ToInt32(row["contents_id"]));
                entity.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                entity.setActionDiv(Convert.ToInt32(row["action_div"]));
                entity.setActionMediaSize(Convert.ToInt32(row["action_media_size"]));
                entity.setActionValue(Convert.ToString(row["action_value"]));
                entity.setLabelDiv(Convert.ToInt32(row["label_div"]));
                entity.setLabel(Convert.ToString(row["label"]));
                entity.setPositionX(Convert.ToInt32(row["position_x"]));
                entity.setPositionY(Convert.ToInt32(row["position_y"]));
                entity.setWidth(Convert.ToInt32(row["width"]));
                entity.setHeight(Convert.ToInt32(row["height"]));
                entity.setAlphaValue(Convert.ToInt32(row["alpha_value"]));
                entity.setTimelineStartDiv(Convert.ToInt32(row["timeline_start_div"]));
                entity.setTimelineStartDate(Convert.ToInt32(row["timeline_start_date"]));
                entity.setTimelineEndDiv(Convert.ToInt32(row["timeline_end_div"]));
                entity.setTimelineEndDate(Convert.ToInt32(row["timeline_end_date"]));
                entity.setTimelineStartEffectDiv(Convert.ToInt32(row["timeline_start_effect_div"]));
                entity.setTimelineStartEffectValue(Convert.ToInt32(row["timeline_start_effect_value"]));
                entity.setTimelineEndEffectDiv(Convert.ToInt32(row["timeline_end_effect_div"]));
                entity.setTimelineEndEffectValue(Convert.ToInt32(row["timeline_end_effect_value"]));
                entity.setTimelineLoopDiv(Convert.ToInt32(row["timeline_loop_div"]));

                entityList.Add(entity);
            }

            return entityList;
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }

    // 主キーを指定して全件カウント取得
    public int countByPrimaryKey(int contentsId, int contentsDetailNo)
    {
        // A result of 0 means no row has this pair of key values.
        string sql = @"SELECT count(*) as count FROM airtag_contents_display_action WHERE 
             contents_id = ${contentsId} AND 
             contents_detail_no = ${contentsDetailNo}";

        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsId", contentsId);
            parameters.put("contentsDetailNo", contentsDetailNo);
            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);

            // The single aggregate row is present even when nothing matches.
            return Convert.ToInt32(dataTable.Rows[0]["count"]);
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }

    // 主キーを指定して、オフセット・リミットを指定して全件取得
    public List<DbAirtagContentsDisplayAction> findByPrimaryKey(int contentsId, int contentsDetailNo, int offset, int limit)
    {
        DbAirtagContentsDisplayAction entity = null;
        List<DbAirtagContentsDisplayAction> entityList = new List<DbAirtagContentsDisplayAction>();

        // The key filter applies first and LIMIT/OFFSET then pages over what matched; with offset
        // 1 and one matching row the list comes back empty.
        string sql = @"SELECT 
            contents_id 
            ,contents_detail_no 
            ,action_div 
            ,action_media_size 
            ,action_value 
            ,label_div 
            ,label 
            ,position_x 
            ,position_y 
            ,width 
            ,height 
            ,alpha_value 
            ,timeline_start_div 
            ,timeline_start_date 
            ,timeline_end_div 
            ,timeline_end_date 
            ,timeline_start_effect_div 
            ,timeline_start_effect_value 
            ,timeline_end_effect_div 
            ,timeline_end_effect_value 
            ,timeline_loop_div 
            FROM airtag_contents_display_action 
            WHERE 
             contents_id = ${contentsId} AND 
             contents_detail_no = ${contentsDetailNo} 
            LIMIT ${limit} OFFSET ${offset} "
        ;

        try
        {
            DaoParameters parameters = new DaoParameters();
            parameters.put("contentsId", contentsId);
            parameters.put("contentsDetailNo", contentsDetailNo);
            parameters.put("offset", offset);
            parameters.put("limit", limit);
            sql = parameters.replaceAllParameters(sql);

            DataTable dataTable = db.ExecuteQuery(sql);
            foreach (DataRow row in dataTable.Rows)
            {
                entity = new DbAirtagContentsDisplayAction();

                entity.setContentsId(Convert.ToInt32(row["contents_id"]));
                entity.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                entity.setActionDiv(Convert.ToInt32(row["action_div"]));
                entity.setActionMediaSize(Convert.ToInt32(row["action_media_size"]));
                entity.setActionValue(Convert.ToString(row["action_value"]));
                entity.setLabelDiv(Convert.ToInt32(row["label_div"]));
                entity.setLabel(Convert.ToString(row["label"]));
                entity.setPositionX(Convert.ToInt32(row["position_x"]));
                entity.setPositionY(Convert.ToInt32(row["position_y"]));
                entity.setWidth(Convert.ToInt32(row["width"]));
                entity.setHeight(Convert.ToInt32(row["height"]));
                entity.setAlphaValue(Convert.ToInt32(row["alpha_value"]));
                entity.setTimelineStartDiv(Convert.ToInt32(row["timeline_start_div"]));
                entity.setTimelineStartDate(Convert.ToInt32(row["timeline_start_date"]));
                entity.setTimelineEndDiv(Convert.ToInt32(row["timeline_end_div"]));
                entity.setTimelineEndDate(Convert.ToInt32(row["timeline_end_date"]));
                entity.setTimelineStartEffectDiv(Convert.ToInt32(row["timeline_start_effect_div"]));
                entity.setTimelineStartEffectValue(Convert.ToInt32(row["timeline_start_effect_value"]));
                entity.setTimelineEndEffectDiv(Convert.ToInt32(row["timeline_end_effect_div"]));
                entity.setTimelineEndEffectValue(Convert.ToInt32(row["timeline_end_effect_value"]));
                entity.setTimelineLoopDiv(Convert.ToInt32(row["timeline_loop_div"]));

                entityList.Add(entity);
            }

            return entityList;
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }

    // 主キーを指定して更新
    public void updateByPrimaryKey(DbAirtagContentsDisplayAction dbAirtagContentsDisplayAction, int contentsId, int contentsDetailNo)
    {
        // The parameters are gathered outside the try, so a null entity fails with
        // NullReferenceException at the first getter, before any SQL is built.
        DaoParameters parameters = new DaoParameters();
        // The WHERE clause uses these two arguments, while SET takes contents_id and
        // contents_detail_no from the entity, so a row's key can change: arguments (5, 1) with an
        // entity holding (5, 2) rewrite row (5, 1) as (5, 2).
        parameters.put("contentsId", contentsId);
        parameters.put("contentsDetailNo", contentsDetailNo);
        // The updatevalue_ prefix keeps the new values apart from the contentsId and
        // contentsDetailNo keys used by the WHERE clause.
        parameters.put("updatevalue_contentsId", dbAirtagContentsDisplayAction.getContentsId());
        parameters.put("updatevalue_contentsDetailNo", dbAirtagContentsDisplayAction.getContentsDetailNo());
        parameters.put("updatevalue_actionDiv", dbAirtagContentsDisplayAction.getActionDiv());
        parameters.put("updatevalue_actionMediaSize", dbAirtagContentsDisplayAction.getActionMediaSize());
        parameters.put("updatevalue_actionValue", dbAirtagContentsDisplayAction.getActionValue());
        parameters.put("updatevalue_labelDiv", dbAirtagContentsDisplayAction.getLabelDiv());
        parameters.put("updatevalue_label", dbAirtagContentsDisplayAction.getLabel());
        parameters.put("updatevalue_positionX", dbAirtagContentsDisplayAction.getPositionX());
        parameters.put("updatevalue_positionY", dbAirtagContentsDisplayAction.getPositionY());
        parameters.put("updatevalue_width", dbAirtagContentsDisplayAction.getWidth());
        parameters.put("updatevalue_height", dbAirtagContentsDisplayAction.getHeight());
        parameters.put("updatevalue_alphaValue", dbAirtagContentsDisplayAction.getAlphaValue());
        parameters.put("updatevalue_timelineStartDiv", dbAirtagContentsDisplayAction.getTimelineStartDiv());
        parameters.put("updatevalue_timelineStartDate", dbAirtagContentsDisplayAction.getTimelineStartDate());
        parameters.put("updatevalue_timelineEndDiv", dbAirtagContentsDisplayAction.getTimelineEndDiv());
        parameters.put("updatevalue_timelineEndDate", dbAirtagContentsDisplayAction.getTimelineEndDate());
        parameters.put("updatevalue_timelineStartEffectDiv", dbAirtagContentsDisplayAction.getTimelineStartEffectDiv());
        parameters.put("updatevalue_timelineStartEffectValue", dbAirtagContentsDisplayAction.getTimelineStartEffectValue());
        parameters.put("updatevalue_timelineEndEffectDiv", dbAirtagContentsDisplayAction.getTimelineEndEffectDiv());
        parameters.put("updatevalue_timelineEndEffectValue", dbAirtagContentsDisplayAction.getTimelineEndEffectValue());
        parameters.put("updatevalue_timelineLoopDiv", dbAirtagContentsDisplayAction.getTimelineLoopDiv());

        try
        {
            // Every column is written, so fields the caller left at their defaults overwrite the
            // stored values as well.
            string sql = parameters.replaceAllParameters(@"UPDATE airtag_contents_display_action SET 
             contents_id = ${updatevalue_contentsId} 
            ,contents_detail_no = ${updatevalue_contentsDetailNo} 
            ,action_div = ${updatevalue_actionDiv} 
            ,action_media_size = ${updatevalue_actionMediaSize} 
            ,action_value = ${updatevalue_actionValue} 
            ,label_div = ${updatevalue_labelDiv} 
            ,label = ${updatevalue_label} 
            ,position_x = ${updatevalue_positionX} 
            ,position_y = ${updatevalue_positionY} 
            ,width = ${updatevalue_width} 
            ,height = ${updatevalue_height} 
            ,alpha_value = ${updatevalue_alphaValue} 
            ,timeline_start_div = ${updatevalue_timelineStartDiv} 
            ,timeline_start_date = ${updatevalue_timelineStartDate} 
            ,timeline_end_div = ${updatevalue_timelineEndDiv} 
            ,timeline_end_date = ${updatevalue_timelineEndDate} 
            ,timeline_start_effect_div = ${updatevalue_timelineStartEffectDiv} 
            ,timeline_start_effect_value = ${updatevalue_timelineStartEffectValue} 
            ,timeline_end_effect_div = ${updatevalue_timelineEndEffectDiv} 
            ,timeline_end_effect_value = ${updatevalue_timelineEndEffectValue} 
            ,timeline_loop_div = ${updatevalue_timelineLoopDiv} WHERE 
             contents_id = ${contentsId} AND 
             contents_detail_no = ${contentsDetailNo}");

            // When no row has the given key pair, nothing changes and no error is raised.
            DataTable dataTable = db.ExecuteQuery(sql);
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }


    
    // 主キーを指定して削除
    public void deleteByPrimaryKey(int contentsId, int contentsDetailNo)
    {
        // Every row whose two key columns equal the arguments is removed; when none match, nothing
        // is deleted and no error is raised.
        DaoParameters parameters = new DaoParameters();
        parameters.put("contentsId", contentsId);
        parameters.put("contentsDetailNo", contentsDetailNo);

        try
        {
            string sql = parameters.replaceAllParameters(@"DELETE FROM airtag_contents_display_action WHERE 
             contents_id = ${contentsId} AND 
             contents_detail_no = ${contentsDetailNo}");

            DataTable dataTable = db.ExecuteQuery(sql);
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }


    // 登録
    public void insert(DbAirtagContentsDisplayAction dbAirtagContentsDisplayAction)
    {
        // パラメーター設定
        DaoParameters parameters = new DaoParameters();
        // The column list and VALUES list below pair up by position, so a new column must go at
        // the same place in both, with a matching insertvalue_ key put here.
        parameters.put("insertvalue_contentsId", dbAirtagContentsDisplayAction.getContentsId());
        parameters.put("insertvalue_contentsDetailNo", dbAirtagContentsDisplayAction.getContentsDetailNo());
        parameters.put("insertvalue_actionDiv", dbAirtagContentsDisplayAction.getActionDiv());
        parameters.put("insertvalue_actionMediaSize", dbAirtagContentsDisplayAction.getActionMediaSize());
        parameters.put("insertvalue_actionValue", dbAirtagContentsDisplayAction.getActionValue());
        parameters.put("insertvalue_labelDiv", dbAirtagContentsDisplayAction.getLabelDiv());
        parameters.put("insertvalue_label", dbAirtagContentsDisplayAction.getLabel());
        parameters.put("insertvalue_positionX", dbAirtagContentsDisplayAction.getPositionX());
        parameters.put("insertvalue_positionY", dbAirtagContentsDisplayAction.getPositionY());
        parameters.put("insertvalue_width", dbAirtagContentsDisplayAction.getWidth());
        parameters.put("insertvalue_height", dbAirtagContentsDisplayAction.getHeight());
        parameters.put("insertvalue_alphaValue", dbAirtagContentsDisplayAction.getAlphaValue());
        parameters.put("insertvalue_timelineStartDiv", dbAirtagContentsDisplayAction.getTimelineStartDiv());
        parameters.put("insertvalue_timelineStartDate", dbAirtagContentsDisplayAction.getTimelineStartDate());
        parameters.put("insertvalue_timelineEndDiv", dbAirtagContentsDisplayAction.getTimelineEndDiv());
        parameters.put("insertvalue_timelineEndDate", dbAirtagContentsDisplayAction.getTimelineEndDate());
        parameters.put("insertvalue_timelineStartEffectDiv", dbAirtagContentsDisplayAction.getTimelineStartEffectDiv());
        parameters.put("insertvalue_timelineStartEffectValue", dbAirtagContentsDisplayAction.getTimelineStartEffectValue());
        parameters.put("insertvalue_timelineEndEffectDiv", dbAirtagContentsDisplayAction.getTimelineEndEffectDiv());
        parameters.put("insertvalue_timelineEndEffectValue", dbAirtagContentsDisplayAction.getTimelineEndEffectValue());
        parameters.put("insertvalue_timelineLoopDiv", dbAirtagContentsDisplayAction.getTimelineLoopDiv());

        try
        {
            // Nothing here checks first for a row with the same key pair; countByPrimaryKey gives
            // that count if a caller needs it.
            string sql = parameters.replaceAllParameters(@"INSERT INTO airtag_contents_display_action (
             contents_id 
            ,contents_detail_no 
            ,action_div 
            ,action_media_size 
            ,action_value 
            ,label_div 
            ,label 
            ,position_x 
            ,position_y 
            ,width 
            ,height 
            ,alpha_value 
            ,timeline_start_div 
            ,timeline_start_date 
            ,timeline_end_div 
            ,timeline_end_date 
            ,timeline_start_effect_div 
            ,timeline_start_effect_value 
            ,timeline_end_effect_div 
            ,timeline_end_effect_value 
            ,timeline_loop_div 
            ) VALUES (
             ${insertvalue_contentsId} 
            ,${insertvalue_contentsDetailNo} 
            ,${insertvalue_actionDiv} 
            ,${insertvalue_actionMediaSize} 
            ,${insertvalue_actionValue} 
            ,${insertvalue_labelDiv} 
            ,${insertvalue_label} 
            ,${insertvalue_positionX} 
            ,${insertvalue_positionY} 
            ,${insertvalue_width} 
            ,${insertvalue_height} 
            ,${insertvalue_alphaValue} 
            ,${insertvalue_timelineStartDiv} 
            ,${insertvalue_timelineStartDate} 
            ,${insertvalue_timelineEndDiv} 
            ,${insertvalue_timelineEndDate} 
            ,${insertvalue_timelineStartEffectDiv} 
            ,${insertvalue_timelineStartEffectValue} 
            ,${insertvalue_timelineEndEffectDiv} 
            ,${insertvalue_timelineEndEffectValue} 
            ,${insertvalue_timelineLoopDiv} 
            )");

            // Whether a second row with an existing key pair is refused depends on the table's own
            // constraints, not on this method.
            db.ExecuteNonQuery(sql);
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }
}
