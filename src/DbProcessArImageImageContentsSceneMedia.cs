/*
 * Holds one scene-media row from the image_contents_scene_media table: the content and detail
 * number it belongs to, the media and sound kinds and sizes, transparency settings, a 3D placement
 * (position, scale, rotation and a separate position offset), timeline start and end rules with
 * their effects and loop code, and viewing-check settings. The DAO in this program builds one
 * instance per result row with the empty constructor and fills fields through the set methods. It
 * skips the two download-complete flags, so they stay false until written. Every get and set pair
 * reads or writes one public field with no checks. Clone gives an independent copy.
 */
using System;

/// <summary>
/// Dbイメージコンテンツシーンメディアデータ
/// </summary>
public class DbProcessArImageImageContentsSceneMedia :   System.ICloneable
{

        /// <summary>
        /// コンテンツＩＤ
        /// </summary>
        public int contentsId;

        /// <summary>
        /// コンテンツ詳細番号
        /// </summary>
        public int contentsDetailNo;

        /// <summary>
        /// メディア区分
        /// （１＝画像、２＝動画）
        /// </summary>
        public int mediaDiv;

        /// <summary>
        /// メディアサイズ
        /// </summary>
        public int mediaSize;

        /// <summary>
        /// α区分
        /// （１＝透過あり、２＝透過なし）
        /// </summary>
        public int alphaDiv;

        /// <summary>
        /// α色Ｒ
        /// </summary>
        public int alphaColorR;

        /// <summary>
        /// α色Ｇ
        /// </summary>
        public int alphaColorG;

        /// <summary>
        /// α色Ｂ
        /// </summary>
        public int alphaColorB;

        /// <summary>
        /// 表示オブジェ位置Ｘ
        /// </summary>
        public double positionX;

        /// <summary>
        /// 表示オブジェ位置Ｙ
        /// </summary>
        public double positionY;

        /// <summary>
        /// 表示オブジェ位置Ｚ
        /// </summary>
        public double positionZ;

        /// <summary>
        /// 表示オブジェ拡大率Ｘ
        /// </summary>
        public double scaleX;

        /// <summary>
        /// 表示オブジェ拡大率Ｙ
        /// </summary>
        public double scaleY;

        /// <summary>
        /// 表示オブジェ拡大率Ｚ
        /// </summary>
        public double scaleZ;

        /// <summary>
        /// 表示オブジェ回転角度Ｘ
        /// </summary>
        public double rotationX;

        /// <summary>
        /// 表示オブジェ回転角度Ｙ
        /// </summary>
        public double rotationY;

        /// <summary>
        /// 表示オブジェ回転角度Ｚ
        /// </summary>
        public double rotationZ;

        /// <summary>
        /// タイムライン開始区分
        /// （１＝指定なし、２＝フロー開始のグループから再生開始からの秒数、３＝フロー開始のグループから再生開始まで戻った秒数、４＝日時指定、５＝月日指定　毎年指定日になったら開催　例）5日2時：5日の2時になったら開催される、
        /// </summary>
        public int timelineStartDiv;

        /// <summary>
        /// タイムライン開始指定日
        /// </summary>
        public int timelineStartDate;

        /// <summary>
        /// タイムライン終了区分
        /// （１＝指定なし、２＝フロー開始のグループから再生開始からの秒数、３＝フロー開始のグループから再生開始まで戻った秒数、４＝日時指定、５＝月日指定　毎年指定日になったら開催　例）5日2時：5日の2時になったら開催される、
        /// </summary>
        public int timelineEndDiv;

        /// <summary>
        /// タイムライン終了指定日
        /// </summary>
        public int timelineEndDate;

        /// <summary>
        /// タイムライン開始エフェクト区分
        /// （１＝なし、２＝フェードイン）
        /// </summary>
        public int timelineStartEffectDiv;

        /// <summary>
        /// タイムライン終了エフェクト区分
        /// （１＝なし、２＝フェードアウト、３＝最後の再生位置で停止）
        /// </summary>
        public int timelineEndEffectDiv;

        /// <summary>
        /// タイムラインループ区分
        /// （１＝なし、２＝あり）
        /// </summary>
        public int timelineLoopDiv;

        /// <summary>
        /// 表示オブジェ位置偏差Ｘ
        /// </summary>
        public double positionXOffset;

        /// <summary>
        /// 表示オブジェ位置偏差Ｙ
        /// </summary>
        public double positionYOffset;

        /// <summary>
        /// 表示オブジェ位置偏差Ｚ
        /// </summary>
        public double positionZOffset;

        /// <summary>
        /// 透過率
        /// </summary>
        public int alpha;

        /// <summary>
        /// 音声区分
        /// （１＝音声なし、２＝音声あり）
        /// </summary>
        public int soundDiv;

        /// <summary>
        /// 音声サイズ
        /// </summary>
        public int soundSize;

