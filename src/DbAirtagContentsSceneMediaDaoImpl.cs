/*
 * Moves rows of the SQLite table airtag_contents_scene_media to and from
 * DbAirtagContentsSceneMedia entities. Every method writes SQL text with ${name} placeholders,
 * fills them through its own new DaoParameters, and runs the result on the SqliteDatabase passed
 * to the constructor, which is the only state the methods share. Find methods turn each returned
 * row into a new entity, reading 26 columns with Convert; count methods read one count value.
 * Key-based methods pick rows by contents_id and contents_detail_no together, and every method
 * rethrows a SqliteException to its caller.
 */
using System;
using System.Collections.Generic;

/** 
 * <summary>
 * AirTag現実化シーンメディアテーブルのDao実装クラスです。
 * </summary>
 */
public class DbAirtagContentsSceneMediaDaoImpl : DbAirtagContentsSceneMediaDao
{

    /* インスタンス変数 */
    /** <summary>db SQLiteデータベース</summary> */
    private SqliteDatabase db;

    /* コンストラクタ */

    /** <summary>DbAirtagContentsSceneMediaDaoImplコンストラクタです。</summary> */
    public DbAirtagContentsSceneMediaDaoImpl(SqliteDatabase db)
    {
        // Every method calls this reference directly and never checks it for null, so passing null
        // makes the first query fail with a NullReferenceException rather than a SqliteException.
        this.db = db;
    }

    /* メソッド */

    /**
	 * <summary>
	 * AirTag現実化シーンメディアテーブルの全てをListで返却する
	 * </summary>
	 * <returns>List&lt;DbAirtagContentsSceneMedia&gt;リスト</returns>
	 */
    public List<DbAirtagContentsSceneMedia> findAll()
    {
        // The variable is reassigned once per row inside the loop, so its value after the loop is
        // the last mapped row or still null when nothing matched.
        DbAirtagContentsSceneMedia resultEntity = null;
        // The list starts empty and is returned as it is when the table has no rows, so callers
        // get an empty list, not null.
        List<DbAirtagContentsSceneMedia> resultEntityList = new List<DbAirtagContentsSceneMedia>();

        /* SQL文字列 */
        String sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,scale_x ,scale_y ,scale_z ,direction_div ,direction ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,alpha ,sound_div ,sound_size" + " FROM " + "airtag_contents_scene_media " + "" + "";
        // Only SqliteException is caught here; a mapping failure such as an InvalidCastException,
        // FormatException or OverflowException from Convert passes through the try untouched.
        try
        {
            /* パラメータクラス初期化 */
            DaoParameters ssap = new DaoParameters();
            // This SQL has no ${...} placeholders and no parameters were put, so the replacement
            // has nothing to fill in.
            sql = ssap.replaceAllParameters(sql);

            /* クエリ発行 */
            DataTable searchResult = db.ExecuteQuery(sql);

            /* 結果列数分ループ */
            foreach (DataRow row in searchResult.Rows)
            {
                // A new entity is created for every row, so no two list entries share one object
                // and later rows cannot overwrite earlier ones.
                resultEntity = new DbAirtagContentsSceneMedia();
                // Each key read from the row must match a name in the SELECT list exactly, so
                // adding or renaming a column means changing the SQL string and this block
                // together.
                resultEntity.setContentsId(Convert.ToInt32(row["contents_id"]));
                resultEntity.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                // Convert.ToInt32 rounds a fractional stored value to the nearest integer with
                // ties to even: 2.5 becomes 2 and 3.5 becomes 4. A value outside the Int32 range
                // throws OverflowException.
                resultEntity.setMediaDiv(Convert.ToInt32(row["media_div"]));
                resultEntity.setMediaSize(Convert.ToInt32(row["media_size"]));
                resultEntity.setAlphaDiv(Convert.ToInt32(row["alpha_div"]));
                // The three alpha_color columns are read as separate integers, and no range check
                // is made, so whatever the table holds reaches the entity unchanged.
                resultEntity.setAlphaColorR(Convert.ToInt32(row["alpha_color_r"]));
                resultEntity.setAlphaColorG(Convert.ToInt32(row["alpha_color_g"]));
                resultEntity.setAlphaColorB(Convert.ToInt32(row["alpha_color_b"]));
                resultEntity.setScaleX(Convert.ToDouble(row["scale_x"]));
                resultEntity.setScaleY(Convert.ToDouble(row["scale_y"]));
                resultEntity.setScaleZ(Convert.ToDouble(row["scale_z"]));
                // direction_div and direction are read as two independent integers; this method
                // does not check one against the other.
                resultEntity.setDirectionDiv(Convert.ToInt32(row["direction_div"]));
                resultEntity.setDirection(Convert.ToInt32(row["direction"]));
                resultEntity.setRotationX(Convert.ToDouble(row["rotation_x"]));
                resultEntity.setRotationY(Convert.ToDouble(row["rotation_y"]));
                resultEntity.setRotationZ(Convert.ToDouble(row["rotation_z"]));
                resultEntity.setTimelineStartDiv(Convert.ToInt32(row["timeline_start_div"]));
                // timeline_start_date is read as an Int32, not a DateTime, so a text date stored
                // here would make Convert.ToInt32 throw FormatException and end the whole call.
                resultEntity.setTimelineStartDate(Convert.ToInt32(row["timeline_start_date"]));
                resultEntity.setTimelineEndDiv(Convert.ToInt32(row["timeline_end_div"]));
                // timeline_end_date is converted the same way as the start date, and the method
                // compares neither date with the other.
                resultEntity.setTimelineEndDate(Convert.ToInt32(row["timeline_end_date"]));
                resultEntity.setTimelineStartEffectDiv(Convert.ToInt32(row["timeline_start_effect_div"]));
                resultEntity.setTimelineEndEffectDiv(Convert.ToInt32(row["timeline_end_effect_div"]));
                resultEntity.setTimelineLoopDiv(Convert.ToInt32(row["timeline_loop_div"]));
                resultEntity.setAlpha(Convert.ToInt32(row["alpha"]));
                resultEntity.setSoundDiv(Convert.ToInt32(row["sound_div"]));
                resultEntity.setSoundSize(Convert.ToInt32(row["sound_size"]));
                // Entities are added in the order the query returns rows, and since the SQL has no
                // ORDER BY, that order is whatever SQLite yields.
                resultEntityList.Add(resultEntity);
            }

            /* 結果を返します。 */
            return resultEntityList;

        }
        catch (SqliteException e)
        {
            // The same exception object is thrown again, so a failed query reaches the caller and
            // no partial list is returned.
            throw e;
        }
    }

