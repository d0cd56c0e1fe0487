/*
 * Maps rows of the SQLite table image_contents_scene_media_animation to and from
 * DbImageContentsSceneMediaAnimation objects, and also defines DbImageContentsSceneMedia, a plain
 * holder for placement, scale, rotation, timeline, transparency, sound and watch-check values.
 * Each DAO method writes a SQL template with ${name} placeholders. It then fills a fresh
 * DaoParameters with values under the matching names, lets replaceAllParameters produce the final
 * text, and runs it on the one SqliteDatabase given to the constructor. Reads copy each returned
 * DataRow into a new object. Counts read the single row that count(*) yields. Update, delete and
 * insert return nothing to the caller.
 */
using System;
using System.Collections.Generic;

//============================================================================
// 画像コンテンツシーンメディアアニメーション情報を格納するクラス
//============================================================================
public class DbImageContentsSceneMediaAnimation
{
    /// <summary>
    /// コンテンツID
    /// </summary>
    public Int32 contentsId;
    /// <summary>
    /// コンテンツ詳細番号
    /// </summary>
    public Int32 contentsDetailNo;
    /// <summary>
    /// アニメーション番号
    /// </summary>
    public Int32 animationNo;
    /// <summary>
    /// アニメーションID
    /// </summary>
    public String animationId;
    /// <summary>
    /// ループ区分
    /// </summary>
    public Int32 loopDiv;

    /// <summary>
    /// コンテンツIDを取得します。
    /// </summary>
    /// <returns>Int32 contentsId</returns>
    public Int32 getContentsId()
    {
        // Each getter in this class returns its field unchanged and each setter stores its
        // argument without checks; because the fields are also public, direct field access and
        // these methods see the same value.
        return contentsId;
    }

    /// <summary>
    /// コンテンツ詳細番号を取得します。
    /// </summary>
    /// <returns>Int32 contentsDetailNo</returns>
    public Int32 getContentsDetailNo()
    {
        // contentsDetailNo is the second of the three columns that the DAO's primary-key methods
        // use in their WHERE clause.
        return contentsDetailNo;
    }

    /// <summary>
    /// アニメーション番号を取得します。
    /// </summary>
    /// <returns>Int32 animationNo</returns>
    public Int32 getAnimationNo()
    {
        // animationNo completes the three-part key that findByPrimaryKey, countByPrimaryKey,
        // updateByPrimaryKey and deleteByPrimaryKey filter on, together with contentsId and
        // contentsDetailNo.
        return animationNo;
    }

    /// <summary>
    /// アニメーションIDを取得します。
    /// </summary>
    /// <returns>String animationId</returns>
    public String getAnimationId()
    {
        // The only String field in the class; setAnimationId accepts null, and insert and
        // updateByPrimaryKey hand whatever is stored here to DaoParameters as it is.
        return animationId;
    }

    /// <summary>
    /// ループ区分を取得します。
    /// </summary>
    /// <returns>Int32 loopDiv</returns>
    public Int32 getLoopDiv()
    {
        return loopDiv;
    }

    /// <summary>
    /// コンテンツIDを設定します。
    /// </summary>
    /// <param name="value">contentsId</param>
    public void setContentsId(Int32 value)
    {
        // Changing contentsId, contentsDetailNo or animationNo on an object before passing it to
        // updateByPrimaryKey changes the key the row is stored under, because that method writes
        // all five fields, key columns included.
        this.contentsId = value;
    }

    /// <summary>
    /// コンテンツ詳細番号を設定します。
    /// </summary>
    /// <param name="value">contentsDetailNo</param>
    public void setContentsDetailNo(Int32 value)
    {
        this.contentsDetailNo = value;
    }

    /// <summary>
    /// アニメーション番号を設定します。
    /// </summary>
    /// <param name="value">animationNo</param>
    public void setAnimationNo(Int32 value)
    {
        this.animationNo = value;
    }

    /// <summary>
    /// アニメーションIDを設定します。
    /// </summary>
    /// <param name="value">animationId</param>
    public void setAnimationId(String value)
    {
        this.animationId = value;
    }