        /// <summary>
        /// シーンメディアダウンロード終了チェックフラグ
        /// </summary>
        public bool g_downloadCompleteSceneMediaFlag;


        /// <summary>
        /// シーンメディア音声ダウンロード終了チェックフラグ
        /// </summary>
        public bool g_downloadCompleteSceneMediaSoundFlag;

        /// <summary>
        /// 閲覧チェック対象区分
        /// （１＝座標移動、２＝タップエリア、３＝特定メディア再生）
        /// </summary>
        public int watchCheckingTargetDiv;

        /// <summary>
        /// 閲覧チェック方法区分
        /// （１＝指定座標位置＋カメラ、２＝２Dメディアエリア内、３＝開始メディア再生開始、４＝指定メディア再生開始、５＝全メディア再生開始）
        /// </summary>
        public int watchCheckingMethodDiv;

        /// <summary>
        /// 閲覧チェック回数
        /// （１～）
        /// </summary>
        public int watchCheckingCount;

        /// <summary>
        /// Leaves every field at its default of 0, 0.0 or false, so any field the DAO mapping does
        /// not set keeps that value.
        /// </summary>
        public DbProcessArImageImageContentsSceneMedia()
        {
        }

        /// <summary>
        /// Every object in one findByContentsId result returns the same value here, because the
        /// query filters on contents_id equal to the requested ID.
        /// </summary>
        public int getContentsId()
        {
            return contentsId;
        }

        /// <summary>
        /// The DAO queries have no ORDER BY, so a returned list is not guaranteed to be in
        /// ascending order of this number.
        /// </summary>
        public int getContentsDetailNo()
        {
            return contentsDetailNo;
        }

        /// <summary>
        /// Returns the raw stored code; nothing here maps it to named values or rejects codes
        /// outside the documented ones.
        /// </summary>
        public int getMediaDiv()
        {
            return mediaDiv;
        }

        /// <summary>
        /// The DAO reads this with Convert.ToInt32, so a stored size beyond the Int32 range throws
        /// OverflowException during mapping instead of reaching this field.
        /// </summary>
        public int getMediaSize()
        {
            return mediaSize;
        }

        public int getAlphaDiv()
        {
            return alphaDiv;
        }

        /// <summary>
        /// The three colour components are separate ints with no clamp, so a value such as 300 or
        /// -1 is kept as is.
        /// </summary>
        public int getAlphaColorR()
        {
            return alphaColorR;
        }

        public int getAlphaColorG()
        {
            return alphaColorG;
        }

        public int getAlphaColorB()
        {
            return alphaColorB;
        }

        public double getPositionX()
        {
            return positionX;
        }

        public double getPositionY()
        {
            return positionY;
        }

        public double getPositionZ()
        {
            return positionZ;
        }

        /// <summary>
        /// No default of 1 is applied: an instance built with the constructor alone reports scale 0
        /// on every axis until a setter runs.
        /// </summary>
        public double getScaleX()
        {
            return scaleX;
        }

        public double getScaleY()
        {
            return scaleY;
        }

        public double getScaleZ()
        {
            return scaleZ;
        }

        /// <summary>
        /// Rotation is returned as stored with no normalisation, so 370 stays 370 rather than
        /// becoming 10.
        /// </summary>
        public double getRotationX()
        {
            return rotationX;
        }

        public double getRotationY()
        {
            return rotationY;
        }

        public double getRotationZ()
        {
            return rotationZ;
        }

        /// <summary>
        /// The start code and timelineStartDate are independent fields; setting one never changes
        /// the other, so callers must keep them consistent.
        /// </summary>
        public int getTimelineStartDiv()
        {
            return timelineStartDiv;
        }

        /// <summary>
        /// Kept as an int, not a DateTime; how to read it depends on the start code, and that
        /// reading is left to the caller.
        /// </summary>
        public int getTimelineStartDate()
        {
            return timelineStartDate;
        }

        public int getTimelineEndDiv()
        {
            return timelineEndDiv;
        }

        public int getTimelineEndDate()
        {
            return timelineEndDate;
        }

        public int getTimelineStartEffectDiv()
        {
            return timelineStartEffectDiv;
        }

        public int getTimelineEndEffectDiv()
        {
            return timelineEndEffectDiv;
        }

        public int getTimelineLoopDiv()
        {
            return timelineLoopDiv;
        }

        /// <summary>
        /// The offset is kept apart from positionX; nothing in this class adds the two together, so
        /// a caller wanting the combined placement must add them itself.
        /// </summary>
        public double getPositionXOffset()
        {
            return positionXOffset;
        }

        public double getPositionYOffset()
        {
            return positionYOffset;
        }

        public double getPositionZOffset()
        {
            return positionZOffset;
        }

        public int getAlpha()
        {
            return alpha;
        }

        public int getSoundDiv()
        {
            return soundDiv;
        }

        public int getSoundSize()
        {
            return soundSize;
        }