    /**
	 * <summary>
	 * AirTag現実化シーンメディアテーブルの全件数を返却する
	 * </summary>
	 * <returns>countAll数</returns>
	 */
    public int countAll()
    {
        DbAirtagContentsSceneMedia resultEntity = null;
        List<DbAirtagContentsSceneMedia> resultEntityList = new List<DbAirtagContentsSceneMedia>();

        /* SQL文字列 */
        String sql = "SELECT count(*) as count" + " FROM " + "airtag_contents_scene_media " + "" + "";
        try
        {
            /* パラメータクラス初期化 */
            DaoParameters ssap = new DaoParameters();
            // As in findAll, the count SQL contains no placeholders and no parameters are put
            // before the replacement.
            sql = ssap.replaceAllParameters(sql);

            /* クエリ発行 */
            DataTable searchResult = db.ExecuteQuery(sql);
            // count(*) without GROUP BY returns exactly one row, so Rows[0] exists even for an
            // empty table and gives 0. The key read is the alias count from the SQL. With 7 stored
            // rows the method returns 7.
            return Convert.ToInt32(searchResult.Rows[0]["count"]);

        }
        catch (SqliteException e)
        {
            // The failure is passed up as it is; no fallback count such as 0 is returned in its
            // place.
            throw e;
        }
    }

    /**
	 * <summary>
	 * AirTag現実化シーンメディアテーブルの全てを制限値と除外値付きでListで返却する
	 * </summary>
	 * <param name="offset">取得する際の除外値を設定する</param>
	 * <param name="limit">取得する際の取得件数を設定する</param>
	 * <returns>List&lt;DbAirtagContentsSceneMedia&gt;リスト</returns>
	 */
    public List<DbAirtagContentsSceneMedia> findAll(int offset, int limit)
    {
        DbAirtagContentsSceneMedia resultEntity = null;
        // The list starts empty, so a page past the end of the table comes back as an empty list,
        // not null.
        List<DbAirtagContentsSceneMedia> resultEntityList = new List<DbAirtagContentsSceneMedia>();

        /* SQL文字列 */
        String sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,scale_x ,scale_y ,scale_z ,direction_div ,direction ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,alpha ,sound_div ,sound_size" + " FROM " + "airtag_contents_scene_media " + "" + " LIMIT ${limit} OFFSET ${offset} " + "";
        try
        {
            /* パラメータクラス初期化 */
            DaoParameters ssap = new DaoParameters();
            // The keys offset and limit must match the ${offset} and ${limit} placeholders in the
            // SQL text, so renaming one side alone breaks the match.
            ssap.put("offset", offset);
            // In SQLite a negative LIMIT means no upper bound, LIMIT 0 returns no rows, and OFFSET
            // skips that many rows first. Example: offset 20 with limit 10 yields at most the 21st
            // to 30th rows of the result.
            ssap.put("limit", limit);
            // Both values must be put before this call, because the string it returns is the exact
            // statement that runs.
            sql = ssap.replaceAllParameters(sql);

            /* クエリ発行 */
            DataTable searchResult = db.ExecuteQuery(sql);

            /* 結果列数分ループ */
            foreach (DataRow row in searchResult.Rows)
            {
                // Row mapping matches findAll: one new entity per row, twenty columns read as
                // Int32 and six as double.
                resultEntity = new DbAirtagContentsSceneMedia();
                resultEntity.setContentsId(Convert.ToInt32(row["contents_id"]));
                resultEntity.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                resultEntity.setMediaDiv(Convert.ToInt32(row["media_div"]));
                resultEntity.setMediaSize(Convert.ToInt32(row["media_size"]));
                resultEntity.setAlphaDiv(Convert.ToInt32(row["alpha_div"]));
                resultEntity.setAlphaColorR(Convert.ToInt32(row["alpha_color_r"]));
                resultEntity.setAlphaColorG(Convert.ToInt32(row["alpha_color_g"]));
                resultEntity.setAlphaColorB(Convert.ToInt32(row["alpha_color_b"]));
                resultEntity.setScaleX(Convert.ToDouble(row["scale_x"]));
                resultEntity.setScaleY(Convert.ToDouble(row["scale_y"]));
                resultEntity.setScaleZ(Convert.ToDouble(row["scale_z"]));
                resultEntity.setDirectionDiv(Convert.ToInt32(row["direction_div"]));
                resultEntity.setDirection(Convert.ToInt32(row["direction"]));
                resultEntity.setRotationX(Convert.ToDouble(row["rotation_x"]));
                resultEntity.setRotationY(Convert.ToDouble(row["rotation_y"]));
                resultEntity.setRotationZ(Convert.ToDouble(row["rotation_z"]));
                resultEntity.setTimelineStartDiv(Convert.ToInt32(row["timeline_start_div"]));
                resultEntity.setTimelineStartDate(Convert.ToInt32(row["timeline_start_date"]));
                resultEntity.setTimelineEndDiv(Convert.ToInt32(row["timeline_end_div"]));
                resultEntity.setTimelineEndDate(Convert.ToInt32(row["timeline_end_date"]));
                resultEntity.setTimelineStartEffectDiv(Convert.ToInt32(row["timeline_start_effect_div"]));
                resultEntity.setTimelineEndEffectDiv(Convert.ToInt32(row["timeline_end_effect_div"]));
                resultEntity.setTimelineLoopDiv(Convert.ToInt32(row["timeline_loop_div"]));
                resultEntity.setAlpha(Convert.ToInt32(row["alpha"]));
                resultEntity.setSoundDiv(Convert.ToInt32(row["sound_div"]));
                resultEntity.setSoundSize(Convert.ToInt32(row["sound_size"]));
                // Example: offset 100 on a 40-row table skips past every row, the loop never runs,
                // and the empty list is returned.
                resultEntityList.Add(resultEntity);
            }

            /* 結果を返します。 */
            return resultEntityList;

        }
        catch (SqliteException e)
        {
            // A failed page query is rethrown, so the caller gets no list at all rather than a
            // short page.
            throw e;
        }
    }