    /// <summary>
    /// ループ区分を設定します。
    /// </summary>
    /// <param name="value">loopDiv</param>
    public void setLoopDiv(Int32 value)
    {
        // loopDiv is kept as a raw Int32; this class attaches no meaning to particular values.
        this.loopDiv = value;
    }
}
//============================================================================
// 画像コンテンツシーンメディア情報を格納するクラス
//============================================================================
public class DbImageContentsSceneMedia
{
    /// <summary>
    /// コンテンツID
    /// </summary>
    public Int32 contentsId;
    /// <summary>
    /// コンテンツ詳細番号
    /// </summary>
    public Int32 contentsDetailNo;
    /// <summary>
    /// メディア区分
    /// </summary>
    public Int32 mediaDiv;
    /// <summary>
    /// メディアサイズ
    /// </summary>
    public Int32 mediaSize;
    /// <summary>
    /// 透過区分
    /// </summary>
    public Int32 alphaDiv;
    /// <summary>
    /// 透過色R
    /// </summary>
    public Int32 alphaColorR;
    /// <summary>
    /// 透過色G
    /// </summary>
    public Int32 alphaColorG;
    /// <summary>
    /// 透過色B
    /// </summary>
    public Int32 alphaColorB;
    /// <summary>
    /// 座標位置X
    /// </summary>
    public Double positionX;
    /// <summary>
    /// 座標位置Y
    /// </summary>
    public Double positionY;
    /// <summary>
    /// 座標位置Z
    /// </summary>
    public Double positionZ;
    /// <summary>
    /// 拡縮率X
    /// </summary>
    public Double scaleX;
    /// <summary>
    /// 拡縮率Y
    /// </summary>
    public Double scaleY;
    /// <summary>
    /// 拡縮率Z
    /// </summary>
    public Double scaleZ;
    /// <summary>
    /// 回転角度X
    /// </summary>
    public Double rotationX;
    /// <summary>
    /// 回転角度Y
    /// </summary>
    public Double rotationY;
    /// <summary>
    /// 回転角度Z
    /// </summary>
    public Double rotationZ;
    /// <summary>
    /// タイムライン開始区分
    /// </summary>
    public Int32 timelineStartDiv;
    /// <summary>
    /// タイムライン開始日時
    /// </summary>
    public Int32 timelineStartDate;
    /// <summary>
    /// タイムライン終了区分
    /// </summary>
    public Int32 timelineEndDiv;
    /// <summary>
    /// タイムライン終了日時
    /// </summary>
    public Int32 timelineEndDate;
    /// <summary>
    /// タイムライン開始演出区分
    /// </summary>
    public Int32 timelineStartEffectDiv;
    /// <summary>
    /// タイムライン終了演出区分
    /// </summary>
    public Int32 timelineEndEffectDiv;
    /// <summary>
    /// タイムラインループ区分
    /// </summary>
    public Int32 timelineLoopDiv;
    /// <summary>
    /// 座標位置XOffset
    /// </summary>
    public Double positionXOffset;
    /// <summary>
    /// 座標位置YOffset
    /// </summary>
    public Double positionYOffset;
    /// <summary>
    /// 座標位置ZOffset
    /// </summary>
    public Double positionZOffset;
    /// <summary>
    /// アルファ値（不透明度）
    /// </summary>
    public Int32 alpha;
    /// <summary>
    /// 音声区分
    /// </summary>
    public Int32 soundDiv;
    /// <summary>
    /// 音声サイズ
    /// </summary>
    public Int32 soundSize;
    /// <summary>
    /// 閲覧確認対象区分
    /// </summary>
    public Int32 watchCheckingTargetDiv;
    /// <summary>
    /// 閲覧確認方法区分
    /// </summary>
    public Int32 watchCheckingMethodDiv;
    /// <summary>
    /// 閲覧確認回数
    /// </summary>
    public Int32 watchCheckingCount;

    /// <summary>
    /// コンテンツIDを取得します。
    /// </summary>
    /// <returns>Int32 contentsId</returns>
    public Int32 getContentsId()
    {
        // As in the animation class, each getter here returns its field as stored and each setter
        // assigns without validation; the Int32 and Double fields read 0 and 0.0 until something
        // sets them.
        return contentsId;
    }

    /// <summary>
    /// コンテンツ詳細番号を取得します。
    /// </summary>
    /// <returns>Int32 contentsDetailNo</returns>
    public Int32 getContentsDetailNo()
    {
        return contentsDetailNo;
    }

    /// <summary>
    /// メディア区分を取得します。
    /// </summary>
    /// <returns>Int32 mediaDiv</returns>
    public Int32 getMediaDiv()
    {
        // mediaDiv, like the other fields ending in Div, is held as a raw Int32, and this class
        // gives its values no meaning.
        return mediaDiv;
    }

    /// <summary>
    /// メディアサイズを取得します。
    /// </summary>
    /// <returns>Int32 mediaSize</returns>
    public Int32 getMediaSize()
    {
        return mediaSize;
    }

    /// <summary>
    /// 透過区分を取得します。
    /// </summary>
    /// <returns>Int32 alphaDiv</returns>
    public Int32 getAlphaDiv()
    {
        // alphaDiv is stored separately from alpha and from the three alphaColor channels; nothing
        // in this class relates them to each other.
        return alphaDiv;
    }

    /// <summary>
    /// 透過色Rを取得します。
    /// </summary>
    /// <returns>Int32 alphaColorR</returns>
    public Int32 getAlphaColorR()
    {
        // Each colour channel is its own Int32, and no 0–255 or other range limit is applied here.
        return alphaColorR;
    }

    /// <summary>
    /// 透過色Gを取得します。
    /// </summary>
    /// <returns>Int32 alphaColorG</returns>
    public Int32 getAlphaColorG()
    {
        return alphaColorG;
    }

    /// <summary>
    /// 透過色Bを取得します。
    /// </summary>
    /// <returns>Int32 alphaColorB</returns>
    public Int32 getAlphaColorB()
    {
        return alphaColorB;
    }

    /// <summary>
    /// 座標位置Xを取得します。
    /// </summary>
    /// <returns>Double positionX</returns>
    public Double getPositionX()
    {
        // Position, scale and rotation are held per axis as Double, so reading a full vector takes
        // three separate getter calls.
        return positionX;
    }

    /// <summary>
    /// 座標位置Yを取得します。
    /// </summary>
    /// <returns>Double positionY</returns>
    public Double getPositionY()
    {
        return positionY;
    }