        /// <summary>
        /// The DAO mapping never sets this flag, so it reads false on every freshly mapped row.
        /// </summary>
        public bool getG_downloadCompleteSceneMediaFlag()
        {
            return g_downloadCompleteSceneMediaFlag;
        }

        public bool getG_downloadCompleteSceneMediaSoundFlag()
        {
            return g_downloadCompleteSceneMediaSoundFlag;
        }

        public int getWatchCheckingTargetDiv()
        {
            return watchCheckingTargetDiv;
        }

        public int getWatchCheckingMethodDiv()
        {
            return watchCheckingMethodDiv;
        }

        /// <summary>
        /// A fresh instance holds 0 here even though the documented range starts at 1, and the
        /// setter accepts any int.
        /// </summary>
        public int getWatchCheckingCount()
        {
            return watchCheckingCount;
        }

        /// <summary>
        /// The DAO passes Convert.ToInt32 of the contents_id column; a NULL column fails in that
        /// conversion with InvalidCastException before this setter is reached.
        /// </summary>
        public void setContentsId (int value)
        {
        contentsId = value;
        }

        public void setContentsDetailNo (int value)
        {
        contentsDetailNo = value;
        }

        public void setMediaDiv (int value)
        {
        mediaDiv = value;
        }

        public void setMediaSize (int value)
        {
        mediaSize = value;
        }

        public void setAlphaDiv (int value)
        {
        alphaDiv = value;
        }

        public void setAlphaColorR (int value)
        {
        alphaColorR = value;
        }

        public void setAlphaColorG (int value)
        {
        alphaColorG = value;
        }

        public void setAlphaColorB (int value)
        {
        alphaColorB = value;
        }

        /// <summary>
        /// The setters assign without validation, so NaN or infinite doubles are stored unchanged.
        /// </summary>
        public void setPositionX (double value)
        {
        positionX = value;
        }

        public void setPositionY (double value)
        {
        positionY = value;
        }

        public void setPositionZ (double value)
        {
        positionZ = value;
        }

        public void setScaleX (double value)
        {
        scaleX = value;
        }

        public void setScaleY (double value)
        {
        scaleY = value;
        }

        public void setScaleZ (double value)
        {
        scaleZ = value;
        }

        public void setRotationX (double value)
        {
        rotationX = value;
        }

        public void setRotationY (double value)
        {
        rotationY = value;
        }

        public void setRotationZ (double value)
        {
        rotationZ = value;
        }

        /// <summary>
        /// The DAO sets this before the start date, but the order does not matter because neither
        /// setter reads the other field.
        /// </summary>
        public void setTimelineStartDiv (int value)
        {
        timelineStartDiv = value;
        }

        public void setTimelineStartDate (int value)
        {
        timelineStartDate = value;
        }

        public void setTimelineEndDiv (int value)
        {
        timelineEndDiv = value;
        }

        public void setTimelineEndDate (int value)
        {
        timelineEndDate = value;
        }

        public void setTimelineStartEffectDiv (int value)
        {
        timelineStartEffectDiv = value;
        }

        public void setTimelineEndEffectDiv (int value)
        {
        timelineEndEffectDiv = value;
        }

        public void setTimelineLoopDiv (int value)
        {
        timelineLoopDiv = value;
        }

        public void setPositionXOffset (double value)
        {
        positionXOffset = value;
        }

        public void setPositionYOffset (double value)
        {
        positionYOffset = value;
        }

        public void setPositionZOffset (double value)
        {
        positionZOffset = value;
        }

        public void setAlpha (int value)
        {
        alpha = value;
        }

        public void setSoundDiv (int value)
        {
        soundDiv = value;
        }

        public void setSoundSize (int value)
        {
        soundSize = value;
        }

        /// <summary>
        /// No DAO query fills this field, so it changes only through this setter or a direct write
        /// to the public field.
        /// </summary>
        public void setG_downloadCompleteSceneMediaFlag (bool value)
        {
        g_downloadCompleteSceneMediaFlag = value;
        }

        public void setG_downloadCompleteSceneMediaSoundFlag (bool value)
        {
        g_downloadCompleteSceneMediaSoundFlag = value;
        }

        public void setWatchCheckingTargetDiv (int value)
        {
        watchCheckingTargetDiv = value;
        }

        public void setWatchCheckingMethodDiv (int value)
        {
        watchCheckingMethodDiv = value;
        }

        /// <summary>
        /// The last setter the DAO calls for each row, after the watch target and method codes; the
        /// row is added to the list right after.
        /// </summary>
        public void setWatchCheckingCount (int value)
        {
        watchCheckingCount = value;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every field is an int, double or bool, so the copy
        /// shares no references with the original, and changing one afterward leaves the other
        /// untouched.
        /// </summary>
        public object Clone()
        {
             // The result is typed object, so callers must cast it back to this class.
             return MemberwiseClone();
        }

}