    /**
	 * <summary>
	 * 主キー検索メソッド
	 * <p/>
	 * AirTag現実化シーンメディアテーブルの主キーで検索し、DbAirtagContentsSceneMediaクラスにカラムの値をセットして返却する<br />
	 * 
	 * このメソッドは以下のSQLを実行する
	 * 
	 * <pre>
	 * SELECT 
	 *    contents_id
	 *   ,contents_detail_no
	 *   ,media_div
	 *   ,media_size
	 *   ,alpha_div
	 *   ,alpha_color_r
	 *   ,alpha_color_g
	 *   ,alpha_color_b
	 *   ,scale_x
	 *   ,scale_y
	 *   ,scale_z
	 *   ,direction_div
	 *   ,direction
	 *   ,rotation_x
	 *   ,rotation_y
	 *   ,rotation_z
	 *   ,timeline_start_div
	 *   ,timeline_start_date
	 *   ,timeline_end_div
	 *   ,timeline_end_date
	 *   ,timeline_start_effect_div
	 *   ,timeline_end_effect_div
	 *   ,timeline_loop_div
	 *   ,alpha
	 *   ,sound_div
	 *   ,sound_size
	 * FROM airtag_contents_scene_media 
	 * WHERE 
	 *   contents_id = ${contentsId} AND 
	 *   contents_detail_no = ${contentsDetailNo}
	 * </pre>
	 * 
	 * 【SQL解説】 <br />
	 * 
	 * * SELECT 
	 *    contents_id
	 *   ,contents_detail_no
	 *   ,media_div
	 *   ,media_size
	 *   ,alpha_div
	 *   ,alpha_color_r
	 *   ,alpha_color_g
	 *   ,alpha_color_b
	 *   ,scale_x
	 *   ,scale_y
	 *   ,scale_z
	 *   ,direction_div
	 *   ,direction
	 *   ,rotation_x
	 *   ,rotation_y
	 *   ,rotation_z
	 *   ,timeline_start_div
	 *   ,timeline_start_date
	 *   ,timeline_end_div
	 *   ,timeline_end_date
	 *   ,timeline_start_effect_div
	 *   ,timeline_end_effect_div
	 *   ,timeline_loop_div
	 *   ,alpha
	 *   ,sound_div
	 *   ,sound_size
	 * FROM airtag_contents_scene_media 
	 * 全項目を取得してクエリを実行させる。下記はシステムで使用する項目
	 * <pre>
	 *  contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,scale_x ,scale_y ,scale_z ,direction_div ,direction ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,alpha ,sound_div ,sound_size
	 * </pre>
	 * 真面目な話、項目をしっかり指定した方が不用意な障害を防げる<br />
	 * パフォーマンス向上のためと、SELECT*は原則禁止であるため<br /> 
	 * 
	 * 
	 * * WHERE contents_id = ${contentsId} AND contents_detail_no = ${contentsDetailNo}<br />
	 * Prepared Statementのパラメータを埋め込んでおります <br />
	 * 
	 * </p>
	 * <returns>List&lt;DbAirtagContentsSceneMedia&gt;リスト</returns>
	 */
    public List<DbAirtagContentsSceneMedia> findByPrimaryKey(int contentsId, int contentsDetailNo)
    {
        DbAirtagContentsSceneMedia resultEntity = null;
        // The result is a list, not a single entity. It is empty when no row has both key values,
        // and it holds every matching row otherwise.
        List<DbAirtagContentsSceneMedia> resultEntityList = new List<DbAirtagContentsSceneMedia>();

        /* SQL文字列 */
        String sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,scale_x ,scale_y ,scale_z ,direction_div ,direction ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,alpha ,sound_div ,sound_size" + " FROM " + "airtag_contents_scene_media " + "WHERE " + " contents_id = ${contentsId} AND " + " contents_detail_no = ${contentsDetailNo}";
        try
        {
            /* パラメータクラス初期化 */
            DaoParameters ssap = new DaoParameters();
            // The argument values go under names matching ${contentsId} and ${contentsDetailNo}.
            // The WHERE clause joins the two with AND, so a row must match both to be returned.
            ssap.put("contentsId", contentsId);
            ssap.put("contentsDetailNo", contentsDetailNo);
            // The replacement must come after both put calls, because the returned string is what
            // ExecuteQuery receives.
            sql = ssap.replaceAllParameters(sql);

            /* クエリ発行 */
            DataTable searchResult = db.ExecuteQuery(sql);

            /* 結果列数分ループ */
            foreach (DataRow row in searchResult.Rows)
            {
                // Mapping is the same as in the other find methods, so a change to the column list
                // has to be repeated here.
                resultEntity = new DbAirtagContentsSceneMedia();
                resultEntity.setContentsId(Convert.ToInt32(row["contents_id"]));
                resultEntity.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                resultEntity.setMediaDiv(Convert.ToInt32(row["media_div"]));
                resultEntity.setMediaSize(Convert.ToInt32(row["media_size"]));
                resultEntity.setAlphaDiv(Convert.ToInt32(row["alpha_div"]));
                resultEntity.setAlphaColorR(Convert.ToInt32(row["alpha_color_r"]));
                resultEntity.setAlphaColorG(Convert.ToInt32(row["alpha_color_g"]));
                resultEntity.setAlphaColorB(Convert.ToInt32(row["alpha_color_b"]));
                resultEntity.setScaleX(Convert.ToDouble(row["scale_x"]));
                resultEntity.setScaleY(Convert.ToDouble(row["scale_y"]));
                resultEntity.setScaleZ(Convert.ToDouble(row["scale_z"]));
                resultEntity.setDirectionDiv(Convert.ToInt32(row["direction_div"]));
                resultEntity.setDirection(Convert.ToInt32(row["direction"]));
                resultEntity.setRotationX(Convert.ToDouble(row["rotation_x"]));
                resultEntity.setRotationY(Convert.ToDouble(row["rotation_y"]));
                resultEntity.setRotationZ(Convert.ToDouble(row["rotation_z"]));
                resultEntity.setTimelineStartDiv(Convert.ToInt32(row["timeline_start_div"]));
                resultEntity.setTimelineStartDate(Convert.ToInt32(row["timeline_start_date"]));
                resultEntity.setTimelineEndDiv(Convert.ToInt32(row["timeline_end_div"]));
                resultEntity.setTimelineEndDate(Convert.ToInt32(row["timeline_end_date"]));
                resultEntity.setTimelineStartEffectDiv(Convert.ToInt32(row["timeline_start_effect_div"]));
                resultEntity.setTimelineEndEffectDiv(Convert.ToInt32(row["timeline_end_effect_div"]));
                resultEntity.setTimelineLoopDiv(Convert.ToInt32(row["timeline_loop_div"]));
                resultEntity.setAlpha(Convert.ToInt32(row["alpha"]));
                resultEntity.setSoundDiv(Convert.ToInt32(row["sound_div"]));
                resultEntity.setSoundSize(Convert.ToInt32(row["sound_size"]));
                resultEntityList.Add(resultEntity);
            }

            /* 結果を返します。 */
            return resultEntityList;

        }
        catch (SqliteException e)
        {
            // A query failure is rethrown, so an empty list always means no match, never an error.
            throw e;
        }
    }