    /// <summary>
    /// 座標位置Zを取得します。
    /// </summary>
    /// <returns>Double positionZ</returns>
    public Double getPositionZ()
    {
        return positionZ;
    }

    /// <summary>
    /// 拡縮率Xを取得します。
    /// </summary>
    /// <returns>Double scaleX</returns>
    public Double getScaleX()
    {
        return scaleX;
    }

    /// <summary>
    /// 拡縮率Yを取得します。
    /// </summary>
    /// <returns>Double scaleY</returns>
    public Double getScaleY()
    {
        return scaleY;
    }

    /// <summary>
    /// 拡縮率Zを取得します。
    /// </summary>
    /// <returns>Double scaleZ</returns>
    public Double getScaleZ()
    {
        return scaleZ;
    }

    /// <summary>
    /// 回転角度Xを取得します。
    /// </summary>
    /// <returns>Double rotationX</returns>
    public Double getRotationX()
    {
        return rotationX;
    }

    /// <summary>
    /// 回転角度Yを取得します。
    /// </summary>
    /// <returns>Double rotationY</returns>
    public Double getRotationY()
    {
        return rotationY;
    }

    /// <summary>
    /// 回転角度Zを取得します。
    /// </summary>
    /// <returns>Double rotationZ</returns>
    public Double getRotationZ()
    {
        return rotationZ;
    }

    /// <summary>
    /// タイムライン開始区分を取得します。
    /// </summary>
    /// <returns>Int32 timelineStartDiv</returns>
    public Int32 getTimelineStartDiv()
    {
        // Timeline start and end are each split into a Div field and a Date field, stored
        // independently, with no check here that the start comes before the end.
        return timelineStartDiv;
    }

    /// <summary>
    /// タイムライン開始日時を取得します。
    /// </summary>
    /// <returns>Int32 timelineStartDate</returns>
    public Int32 getTimelineStartDate()
    {
        // timelineStartDate is an Int32; the value is kept exactly as given, with no conversion to
        // a date or time type.
        return timelineStartDate;
    }

    /// <summary>
    /// タイムライン終了区分を取得します。
    /// </summary>
    /// <returns>Int32 timelineEndDiv</returns>
    public Int32 getTimelineEndDiv()
    {
        return timelineEndDiv;
    }

    /// <summary>
    /// タイムライン終了日時を取得します。
    /// </summary>
    /// <returns>Int32 timelineEndDate</returns>
    public Int32 getTimelineEndDate()
    {
        return timelineEndDate;
    }

    /// <summary>
    /// タイムライン開始演出区分を取得します。
    /// </summary>
    /// <returns>Int32 timelineStartEffectDiv</returns>
    public Int32 getTimelineStartEffectDiv()
    {
        return timelineStartEffectDiv;
    }

    /// <summary>
    /// タイムライン終了演出区分を取得します。
    /// </summary>
    /// <returns>Int32 timelineEndEffectDiv</returns>
    public Int32 getTimelineEndEffectDiv()
    {
        return timelineEndEffectDiv;
    }

    /// <summary>
    /// タイムラインループ区分を取得します。
    /// </summary>
    /// <returns>Int32 timelineLoopDiv</returns>
    public Int32 getTimelineLoopDiv()
    {
        return timelineLoopDiv;
    }

    /// <summary>
    /// 座標位置XOffsetを取得します。
    /// </summary>
    /// <returns>Double positionXOffset</returns>
    public Double getPositionXOffset()
    {
        // The offsets are kept apart from positionX, positionY and positionZ; this class never
        // adds one to the other.
        return positionXOffset;
    }

    /// <summary>
    /// 座標位置YOffsetを取得します。
    /// </summary>
    /// <returns>Double positionYOffset</returns>
    public Double getPositionYOffset()
    {
        return positionYOffset;
    }

    /// <summary>
    /// 座標位置ZOffsetを取得します。
    /// </summary>
    /// <returns>Double positionZOffset</returns>
    public Double getPositionZOffset()
    {
        return positionZOffset;
    }

    /// <summary>
    /// アルファ値（不透明度）を取得します。
    /// </summary>
    /// <returns>Int32 alpha</returns>
    public Int32 getAlpha()
    {
        return alpha;
    }

    /// <summary>
    /// 音声区分を取得します。
    /// </summary>
    /// <returns>Int32 soundDiv</returns>
    public Int32 getSoundDiv()
    {
        return soundDiv;
    }

    /// <summary>
    /// 音声サイズを取得します。
    /// </summary>
    /// <returns>Int32 soundSize</returns>
    public Int32 getSoundSize()
    {
        return soundSize;
    }

    /// <summary>
    /// 閲覧確認対象区分を取得します。
    /// </summary>
    /// <returns>Int32 watchCheckingTargetDiv</returns>
    public Int32 getWatchCheckingTargetDiv()
    {
        return watchCheckingTargetDiv;
    }

    /// <summary>
    /// 閲覧確認方法区分を取得します。
    /// </summary>
    /// <returns>Int32 watchCheckingMethodDiv</returns>
    public Int32 getWatchCheckingMethodDiv()
    {
        return watchCheckingMethodDiv;
    }