    /**
	 * <summary>
	 * 主キー検索数メソッド
	 * <p/>
	 * AirTag現実化シーンメディアテーブルの主キーで検索し、該当件数を返却する<br />
	 * 
	 * このメソッドは以下のSQLを実行する
	 * 
	 * <pre>
	 * SELECT count(*) as count
	 * FROM airtag_contents_scene_media 
	 * WHERE 
	 *   contents_id = ${contentsId} AND 
	 *   contents_detail_no = ${contentsDetailNo}
	 * </pre>
	 * 
	 * 【SQL解説】 <br />
	 * 
	 * * WHERE contents_id = ${contentsId} AND contents_detail_no = ${contentsDetailNo}<br />
	 * Prepared Statementのパラメータを埋め込んでおります <br />
	 * 
	 * </p>
	 * <returns>countByPrimaryKey数</returns>
	 */
    public int countByPrimaryKey(int contentsId, int contentsDetailNo)
    {
        DbAirtagContentsSceneMedia resultEntity = null;
        List<DbAirtagContentsSceneMedia> resultEntityList = new List<DbAirtagContentsSceneMedia>();

        /* SQL文字列 */
        String sql = "SELECT count(*) as count" + " FROM " + "airtag_contents_scene_media " + "WHERE " + " contents_id = ${contentsId} AND " + " contents_detail_no = ${contentsDetailNo}";
        try
        {
            /* パラメータクラス初期化 */
            DaoParameters ssap = new DaoParameters();
            // These are the same key names and WHERE clause as findByPrimaryKey, so this count
            // equals the length of the list that method returns for the same arguments.
            ssap.put("contentsId", contentsId);
            ssap.put("contentsDetailNo", contentsDetailNo);
            sql = ssap.replaceAllParameters(sql);

            /* クエリ発行 */
            DataTable searchResult = db.ExecuteQuery(sql);
            // count(*) returns one row even when no key matches, so this yields 0 rather than
            // failing. Example: keys (5, 1) with one matching row return 1.
            return Convert.ToInt32(searchResult.Rows[0]["count"]);

        }
        catch (SqliteException e)
        {
            // The failure goes to the caller, so a returned 0 always means no matching row.
            throw e;
        }
    }

    /**
	 * <summary>
	 * 主キー検索メソッド
	 * <p/>
	 * AirTag現実化シーンメディアテーブルの主キーで検索し、DbAirtagContentsSceneMediaクラスにカラムの値をセットして返却する<br />
	 * 
	 * このメソッドは以下のSQLを実行する
	 * 
	 * <pre>
	 * SELECT 
	 *    contents_id
	 *   ,contents_detail_no
	 *   ,media_div
	 *   ,media_size
	 *   ,alpha_div
	 *   ,alpha_color_r
	 *   ,alpha_color_g
	 *   ,alpha_color_b
	 *   ,scale_x
	 *   ,scale_y
	 *   ,scale_z
	 *   ,direction_div
	 *   ,direction
	 *   ,rotation_x
	 *   ,rotation_y
	 *   ,rotation_z
	 *   ,timeline_start_div
	 *   ,timeline_start_date
	 *   ,timeline_end_div
	 *   ,timeline_end_date
	 *   ,timeline_start_effect_div
	 *   ,timeline_end_effect_div
	 *   ,timeline_loop_div
	 *   ,alpha
	 *   ,sound_div
	 *   ,sound_size
	 * FROM airtag_contents_scene_media 
	 * WHERE 
	 *   contents_id = ${contentsId} AND 
	 *   contents_detail_no = ${contentsDetailNo}
	 * LIMIT ${limit} OFFSET ${offset} 
	 * </pre>
	 * 
	 * 【SQL解説】 <br />
	 * 
	 * * SELECT 
	 *    contents_id
	 *   ,contents_detail_no
	 *   ,media_div
	 *   ,media_size
	 *   ,alpha_div
	 *   ,alpha_color_r
	 *   ,alpha_color_g
	 *   ,alpha_color_b
	 *   ,scale_x
	 *   ,scale_y
	 *   ,scale_z
	 *   ,direction_div
	 *   ,direction
	 *   ,rotation_x
	 *   ,rotation_y
	 *   ,rotation_z
	 *   ,timeline_start_div
	 *   ,timeline_start_date
	 *   ,timeline_end_div
	 *   ,timeline_end_date
	 *   ,timeline_start_effect_div
	 *   ,timeline_end_effect_div
	 *   ,timeline_loop_div
	 *   ,alpha
	 *   ,sound_div
	 *   ,sound_size
	 * FROM airtag_contents_scene_media 
	 * 全項目を取得してクエリを実行させる。下記はシステムで使用する項目
	 * <pre>
	 *  contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,scale_x ,scale_y ,scale_z ,direction_div ,direction ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,alpha ,sound_div ,sound_size
	 * </pre>
	 * 真面目な話、項目をしっかり指定した方が不用意な障害を防げる<br />
	 * パフォーマンス向上のためと、SELECT*は原則禁止であるため<br /> 
	 * 
	 * 
	 * * WHERE contents_id = ${contentsId} AND contents_detail_no = ${contentsDetailNo}<br />
	 * Prepared Statementのパラメータを埋め込んでおります <br />
	 * 
	 * </p>
	 * <returns>List&lt;DbAirtagContentsSceneMedia&gt;リスト</returns>
	 */
    public List<DbAirtagContentsSceneMedia> findByPrimaryKey(int contentsId, int contentsDetailNo, int offset, int limit)
    {
        DbAirtagContentsSceneMedia resultEntity = null;
        // The list stays empty when the key matches nothing or when offset skips past every match.
        List<DbAirtagContentsSceneMedia> resultEntityList = new List<DbAirtagContentsSceneMedia>();

        /* SQL文字列 */
        String sql = "SELECT contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,scale_x ,scale_y ,scale_z ,direction_div ,direction ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,alpha ,sound_div ,sound_size" + " FROM " + "airtag_contents_scene_media " + "WHERE " + " contents_id = ${contentsId} AND " + " contents_detail_no = ${contentsDetailNo}" + " LIMIT ${limit} OFFSET ${offset} " + "";
        try
        {
            /* パラメータクラス初期化 */
            DaoParameters ssap = new DaoParameters();
            // The key filter is applied before LIMIT and OFFSET, so paging runs only over the
            // matching rows.
            ssap.put("contentsId", contentsId);
            ssap.put("contentsDetailNo", contentsDetailNo);
            // Example: with three rows matching the key, offset 1 and limit 1 return just the
            // second match in SQLite's row order.
            ssap.put("offset", offset);
            ssap.put("limit", limit);
            // All four values must be in place before this call. The key values and the paging
            // values use separate names, so none can replace another.
            sql = ssap.replaceAllParameters(sql);

            /* クエリ発行 */
            DataTable searchResult = db.ExecuteQuery(sql);

            /* 結果列数分ループ */
            foreach (DataRow row in searchResult.Rows)
            {
                // Row mapping is the same as in findByPrimaryKey; only the SQL differs, by its
                // LIMIT and OFFSET clause.
                resultEntity = new DbAirtagContentsSceneMedia();
                resultEntity.setContentsId(Convert.ToInt32(row["contents_id"]));
                resultEntity.setContentsDetailNo(Convert.ToInt32(row["contents_detail_no"]));
                resultEntity.setMediaDiv(Convert.ToInt32(row["media_div"]));
                resultEntity.setMediaSize(Convert.ToInt32(row["media_size"]));
                resultEntity.setAlphaDiv(Convert.ToInt32(row["alpha_div"]));
                resultEntity.setAlphaColorR(Convert.ToInt32(row["alpha_color_r"]));
                resultEntity.setAlphaColorG(Convert.ToInt32(row["alpha_color_g"]));
                resultEntity.setAlphaColorB(Convert.ToInt32(row["alpha_color_b"]));
                resultEntity.setScaleX(Convert.ToDouble(row["scale_x"]));
                resultEntity.setScaleY(Convert.ToDouble(row["scale_y"]));
                resultEntity.setScaleZ(Convert.ToDouble(row["scale_z"]));
                resultEntity.setDirectionDiv(Convert.ToInt32(row["direction_div"]));
                resultEntity.setDirection(Convert.ToInt32(row["direction"]));
                resultEntity.setRotationX(Convert.ToDouble(row["rotation_x"]));
                resultEntity.setRotationY(Convert.ToDouble(row["rotation_y"]));
                resultEntity.setRotationZ(Convert.ToDouble(row["rotation_z"]));
                resultEntity.setTimelineStartDiv(Convert.ToInt32(row["timeline_start_div"]));
                resultEntity.setTimelineStartDate(Convert.ToInt32(row["timeline_start_date"]));
                resultEntity.setTimelineEndDiv(Convert.ToInt32(row["timeline_end_div"]));
                resultEntity.setTimelineEndDate(Convert.ToInt32(row["timeline_end_date"]));
                resultEntity.setTimelineStartEffectDiv(Convert.ToInt32(row["timeline_start_effect_div"]));
                resultEntity.setTimelineEndEffectDiv(Convert.ToInt32(row["timeline_end_effect_div"]));
                resultEntity.setTimelineLoopDiv(Convert.ToInt32(row["timeline_loop_div"]));
                resultEntity.setAlpha(Convert.ToInt32(row["alpha"]));
                resultEntity.setSoundDiv(Convert.ToInt32(row["sound_div"]));
                resultEntity.setSoundSize(Convert.ToInt32(row["sound_size"]));
                resultEntityList.Add(resultEntity);
            }

            /* 結果を返します。 */
            return resultEntityList;

        }
        catch (SqliteException e)
        {
            // A failure is rethrown, so the caller gets no list rather than a partial page.
            throw e;
        }
    }