    /// <summary>
    /// 閲覧確認回数を取得します。
    /// </summary>
    /// <returns>Int32 watchCheckingCount</returns>
    public Int32 getWatchCheckingCount()
    {
        // watchCheckingCount is a plain Int32 field; nothing in this class increments or resets
        // it.
        return watchCheckingCount;
    }

    /// <summary>
    /// コンテンツIDを設定します。
    /// </summary>
    /// <param name="value">contentsId</param>
    public void setContentsId(Int32 value)
    {
        // The setters assign directly and return void, so calls cannot be chained on one line.
        this.contentsId = value;
    }

    /// <summary>
    /// コンテンツ詳細番号を設定します。
    /// </summary>
    /// <param name="value">contentsDetailNo</param>
    public void setContentsDetailNo(Int32 value)
    {
        this.contentsDetailNo = value;
    }

    /// <summary>
    /// メディア区分を設定します。
    /// </summary>
    /// <param name="value">mediaDiv</param>
    public void setMediaDiv(Int32 value)
    {
        this.mediaDiv = value;
    }

    /// <summary>
    /// メディアサイズを設定します。
    /// </summary>
    /// <param name="value">mediaSize</param>
    public void setMediaSize(Int32 value)
    {
        this.mediaSize = value;
    }

    /// <summary>
    /// 透過区分を設定します。
    /// </summary>
    /// <param name="value">alphaDiv</param>
    public void setAlphaDiv(Int32 value)
    {
        this.alphaDiv = value;
    }

    /// <summary>
    /// 透過色Rを設定します。
    /// </summary>
    /// <param name="value">alphaColorR</param>
    public void setAlphaColorR(Int32 value)
    {
        this.alphaColorR = value;
    }

    /// <summary>
    /// 透過色Gを設定します。
    /// </summary>
    /// <param name="value">alphaColorG</param>
    public void setAlphaColorG(Int32 value)
    {
        this.alphaColorG = value;
    }

    /// <summary>
    /// 透過色Bを設定します。
    /// </summary>
    /// <param name="value">alphaColorB</param>
    public void setAlphaColorB(Int32 value)
    {
        this.alphaColorB = value;
    }

    /// <summary>
    /// 座標位置Xを設定します。
    /// </summary>
    /// <param name="value">positionX</param>
    public void setPositionX(Double value)
    {
        this.positionX = value;
    }

    /// <summary>
    /// 座標位置Yを設定します。
    /// </summary>
    /// <param name="value">positionY</param>
    public void setPositionY(Double value)
    {
        this.positionY = value;
    }

    /// <summary>
    /// 座標位置Zを設定します。
    /// </summary>
    /// <param name="value">positionZ</param>
    public void setPositionZ(Double value)
    {
        this.positionZ = value;
    }

    /// <summary>
    /// 拡縮率Xを設定します。
    /// </summary>
    /// <param name="value">scaleX</param>
    public void setScaleX(Double value)
    {
        this.scaleX = value;
    }

    /// <summary>
    /// 拡縮率Yを設定します。
    /// </summary>
    /// <param name="value">scaleY</param>
    public void setScaleY(Double value)
    {
        this.scaleY = value;
    }

    /// <summary>
    /// 拡縮率Zを設定します。
    /// </summary>
    /// <param name="value">scaleZ</param>
    public void setScaleZ(Double value)
    {
        this.scaleZ = value;
    }

    /// <summary>
    /// 回転角度Xを設定します。
    /// </summary>
    /// <param name="value">rotationX</param>
    public void setRotationX(Double value)
    {
        this.rotationX = value;
    }

    /// <summary>
    /// 回転角度Yを設定します。
    /// </summary>
    /// <param name="value">rotationY</param>
    public void setRotationY(Double value)
    {
        this.rotationY = value;
    }

    /// <summary>
    /// 回転角度Zを設定します。
    /// </summary>
    /// <param name="value">rotationZ</param>
    public void setRotationZ(Double value)
    {
        this.rotationZ = value;
    }

    /// <summary>
    /// タイムライン開始区分を設定します。
    /// </summary>
    /// <param name="value">timelineStartDiv</param>
    public void setTimelineStartDiv(Int32 value)
    {
        this.timelineStartDiv = value;
    }

    /// <summary>
    /// タイムライン開始日時を設定します。
    /// </summary>
    /// <param name="value">timelineStartDate</param>
    public void setTimelineStartDate(Int32 value)
    {
        this.timelineStartDate = value;
    }

    /// <summary>
    /// タイムライン終了区分を設定します。
    /// </summary>
    /// <param name="value">timelineEndDiv</param>
    public void setTimelineEndDiv(Int32 value)
    {
        this.timelineEndDiv = value;
    }

    /// <summary>
    /// タイムライン終了日時を設定します。
    /// </summary>
    /// <param name="value">timelineEndDate</param>
    public void setTimelineEndDate(Int32 value)
    {
        this.timelineEndDate = value;
    }

    /// <summary>
    /// タイムライン開始演出区分を設定します。
    /// </summary>
    /// <param name="value">timelineStartEffectDiv</param>
    public void setTimelineStartEffectDiv(Int32 value)
    {
        this.timelineStartEffectDiv = value;
    }