    /**
	 * <summary>
	 * 引数で指定した主キーを条件にAirtag現実化シーンメディアテーブルを更新するメソッド
	 * <p/>
	 * 
	 * このメソッドは以下のSQLを実行する
	 * 
	 * <pre>
	 * UPDATE airtag_contents_scene_media 
	 * SET 
	 *   contents_id = ${updatevalue_contentsId} 
	 *  ,contents_detail_no = ${updatevalue_contentsDetailNo} 
	 *  ,media_div = ${updatevalue_mediaDiv} 
	 *  ,media_size = ${updatevalue_mediaSize} 
	 *  ,alpha_div = ${updatevalue_alphaDiv} 
	 *  ,alpha_color_r = ${updatevalue_alphaColorR} 
	 *  ,alpha_color_g = ${updatevalue_alphaColorG} 
	 *  ,alpha_color_b = ${updatevalue_alphaColorB} 
	 *  ,scale_x = ${updatevalue_scaleX} 
	 *  ,scale_y = ${updatevalue_scaleY} 
	 *  ,scale_z = ${updatevalue_scaleZ} 
	 *  ,direction_div = ${updatevalue_directionDiv} 
	 *  ,direction = ${updatevalue_direction} 
	 *  ,rotation_x = ${updatevalue_rotationX} 
	 *  ,rotation_y = ${updatevalue_rotationY} 
	 *  ,rotation_z = ${updatevalue_rotationZ} 
	 *  ,timeline_start_div = ${updatevalue_timelineStartDiv} 
	 *  ,timeline_start_date = ${updatevalue_timelineStartDate} 
	 *  ,timeline_end_div = ${updatevalue_timelineEndDiv} 
	 *  ,timeline_end_date = ${updatevalue_timelineEndDate} 
	 *  ,timeline_start_effect_div = ${updatevalue_timelineStartEffectDiv} 
	 *  ,timeline_end_effect_div = ${updatevalue_timelineEndEffectDiv} 
	 *  ,timeline_loop_div = ${updatevalue_timelineLoopDiv} 
	 *  ,alpha = ${updatevalue_alpha} 
	 *  ,sound_div = ${updatevalue_soundDiv} 
	 *  ,sound_size = ${updatevalue_soundSize} 
	 * WHERE 
	 *   contents_id = ${contentsId} AND 
	 *   contents_detail_no = ${contentsDetailNo}
	 * </pre>
	 * 
	 * 【SQL解説】 <br />
	 * 
	 * * UPDATE 
	 *    contents_id = ${updatevalue_contentsId} 
	 *   ,contents_detail_no = ${updatevalue_contentsDetailNo} 
	 *   ,media_div = ${updatevalue_mediaDiv} 
	 *   ,media_size = ${updatevalue_mediaSize} 
	 *   ,alpha_div = ${updatevalue_alphaDiv} 
	 *   ,alpha_color_r = ${updatevalue_alphaColorR} 
	 *   ,alpha_color_g = ${updatevalue_alphaColorG} 
	 *   ,alpha_color_b = ${updatevalue_alphaColorB} 
	 *   ,scale_x = ${updatevalue_scaleX} 
	 *   ,scale_y = ${updatevalue_scaleY} 
	 *   ,scale_z = ${updatevalue_scaleZ} 
	 *   ,direction_div = ${updatevalue_directionDiv} 
	 *   ,direction = ${updatevalue_direction} 
	 *   ,rotation_x = ${updatevalue_rotationX} 
	 *   ,rotation_y = ${updatevalue_rotationY} 
	 *   ,rotation_z = ${updatevalue_rotationZ} 
	 *   ,timeline_start_div = ${updatevalue_timelineStartDiv} 
	 *   ,timeline_start_date = ${updatevalue_timelineStartDate} 
	 *   ,timeline_end_div = ${updatevalue_timelineEndDiv} 
	 *   ,timeline_end_date = ${updatevalue_timelineEndDate} 
	 *   ,timeline_start_effect_div = ${updatevalue_timelineStartEffectDiv} 
	 *   ,timeline_end_effect_div = ${updatevalue_timelineEndEffectDiv} 
	 *   ,timeline_loop_div = ${updatevalue_timelineLoopDiv} 
	 *   ,alpha = ${updatevalue_alpha} 
	 *   ,sound_div = ${updatevalue_soundDiv} 
	 *   ,sound_size = ${updatevalue_soundSize} 
	 * 更新を行うデータベース文<br/>
	 *  Prepared
	 * Statementのパラメータを埋め込んでおります <br />
	 * <pre>
	 * WHERE 
	 *   contents_id = ${contentsId} AND 
	 *   contents_detail_no = ${contentsDetailNo}
	 * </pre>
	 * </p>
	 */
    public void updateByPrimaryKey(DbAirtagContentsSceneMedia dbAirtagContentsSceneMedia, int contentsId, int contentsDetailNo)
    {
        // One DaoParameters holds both the WHERE keys and the SET values. The updatevalue_ prefix
        // keeps the entity's contentsId apart from the contentsId argument, which would otherwise
        // share a name.
        DaoParameters ssap = new DaoParameters();
        // The two arguments, not the entity, choose which row is updated.
        ssap.put("contentsId", contentsId);
        ssap.put("contentsDetailNo", contentsDetailNo);
        // The entity's own key values are written to contents_id and contents_detail_no, so the
        // update can move a row to a new key. Example: arguments (5, 1) with an entity holding 5
        // and 2 turn row (5, 1) into row (5, 2). An entity holding 5 and 1 keeps the key.
        ssap.put("updatevalue_contentsId", dbAirtagContentsSceneMedia.getContentsId());
        ssap.put("updatevalue_contentsDetailNo", dbAirtagContentsSceneMedia.getContentsDetailNo());
        ssap.put("updatevalue_mediaDiv", dbAirtagContentsSceneMedia.getMediaDiv());
        ssap.put("updatevalue_mediaSize", dbAirtagContentsSceneMedia.getMediaSize());
        ssap.put("updatevalue_alphaDiv", dbAirtagContentsSceneMedia.getAlphaDiv());
        ssap.put("updatevalue_alphaColorR", dbAirtagContentsSceneMedia.getAlphaColorR());
        ssap.put("updatevalue_alphaColorG", dbAirtagContentsSceneMedia.getAlphaColorG());
        ssap.put("updatevalue_alphaColorB", dbAirtagContentsSceneMedia.getAlphaColorB());
        ssap.put("updatevalue_scaleX", dbAirtagContentsSceneMedia.getScaleX());
        ssap.put("updatevalue_scaleY", dbAirtagContentsSceneMedia.getScaleY());
        ssap.put("updatevalue_scaleZ", dbAirtagContentsSceneMedia.getScaleZ());
        ssap.put("updatevalue_directionDiv", dbAirtagContentsSceneMedia.getDirectionDiv());
        ssap.put("updatevalue_direction", dbAirtagContentsSceneMedia.getDirection());
        ssap.put("updatevalue_rotationX", dbAirtagContentsSceneMedia.getRotationX());
        ssap.put("updatevalue_rotationY", dbAirtagContentsSceneMedia.getRotationY());
        ssap.put("updatevalue_rotationZ", dbAirtagContentsSceneMedia.getRotationZ());
        ssap.put("updatevalue_timelineStartDiv", dbAirtagContentsSceneMedia.getTimelineStartDiv());
        ssap.put("updatevalue_timelineStartDate", dbAirtagContentsSceneMedia.getTimelineStartDate());
        ssap.put("updatevalue_timelineEndDiv", dbAirtagContentsSceneMedia.getTimelineEndDiv());
        ssap.put("updatevalue_timelineEndDate", dbAirtagContentsSceneMedia.getTimelineEndDate());
        ssap.put("updatevalue_timelineStartEffectDiv", dbAirtagContentsSceneMedia.getTimelineStartEffectDiv());
        ssap.put("updatevalue_timelineEndEffectDiv", dbAirtagContentsSceneMedia.getTimelineEndEffectDiv());
        ssap.put("updatevalue_timelineLoopDiv", dbAirtagContentsSceneMedia.getTimelineLoopDiv());
        ssap.put("updatevalue_alpha", dbAirtagContentsSceneMedia.getAlpha());
        ssap.put("updatevalue_soundDiv", dbAirtagContentsSceneMedia.getSoundDiv());
        ssap.put("updatevalue_soundSize", dbAirtagContentsSceneMedia.getSoundSize());
        // Every column is written on each call and nothing is skipped, so the entity must carry
        // the full row, including values that should stay the same.
        try
        {
            // Each ${updatevalue_...} placeholder here needs a matching put above, and the SET
            // list order need not follow the put order, since values are matched by name.
            String sql = ssap.replaceAllParameters("UPDATE airtag_contents_scene_media SET contents_id = ${updatevalue_contentsId} ,contents_detail_no = ${updatevalue_contentsDetailNo} ,media_div = ${updatevalue_mediaDiv} ,media_size = ${updatevalue_mediaSize} ,alpha_div = ${updatevalue_alphaDiv} ,alpha_color_r = ${updatevalue_alphaColorR} ,alpha_color_g = ${updatevalue_alphaColorG} ,alpha_color_b = ${updatevalue_alphaColorB} ,scale_x = ${updatevalue_scaleX} ,scale_y = ${updatevalue_scaleY} ,scale_z = ${updatevalue_scaleZ} ,direction_div = ${updatevalue_directionDiv} ,direction = ${updatevalue_direction} ,rotation_x = ${updatevalue_rotationX} ,rotation_y = ${updatevalue_rotationY} ,rotation_z = ${updatevalue_rotationZ} ,timeline_start_div = ${updatevalue_timelineStartDiv} ,timeline_start_date = ${updatevalue_timelineStartDate} ,timeline_end_div = ${updatevalue_timelineEndDiv} ,timeline_end_date = ${updatevalue_timelineEndDate} ,timeline_start_effect_div = ${updatevalue_timelineStartEffectDiv} ,timeline_end_effect_div = ${updatevalue_timelineEndEffectDiv} ,timeline_loop_div = ${updatevalue_timelineLoopDiv} ,alpha = ${updatevalue_alpha} ,sound_div = ${updatevalue_soundDiv} ,sound_size = ${updatevalue_soundSize} WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");
            // If no row has both key values, SQLite's UPDATE changes nothing and raises no error.
            DataTable searchResult = db.ExecuteQuery(sql);
        }
        catch (SqliteException e)
        {
            // A failed update is rethrown, so the caller can tell it apart from an update that
            // matched no row.
            throw e;
        }
    }