    /// <summary>
    /// タイムライン終了演出区分を設定します。
    /// </summary>
    /// <param name="value">timelineEndEffectDiv</param>
    public void setTimelineEndEffectDiv(Int32 value)
    {
        this.timelineEndEffectDiv = value;
    }

    /// <summary>
    /// タイムラインループ区分を設定します。
    /// </summary>
    /// <param name="value">timelineLoopDiv</param>
    public void setTimelineLoopDiv(Int32 value)
    {
        this.timelineLoopDiv = value;
    }

    /// <summary>
    /// 座標位置XOffsetを設定します。
    /// </summary>
    /// <param name="value">positionXOffset</param>
    public void setPositionXOffset(Double value)
    {
        this.positionXOffset = value;
    }

    /// <summary>
    /// 座標位置YOffsetを設定します。
    /// </summary>
    /// <param name="value">positionYOffset</param>
    public void setPositionYOffset(Double value)
    {
        this.positionYOffset = value;
    }

    /// <summary>
    /// 座標位置ZOffsetを設定します。
    /// </summary>
    /// <param name="value">positionZOffset</param>
    public void setPositionZOffset(Double value)
    {
        this.positionZOffset = value;
    }

    /// <summary>
    /// アルファ値（不透明度）を設定します。
    /// </summary>
    /// <param name="value">alpha</param>
    public void setAlpha(Int32 value)
    {
        // Any Int32 is stored, negatives included; no clamping to an opacity range happens in this
        // setter.
        this.alpha = value;
    }

    /// <summary>
    /// 音声区分を設定します。
    /// </summary>
    /// <param name="value">soundDiv</param>
    public void setSoundDiv(Int32 value)
    {
        this.soundDiv = value;
    }

    /// <summary>
    /// 音声サイズを設定します。
    /// </summary>
    /// <param name="value">soundSize</param>
    public void setSoundSize(Int32 value)
    {
        this.soundSize = value;
    }

    /// <summary>
    /// 閲覧確認対象区分を設定します。
    /// </summary>
    /// <param name="value">watchCheckingTargetDiv</param>
    public void setWatchCheckingTargetDiv(Int32 value)
    {
        this.watchCheckingTargetDiv = value;
    }

    /// <summary>
    /// 閲覧確認方法区分を設定します。
    /// </summary>
    /// <param name="value">watchCheckingMethodDiv</param>
    public void setWatchCheckingMethodDiv(Int32 value)
    {
        this.watchCheckingMethodDiv = value;
    }

    /// <summary>
    /// 閲覧確認回数を設定します。
    /// </summary>
    /// <param name="value">watchCheckingCount</param>
    public void setWatchCheckingCount(Int32 value)
    {
        this.watchCheckingCount = value;
    }
}

//============================================================================
// 画像コンテンツシーンメディアアニメーションのTableDataGatewayクラス
//============================================================================
public class DbImageContentsSceneMediaAnimationDaoImpl : DbImageContentsSceneMediaAnimationDao
{
    /// <summary>
    /// The single database handle that every method of the DAO uses; apart from it the class keeps
    /// no state between calls.
    /// </summary>
    private SqliteDatabase db;

    /// <summary>
    /// Stores the handle as given and runs no query, so a null db only fails later, with a
    /// NullReferenceException at the first method that executes SQL.
    /// </summary>
    public DbImageContentsSceneMediaAnimationDaoImpl(SqliteDatabase db)
    {
        this.db = db;
    }

    //============================================================================
    // 画像コンテンツシーンメディアアニメーションをデータベースの内容を取得するメソッド
    //============================================================================
    public List<DbImageContentsSceneMediaAnimation> findAll()
    {
        // 戻り値用のオブジェクトを用意
        DbImageContentsSceneMediaAnimation obj = null;
        // The list starts empty, so a table with no rows yields an empty list rather than null.
        List<DbImageContentsSceneMediaAnimation> objList = new List<DbImageContentsSceneMediaAnimation>();

        // The selected column names must match the DataRow indexer keys used in the loop below; a
        // column renamed in only one place makes the indexer throw when a row is read.
        string parameterQuery = "SELECT contents_id ,contents_detail_no ,animation_no ,animation_id ,loop_div FROM image_contents_scene_media_animation ";

        try
        {
            // A new DaoParameters per call keeps placeholder values from carrying over between
            // calls; this query has no placeholders, so nothing is put before replaceAllParameters
            // runs.
            DaoParameters daoParameters = new DaoParameters();
            parameterQuery = daoParameters.replaceAllParameters(parameterQuery);

            // ExecuteQuery hands back the whole result as a DataTable, so all rows are loaded
            // before the first object is built.
            DataTable queryDataTable = db.ExecuteQuery(parameterQuery);

            // データベース情報を取得する
            foreach (DataRow table in queryDataTable.Rows)
            {
                // A fresh object for each row; reusing one instance would leave every list entry
                // pointing at the same object holding the last row's values.
                obj = new DbImageContentsSceneMediaAnimation();

                // Convert.ToInt32 narrows the value read from the row; a value outside the Int32
                // range throws OverflowException and a NULL column throws InvalidCastException,
                // neither of which the SqliteException catch below handles.
                obj.setContentsId(Convert.ToInt32(table["contents_id"]));
                obj.setContentsDetailNo(Convert.ToInt32(table["contents_detail_no"]));
                obj.setAnimationNo(Convert.ToInt32(table["animation_no"]));
                // Convert.ToString turns the stored value into text; unlike the integer columns, a
                // NULL in animation_id does not throw here.
                obj.setAnimationId(Convert.ToString(table["animation_id"]));
                obj.setLoopDiv(Convert.ToInt32(table["loop_div"]));

                // Rows are appended in DataTable order; the query has no ORDER BY, so that order
                // is whatever SQLite returns.
                objList.Add(obj);
            }

            return objList;
        }
        catch(SqliteException e)
        {
            // Only SqliteException is caught here and it is passed straight on; conversion
            // exceptions from the loop leave the method without passing through this block.
            throw e;
        }
    }