    /**
	 * <summary>
	 * 主キー検索メソッド
	 * <p/>
	 * AirTag現実化シーンメディアテーブルの主キーで検索し、削除するメソッド(物理削除)<br />
	 * 
	 * このメソッドは以下のSQLを実行する
	 * 
	 * <pre>
	 * DELETE FROM airtag_contents_scene_media 
	 * WHERE 
	 *   contents_id = ${contentsId} AND 
	 *   contents_detail_no = ${contentsDetailNo}
	 * </pre>
	 * 
	 * 【SQL解説】 <br />
	 * 
	 * * DELETE FROM airtag_contents_scene_media 
	 * Prepared Statementのパラメータを埋め込んでおります <br />
	 * 
	 * * WHERE contents_id = ${contentsId} AND contents_detail_no = ${contentsDetailNo}<br />
	 * WHERE条件にしたテーブルの一行を削除する <br />
	 * 
	 * 
	 * </p>
	 */
    public void deleteByPrimaryKey(int contentsId, int contentsDetailNo)
    {
        // The keys are put under the same names as in the find and count methods, so the same pair
        // of arguments selects the same rows across all of them.
        DaoParameters ssap = new DaoParameters();
        ssap.put("contentsId", contentsId);
        ssap.put("contentsDetailNo", contentsDetailNo);
        try
        {
            // Only rows matching both key parts are removed, and the removal is permanent.
            // Example: deleteByPrimaryKey(5, 2) removes row (5, 2) and leaves (5, 1). Keys that
            // match nothing leave the table unchanged with no error from SQLite.
            String sql = ssap.replaceAllParameters("DELETE FROM airtag_contents_scene_media WHERE  contents_id = ${contentsId} AND  contents_detail_no = ${contentsDetailNo}");
            DataTable searchResult = db.ExecuteQuery(sql);
        }
        catch (SqliteException e)
        {
            // The failure is passed up, so a call that returns normally means the DELETE statement
            // ran.
            throw e;
        }
    }