    //============================================================================
    // 画像コンテンツシーンメディアアニメーション件数取得するメソッド
    //============================================================================
    public int countAll()
    {
        // count(*) with no WHERE counts every row in the table; the alias count is the key read
        // back from the result row.
        string parameterQuery = "SELECT count(*) as count FROM image_contents_scene_media_animation ";

        try
        {
            DaoParameters daoParameters = new DaoParameters();
            parameterQuery = daoParameters.replaceAllParameters(parameterQuery);

            DataTable queryDataTable = db.ExecuteQuery(parameterQuery);

            // An aggregate query with no GROUP BY returns exactly one row, so Rows[0] exists even
            // for an empty table, where the count reads 0.
            return Convert.ToInt32(queryDataTable.Rows[0]["count"]);
        }
        catch(SqliteException e)
        {
            throw e;
        }
    }

    //============================================================================
    // 画像コンテンツシーンメディアアニメーションをデータベースの内容を取得するメソッド
    //============================================================================
    public List<DbImageContentsSceneMediaAnimation> findAll(Int32 offset, Int32 limit)
    {
        // 戻り値用のオブジェクトを用意
        DbImageContentsSceneMediaAnimation obj = null;
        List<DbImageContentsSceneMediaAnimation> objList = new List<DbImageContentsSceneMediaAnimation>();

        // LIMIT caps the number of rows and OFFSET skips rows first; for example offset 20 and
        // limit 10 return the 21st to 30th rows of the result order, and in SQLite a negative
        // limit removes the cap.
        string parameterQuery = "SELECT contents_id ,contents_detail_no ,animation_no ,animation_id ,loop_div FROM image_contents_scene_media_animation "
             + " LIMIT ${limit} OFFSET ${offset} "
            ;

        try
        {
            DaoParameters daoParameters = new DaoParameters();
            // The key strings offset and limit are the placeholder names ${offset} and ${limit} in
            // the template above.
            daoParameters.put("offset", offset);
            daoParameters.put("limit", limit);
            // Substitution happens once, after all values are put, so each placeholder in the
            // template must already have its key in daoParameters.
            parameterQuery = daoParameters.replaceAllParameters(parameterQuery);

            DataTable queryDataTable = db.ExecuteQuery(parameterQuery);

            // データベース情報を取得する
            foreach (DataRow table in queryDataTable.Rows)
            {
                obj = new DbImageContentsSceneMediaAnimation();

                // The same five-column mapping from row to object appears in both findAll
                // overloads and both findByPrimaryKey overloads; a column added to the table needs
                // the change in each of them and in each SELECT list.
                obj.setContentsId(Convert.ToInt32(table["contents_id"]));
                obj.setContentsDetailNo(Convert.ToInt32(table["contents_detail_no"]));
                obj.setAnimationNo(Convert.ToInt32(table["animation_no"]));
                obj.setAnimationId(Convert.ToString(table["animation_id"]));
                obj.setLoopDiv(Convert.ToInt32(table["loop_div"]));

                objList.Add(obj);
            }

            return objList;
        }
        catch (SqliteException e)
        {
            throw e;
        }
    }

    //============================================================================
    // 画像コンテンツシーンメディアアニメーションをデータベースの内容を取得するメソッド(主キー)
    //============================================================================
    public List<DbImageContentsSceneMediaAnimation> findByPrimaryKey(Int32 contentsId, Int32 contentsDetailNo, Int32 animationNo)
    {
        // 戻り値用のオブジェクトを用意
        DbImageContentsSceneMediaAnimation obj = null;
        List<DbImageContentsSceneMediaAnimation> objList = new List<DbImageContentsSceneMediaAnimation>();

        // All three key parts are required and each is compared with =, so the list holds only
        // rows matching every value and is empty when none do; partial-key searches are not
        // possible with this method.
        string parameterQuery = "SELECT contents_id ,contents_detail_no ,animation_no ,animation_id ,loop_div FROM image_contents_scene_media_animation "
             + "WHERE  contents_id = ${contentsId}"
             + " AND  contents_detail_no = ${contentsDetailNo}"
             + " AND  animation_no = ${animationNo}"
            ;

        try
        {
            DaoParameters daoParameters = new DaoParameters();
            // contentsId, contentsDetailNo and animationNo are the placeholder names in the WHERE
            // clause, each filled from the argument of the same name.
            daoParameters.put("contentsId", contentsId);
            daoParameters.put("contentsDetailNo", contentsDetailNo);
            daoParameters.put("animationNo", animationNo);
            parameterQuery = daoParameters.replaceAllParameters(parameterQuery);

            DataTable queryDataTable = db.ExecuteQuery(parameterQuery);

            // データベース情報を取得する
            foreach (DataRow table in queryDataTable.Rows)
            {
                obj = new DbImageContentsSceneMediaAnimation();

                obj.setContentsId(Convert.ToInt32(table["contents_id"]));
                obj.setContentsDetailNo(Convert.ToInt32(table["contents_detail_no"]));
                obj.setAnimationNo(Convert.ToInt32(table["animation_no"]));
                obj.setAnimationId(Convert.ToString(table["animation_id"]));
                obj.setLoopDiv(Convert.ToInt32(table["loop_div"]));

                objList.Add(obj);
            }

            // A list is returned even though the filter covers the full key; if those three
            // columns are unique in the table, it holds zero or one entry.
            return objList;
        }
        catch(SqliteException e)
        {
            throw e;
        }
    }

    //============================================================================
    // 画像コンテンツシーンメディアアニメーション件数を取得するメソッド(主キー)
    //============================================================================
    public int countByPrimaryKey(Int32 contentsId, Int32 contentsDetailNo, Int32 animationNo)
    {
        // Same WHERE clause as findByPrimaryKey, so for the same arguments this count equals the
        // length of that method's list; a result above 0 shows the key is present.
        string parameterQuery = "SELECT count(*) as count FROM image_contents_scene_media_animation "
             + "WHERE  contents_id = ${contentsId}"
             + " AND  contents_detail_no = ${contentsDetailNo}"
             + " AND  animation_no = ${animationNo}"
            ;

        try
        {
            DaoParameters daoParameters = new DaoParameters();
            daoParameters.put("contentsId", contentsId);
            daoParameters.put("contentsDetailNo", contentsDetailNo);
            daoParameters.put("animationNo", animationNo);
            parameterQuery = daoParameters.replaceAllParameters(parameterQuery);

            DataTable queryDataTable = db.ExecuteQuery(parameterQuery);

            // A single result row again, as in countAll; it reads 0 when no row matches.
            return Convert.ToInt32(queryDataTable.Rows[0]["count"]);
        }
        catch(SqliteException e)
        {
            throw e;
        }
    }

    //============================================================================
    // 画像コンテンツシーンメディアアニメーションをデータベースの内容を取得するメソッド(主キー)
    //============================================================================
    public List<DbImageContentsSceneMediaAnimation> findByPrimaryKey(Int32 contentsId, Int32 contentsDetailNo, Int32 animationNo, Int32 offset, Int32 limit)
    {
        // 戻り値用のオブジェクトを用意
        DbImageContentsSceneMediaAnimation obj = null;
        List<DbImageContentsSceneMediaAnimation> objList = new List<DbImageContentsSceneMediaAnimation>();

        // Paging applied after an exact key match: if the key columns are unique, offset 0 with a
        // limit of 1 or more returns the row, while offset 1 or more returns an empty list.
        string parameterQuery = "SELECT contents_id ,contents_detail_no ,animation_no ,animation_id ,loop_div FROM image_contents_scene_media_animation "
             + "WHERE  contents_id = ${contentsId}"
             + " AND  contents_detail_no = ${contentsDetailNo}"
             + " AND  animation_no = ${animationNo}"
             + " LIMIT ${limit} OFFSET ${offset} "
            ;

        try
        {
            DaoParameters daoParameters = new DaoParameters();
            daoParameters.put("contentsId", contentsId);
            daoParameters.put("contentsDetailNo", contentsDetailNo);
            daoParameters.put("animationNo", animationNo);
            daoParameters.put("offset", offset);
            daoParameters.put("limit", limit);
            parameterQuery = daoParameters.replaceAllParameters(parameterQuery);

            DataTable queryDataTable = db.ExecuteQuery(parameterQuery);

            // データベース情報を取得する
            foreach (DataRow table in queryDataTable.Rows)
            {
                obj = new DbImageContentsSceneMediaAnimation();

                obj.setContentsId(Convert.ToInt32(table["contents_id"]));
                obj.setContentsDetailNo(Convert.ToInt32(table["contents_detail_no"]));
                obj.setAnimationNo(Convert.ToInt32(table["animation_no"]));
                obj.setAnimationId(Convert.ToString(table["animation_id"]));
                obj.setLoopDiv(Convert.ToInt32(table["loop_div"]));

                objList.Add(obj);
            }

            return objList;
        }
        catch(SqliteException e)
        {
            throw e;
        }
    }