    /**
	 * <summary>
	 * 引数で指定したDbAirtagContentsSceneMediaクラスのデータをAirtag現実化シーンメディアテーブルにインサートするメソッド
	 * <p/>
	 * 
	 * このメソッドは以下のSQLを実行する
	 * 
	 * <pre>
	 * INSERT INTO airtag_contents_scene_media ( 
	 *   contents_id
	 *  ,contents_detail_no
	 *  ,media_div
	 *  ,media_size
	 *  ,alpha_div
	 *  ,alpha_color_r
	 *  ,alpha_color_g
	 *  ,alpha_color_b
	 *  ,scale_x
	 *  ,scale_y
	 *  ,scale_z
	 *  ,direction_div
	 *  ,direction
	 *  ,rotation_x
	 *  ,rotation_y
	 *  ,rotation_z
	 *  ,timeline_start_div
	 *  ,timeline_start_date
	 *  ,timeline_end_div
	 *  ,timeline_end_date
	 *  ,timeline_start_effect_div
	 *  ,timeline_end_effect_div
	 *  ,timeline_loop_div
	 *  ,alpha
	 *  ,sound_div
	 *  ,sound_size 
	 * ) VALUES ( 
	 *   ${insertvalue_contentsId} 
	 *  ,${insertvalue_contentsDetailNo} 
	 *  ,${insertvalue_mediaDiv} 
	 *  ,${insertvalue_mediaSize} 
	 *  ,${insertvalue_alphaDiv} 
	 *  ,${insertvalue_alphaColorR} 
	 *  ,${insertvalue_alphaColorG} 
	 *  ,${insertvalue_alphaColorB} 
	 *  ,${insertvalue_scaleX} 
	 *  ,${insertvalue_scaleY} 
	 *  ,${insertvalue_scaleZ} 
	 *  ,${insertvalue_directionDiv} 
	 *  ,${insertvalue_direction} 
	 *  ,${insertvalue_rotationX} 
	 *  ,${insertvalue_rotationY} 
	 *  ,${insertvalue_rotationZ} 
	 *  ,${insertvalue_timelineStartDiv} 
	 *  ,${insertvalue_timelineStartDate} 
	 *  ,${insertvalue_timelineEndDiv} 
	 *  ,${insertvalue_timelineEndDate} 
	 *  ,${insertvalue_timelineStartEffectDiv} 
	 *  ,${insertvalue_timelineEndEffectDiv} 
	 *  ,${insertvalue_timelineLoopDiv} 
	 *  ,${insertvalue_alpha} 
	 *  ,${insertvalue_soundDiv} 
	 *  ,${insertvalue_soundSize} 
	 * )
	 * </pre>
	 * 
	 * </p>
	 */
    public void insert(DbAirtagContentsSceneMedia dbAirtagContentsSceneMedia)
    {
        // The insertvalue_ prefix marks the 26 values of the VALUES clause, and each key must
        // match one ${insertvalue_...} placeholder by name.
        DaoParameters ssap = new DaoParameters();
        // The key values come from the entity itself; no key is generated here, so the caller must
        // set contents_id and contents_detail_no before calling.
        ssap.put("insertvalue_contentsId", dbAirtagContentsSceneMedia.getContentsId());
        ssap.put("insertvalue_contentsDetailNo", dbAirtagContentsSceneMedia.getContentsDetailNo());
        ssap.put("insertvalue_mediaDiv", dbAirtagContentsSceneMedia.getMediaDiv());
        ssap.put("insertvalue_mediaSize", dbAirtagContentsSceneMedia.getMediaSize());
        ssap.put("insertvalue_alphaDiv", dbAirtagContentsSceneMedia.getAlphaDiv());
        ssap.put("insertvalue_alphaColorR", dbAirtagContentsSceneMedia.getAlphaColorR());
        ssap.put("insertvalue_alphaColorG", dbAirtagContentsSceneMedia.getAlphaColorG());
        ssap.put("insertvalue_alphaColorB", dbAirtagContentsSceneMedia.getAlphaColorB());
        ssap.put("insertvalue_scaleX", dbAirtagContentsSceneMedia.getScaleX());
        ssap.put("insertvalue_scaleY", dbAirtagContentsSceneMedia.getScaleY());
        ssap.put("insertvalue_scaleZ", dbAirtagContentsSceneMedia.getScaleZ());
        ssap.put("insertvalue_directionDiv", dbAirtagContentsSceneMedia.getDirectionDiv());
        ssap.put("insertvalue_direction", dbAirtagContentsSceneMedia.getDirection());
        ssap.put("insertvalue_rotationX", dbAirtagContentsSceneMedia.getRotationX());
        ssap.put("insertvalue_rotationY", dbAirtagContentsSceneMedia.getRotationY());
        ssap.put("insertvalue_rotationZ", dbAirtagContentsSceneMedia.getRotationZ());
        ssap.put("insertvalue_timelineStartDiv", dbAirtagContentsSceneMedia.getTimelineStartDiv());
        ssap.put("insertvalue_timelineStartDate", dbAirtagContentsSceneMedia.getTimelineStartDate());
        ssap.put("insertvalue_timelineEndDiv", dbAirtagContentsSceneMedia.getTimelineEndDiv());
        ssap.put("insertvalue_timelineEndDate", dbAirtagContentsSceneMedia.getTimelineEndDate());
        ssap.put("insertvalue_timelineStartEffectDiv", dbAirtagContentsSceneMedia.getTimelineStartEffectDiv());
        ssap.put("insertvalue_timelineEndEffectDiv", dbAirtagContentsSceneMedia.getTimelineEndEffectDiv());
        ssap.put("insertvalue_timelineLoopDiv", dbAirtagContentsSceneMedia.getTimelineLoopDiv());
        ssap.put("insertvalue_alpha", dbAirtagContentsSceneMedia.getAlpha());
        ssap.put("insertvalue_soundDiv", dbAirtagContentsSceneMedia.getSoundDiv());
        ssap.put("insertvalue_soundSize", dbAirtagContentsSceneMedia.getSoundSize());
        try
        {
            // The column list and the VALUES placeholders must stay in the same order; swapping
            // two placeholders would store each value in the other's column.
            String sql = ssap.replaceAllParameters("INSERT INTO airtag_contents_scene_media ( contents_id ,contents_detail_no ,media_div ,media_size ,alpha_div ,alpha_color_r ,alpha_color_g ,alpha_color_b ,scale_x ,scale_y ,scale_z ,direction_div ,direction ,rotation_x ,rotation_y ,rotation_z ,timeline_start_div ,timeline_start_date ,timeline_end_div ,timeline_end_date ,timeline_start_effect_div ,timeline_end_effect_div ,timeline_loop_div ,alpha ,sound_div ,sound_size  ) VALUES ( ${insertvalue_contentsId} ,${insertvalue_contentsDetailNo} ,${insertvalue_mediaDiv} ,${insertvalue_mediaSize} ,${insertvalue_alphaDiv} ,${insertvalue_alphaColorR} ,${insertvalue_alphaColorG} ,${insertvalue_alphaColorB} ,${insertvalue_scaleX} ,${insertvalue_scaleY} ,${insertvalue_scaleZ} ,${insertvalue_directionDiv} ,${insertvalue_direction} ,${insertvalue_rotationX} ,${insertvalue_rotationY} ,${insertvalue_rotationZ} ,${insertvalue_timelineStartDiv} ,${insertvalue_timelineStartDate} ,${insertvalue_timelineEndDiv} ,${insertvalue_timelineEndDate} ,${insertvalue_timelineStartEffectDiv} ,${insertvalue_timelineEndEffectDiv} ,${insertvalue_timelineLoopDiv} ,${insertvalue_alpha} ,${insertvalue_soundDiv} ,${insertvalue_soundSize} )");
            // ExecuteNonQuery runs the statement without reading rows back, since an INSERT
            // returns none.
            db.ExecuteNonQuery(sql);
        }
        catch (SqliteException e)
        {
            // If the table rejects the row, for example through a key constraint, the
            // SqliteException is rethrown and the method does not return normally.
            throw e;
        }
    }

}