    //============================================================================
    // 画像コンテンツシーンメディアアニメーションを更新するメソッド(主キー)
    //============================================================================
    public void updateByPrimaryKey(DbImageContentsSceneMediaAnimation dbImageContentsSceneMediaAnimation, Int32 contentsId, Int32 contentsDetailNo, Int32 animationNo)
    {
        // Two sets of names share one DaoParameters: the plain names carry the current key for the
        // WHERE clause and the updatevalue_ names carry the new values for SET, so old and new
        // values can differ without clashing.
        DaoParameters daoParameters = new DaoParameters();
        daoParameters.put("contentsId", contentsId);
        daoParameters.put("contentsDetailNo", contentsDetailNo);
        daoParameters.put("animationNo", animationNo);
        // All five columns come from the object, key columns included; for example arguments (1,
        // 2, 3) with an object holding contentsId 1, contentsDetailNo 2, animationNo 4 leave the
        // row stored under key (1, 2, 4).
        daoParameters.put("updatevalue_contentsId", dbImageContentsSceneMediaAnimation.getContentsId());
        daoParameters.put("updatevalue_contentsDetailNo", dbImageContentsSceneMediaAnimation.getContentsDetailNo());
        daoParameters.put("updatevalue_animationNo", dbImageContentsSceneMediaAnimation.getAnimationNo());
        // animationId is the only string value put here; how it is written into the SQL text is
        // decided by replaceAllParameters.
        daoParameters.put("updatevalue_animationId", dbImageContentsSceneMediaAnimation.getAnimationId());
        daoParameters.put("updatevalue_loopDiv", dbImageContentsSceneMediaAnimation.getLoopDiv());

        try
        {
            // If no row matches the WHERE clause, the UPDATE changes nothing and raises no error,
            // so the method returns normally; a clash of the new key values with a declared UNIQUE
            // or PRIMARY KEY constraint would come back as an exception from the database.
            String selectQuery = daoParameters.replaceAllParameters("UPDATE image_contents_scene_media_animation SET contents_id = ${updatevalue_contentsId} "
             + ",contents_detail_no = ${updatevalue_contentsDetailNo} "
             + ",animation_no = ${updatevalue_animationNo} "
             + ",animation_id = ${updatevalue_animationId} "
             + ",loop_div = ${updatevalue_loopDiv} "
             + "WHERE  contents_id = ${contentsId}"
             + " AND  contents_detail_no = ${contentsDetailNo}"
             + " AND  animation_no = ${animationNo}");

            // The method gives the caller no count of changed rows, so an absent key cannot be
            // told apart from a successful update without checking countByPrimaryKey first.
            DataTable queryDataTable = db.ExecuteQuery(selectQuery);
        }
        catch(SqliteException e)
        {
            throw e;
        }
    }

    //============================================================================
    // 画像コンテンツシーンメディアアニメーションを削除するメソッド(主キー)
    //============================================================================
    public void deleteByPrimaryKey(Int32 contentsId, Int32 contentsDetailNo, Int32 animationNo)
    {
        // Only the three key parts are needed for the delete; each is compared with = in the WHERE
        // clause.
        DaoParameters daoParameters = new DaoParameters();
        daoParameters.put("contentsId", contentsId);
        daoParameters.put("contentsDetailNo", contentsDetailNo);
        daoParameters.put("animationNo", animationNo);

        try
        {
            // A DELETE whose WHERE matches nothing removes nothing and does not fail, so deleting
            // a key that is absent returns normally.
            String selectQuery = daoParameters.replaceAllParameters("DELETE FROM image_contents_scene_media_animation "
                    + "WHERE  contents_id = ${contentsId}"
                    + " AND  contents_detail_no = ${contentsDetailNo}"
                    + " AND  animation_no = ${animationNo}");

            DataTable queryDataTable = db.ExecuteQuery(selectQuery);
        }
        catch(SqliteException e)
        {
            throw e;
        }
    }

    //============================================================================
    // 画像コンテンツシーンメディアアニメーションをインサートするメソッド
    //============================================================================
    public void insert(DbImageContentsSceneMediaAnimation dbImageContentsSceneMediaAnimation)
    {
        // All five fields are read through the getters, so a null argument throws
        // NullReferenceException here before any SQL is built; the insertvalue_ prefix names the
        // placeholders in the VALUES list.
        DaoParameters daoParameters = new DaoParameters();
        daoParameters.put("insertvalue_contentsId", dbImageContentsSceneMediaAnimation.getContentsId());
        daoParameters.put("insertvalue_contentsDetailNo", dbImageContentsSceneMediaAnimation.getContentsDetailNo());
        daoParameters.put("insertvalue_animationNo", dbImageContentsSceneMediaAnimation.getAnimationNo());
        daoParameters.put("insertvalue_animationId", dbImageContentsSceneMediaAnimation.getAnimationId());
        daoParameters.put("insertvalue_loopDiv", dbImageContentsSceneMediaAnimation.getLoopDiv());

        try
        {
            // The column list and the VALUES list are in the same order; adding a column means
            // adding it to both lists and a matching put above. This method does not itself check
            // for an existing key; countByPrimaryKey can do that beforehand.
            String selectQuery = daoParameters.replaceAllParameters("INSERT INTO image_contents_scene_media_animation ( contents_id "
                    + ",contents_detail_no "
                    + ",animation_no "
                    + ",animation_id "
                    + ",loop_div "
                    + " ) VALUES ( ${insertvalue_contentsId} "
                    + ",${insertvalue_contentsDetailNo} "
                    + ",${insertvalue_animationNo} "
                    + ",${insertvalue_animationId} "
                    + ",${insertvalue_loopDiv} )");

            // クエリを実行する
            db.ExecuteNonQuery(selectQuery);
        }
        catch(SqliteException e)
        {
            // A SqliteException from ExecuteNonQuery, such as a constraint failure on insert,
            // reaches the caller as the same exception type.
            throw e;
        }
    }

}
