/*
 * Holds one image-content record: its name and display text, contact details, a hashtag,
 * snapshot-insert settings, group and download priority, publish start and end codes with their
 * DateTime values, insert and last-update times, a delete code, the AR sensing image size, and
 * download, play, viewing-check and marker settings. It is a plain holder. The constructor leaves
 * every field at its default, and each get and set pair reads or writes one public field without
 * checks or conversion. Unlike the scene-media class, it has no Clone, so copying one means
 * setting each field on a new instance.
 */
using System;

/// <summary>
/// Dbイメージコンテンツデータ
/// </summary>
public class DbProcessServiceDownloadImageContents
{

        /// <summary>
        /// コンテンツＩＤ
        /// </summary>
        public int contentsId;

        /// <summary>
        /// コンテンツ名称
        /// </summary>
        public string contentsName;

        /// <summary>
        /// コンテンツ一覧アイコン画像サイズ
        /// </summary>
        public int contentsIconPictureSize;

        /// <summary>
        /// 表示タイトル
        /// </summary>
        public string displayTitle;

        /// <summary>
        /// 表示テロップ
        /// </summary>
        public string displayTelop;

        /// <summary>
        /// 情報タイトル
        /// </summary>
        public string infomationTitle;

        /// <summary>
        /// 情報テキスト
        /// </summary>
        public string infomationNote;

        /// <summary>
        /// Twitterハッシュタグ
        /// </summary>
        public string twitterHashtag;

        /// <summary>
        /// 写真スナップスショット挿入区分
        /// </summary>
        public int snapshotPictureInsertDiv;

        /// <summary>
        /// 写真スナップショット挿入文字
        /// （文字列に含まれる任意箇所に含まれている場合撮影権限を付与する文言）
        /// </summary>
        public string snapshotPictureInsertWord;

        /// <summary>
        /// 写真スナップショット挿入画像サイズ
        /// </summary>
        public int snapshotPictureInsertPictureSize;

        /// <summary>
        /// 電話番号
        /// </summary>
        public string tel;

        /// <summary>
        /// ＷＥＢＵＲＬ
        /// </summary>
        public string web;

        /// <summary>
        /// コンテンツグループＩＤ
        /// </summary>
        public int contentsGroupId;

        /// <summary>
        /// ダウンロード優先度
        /// </summary>
        public int downloadPriority;

        /// <summary>
        /// 公開開始日時区分
        /// （１＝指定なし、２＝年月日時刻指定 以降は公開で指定、３＝年月日時刻指定 以降は非公開で指定　例）2015/06/20 13:40　以降は非公開、）
        /// </summary>
        public int publishStartDateDiv;

        /// <summary>
        /// 公開開始日時
        /// </summary>
        public System.DateTime publishStartDate;

        /// <summary>
        /// 公開終了日時区分
        /// （１＝指定なし、２＝年月日時刻指定 以降は公開で指定、３＝年月日時刻指定 以降は非公開で指定　例）2015/06/20 13:40　以降は非公開、）
        /// </summary>
        public int publishEndDateDiv;

        /// <summary>
        /// 公開終了日時
        /// </summary>
        public System.DateTime publishEndDate;

        /// <summary>
        /// DateTime is a value type, so an instance that never has this set reports
        /// DateTime.MinValue (year 1) rather than null.
        /// </summary>
        public System.DateTime insertDate;

        /// <summary>
        /// 最終更新日時
        /// </summary>
        public System.DateTime lastUpdateDate;

        /// <summary>
        /// 削除区分
        /// </summary>
        public int deleteDiv;

        /// <summary>
        /// ＡＲ撮影画像横幅
        /// </summary>
        public int sensingImageWidth;

        /// <summary>
        /// ＡＲ撮影画像高さ
        /// </summary>
        public int sensingImageHeight;

        /// <summary>
        /// ダウンロード区分
        /// </summary>
        public int downloadDiv;

        /// <summary>
        /// 再生区分
        /// </summary>
        public int playDiv;

        /// <summary>
        /// 閲覧チェック区分
        /// </summary>
        public int watchCheckingDiv;

        /// <summary>
        /// マーカーから閲覧可能な状態で表示するか否か
        /// （１＝しない、２＝する）
        /// </summary>
        public int markerViewDiv;

        /// <summary>
        /// マーカーから閲覧可能な状態が発生して良いマーカー数
        /// </summary>
        public int markerCount;

        /// <summary>
        /// Strings start as null and DateTimes as DateTime.MinValue, so getters such as getWeb or
        /// getPublishStartDate return those until a setter runs.
        /// </summary>
        public DbProcessServiceDownloadImageContents()
        {
        }

        public int getContentsId()
        {
            return contentsId;
        }

        public string getContentsName()
        {
            return contentsName;
        }

        /// <summary>
        /// Only a size number is kept here; the icon image itself is not held by this class.
        /// </summary>
        public int getContentsIconPictureSize()
        {
            return contentsIconPictureSize;
        }

        public string getDisplayTitle()
        {
            return displayTitle;
        }

        public string getDisplayTelop()
        {
            return displayTelop;
        }

        public string getInfomationTitle()
        {
            return infomationTitle;
        }

        public string getInfomationNote()
        {
            return infomationNote;
        }

        public string getTwitterHashtag()
        {
            return twitterHashtag;
        }

        /// <summary>
        /// Returns the stored code unchanged; no values are documented or enforced by this class.
        /// </summary>
        public int getSnapshotPictureInsertDiv()
        {
            return snapshotPictureInsertDiv;
        }

        /// <summary>
        /// Returned unchanged. Any search for this word inside another string, as the field comment
        /// describes, has to be done by the caller.
        /// </summary>
        public string getSnapshotPictureInsertWord()
        {
            return snapshotPictureInsertWord;
        }

        public int getSnapshotPictureInsertPictureSize()
        {
            return snapshotPictureInsertPictureSize;
        }

        /// <summary>
        /// Phone number and web address are plain strings with no format check, and either may be
        /// null on a fresh instance.
        /// </summary>
        public string getTel()
        {
            return tel;
        }

        public string getWeb()
        {
            return web;
        }

        public int getContentsGroupId()
        {
            return contentsGroupId;
        }

        /// <summary>
        /// Only a number; nothing in this class sorts or compares records by it.
        /// </summary>
        public int getDownloadPriority()
        {
            return downloadPriority;
        }

        /// <summary>
        /// This code decides whether publishStartDate matters. With code 1 the date field still
        /// holds whatever was last set, or DateTime.MinValue.
        /// </summary>
        public int getPublishStartDateDiv()
        {
            return publishStartDateDiv;
        }

        /// <summary>
        /// Returns a copy of the DateTime struct, so changing the result never alters the stored
        /// field.
        /// </summary>
        public System.DateTime getPublishStartDate()
        {
            return publishStartDate;
        }

        public int getPublishEndDateDiv()
        {
            return publishEndDateDiv;
        }

        public System.DateTime getPublishEndDate()
        {
            return publishEndDate;
        }

        public System.DateTime getInsertDate()
        {
            return insertDate;
        }

        public System.DateTime getLastUpdateDate()
        {
            return lastUpdateDate;
        }

        /// <summary>
        /// Nothing in this class hides or filters a record based on this code; the getters return
        /// the same data whatever its value.
        /// </summary>
        public int getDeleteDiv()
        {
            return deleteDiv;
        }

        /// <summary>
        /// Width and height are separate ints. For example, 640 by 480 gives an aspect ratio of
        /// 1.33 only when divided in floating point; integer division gives 1.
        /// </summary>
        public int getSensingImageWidth()
        {
            return sensingImageWidth;
        }

        public int getSensingImageHeight()
        {
            return sensingImageHeight;
        }

        public int getDownloadDiv()
        {
            return downloadDiv;
        }

        public int getPlayDiv()
        {
            return playDiv;
        }

        public int getWatchCheckingDiv()
        {
            return watchCheckingDiv;
        }

        /// <summary>
        /// The documented codes 1 and 2 are not enforced, so a fresh instance reports 0, which is
        /// neither.
        /// </summary>
        public int getMarkerViewDiv()
        {
            return markerViewDiv;
        }

        /// <summary>
        /// An int with no lower bound checked here, so zero or negative counts are stored as given.
        /// </summary>
        public int getMarkerCount()
        {
            return markerCount;
        }

        /// <summary>
        /// Like every setter here, this assigns the field directly, with no side effects on other
        /// fields.
        /// </summary>
        public void setContentsId (int value)
        {
        contentsId = value;
        }

        public void setContentsName (string value)
        {
        contentsName = value;
        }

        public void setContentsIconPictureSize (int value)
        {
        contentsIconPictureSize = value;
        }

        public void setDisplayTitle (string value)
        {
        displayTitle = value;
        }

        public void setDisplayTelop (string value)
        {
        displayTelop = value;
        }

        public void setInfomationTitle (string value)
        {
        infomationTitle = value;
        }

        public void setInfomationNote (string value)
        {
        infomationNote = value;
        }

        public void setTwitterHashtag (string value)
        {
        twitterHashtag = value;
        }

        public void setSnapshotPictureInsertDiv (int value)
        {
        snapshotPictureInsertDiv = value;
        }

        public void setSnapshotPictureInsertWord (string value)
        {
        snapshotPictureInsertWord = value;
        }

        public void setSnapshotPictureInsertPictureSize (int value)
        {
        snapshotPictureInsertPictureSize = value;
        }

        public void setTel (string value)
        {
        tel = value;
        }

        public void setWeb (string value)
        {
        web = value;
        }

        public void setContentsGroupId (int value)
        {
        contentsGroupId = value;
        }

        public void setDownloadPriority (int value)
        {
        downloadPriority = value;
        }

        public void setPublishStartDateDiv (int value)
        {
        publishStartDateDiv = value;
        }

        /// <summary>
        /// Stores the value with whatever DateTime.Kind it carries; no conversion to local or UTC
        /// time is done.
        /// </summary>
        public void setPublishStartDate (System.DateTime value)
        {
        publishStartDate = value;
        }

        public void setPublishEndDateDiv (int value)
        {
        publishEndDateDiv = value;
        }

        public void setPublishEndDate (System.DateTime value)
        {
        publishEndDate = value;
        }

        /// <summary>
        /// Insert and last-update times are set independently, so nothing here keeps lastUpdateDate
        /// from being earlier than insertDate.
        /// </summary>
        public void setInsertDate (System.DateTime value)
        {
        insertDate = value;
        }

        public void setLastUpdateDate (System.DateTime value)
        {
        lastUpdateDate = value;
        }

        public void setDeleteDiv (int value)
        {
        deleteDiv = value;
        }

        public void setSensingImageWidth (int value)
        {
        sensingImageWidth = value;
        }

        public void setSensingImageHeight (int value)
        {
        sensingImageHeight = value;
        }

        public void setDownloadDiv (int value)
        {
        downloadDiv = value;
        }

        public void setPlayDiv (int value)
        {
        playDiv = value;
        }

        public void setWatchCheckingDiv (int value)
        {
        watchCheckingDiv = value;
        }

        public void setMarkerViewDiv (int value)
        {
        markerViewDiv = value;
        }

        /// <summary>
        /// The final setter; like the others, it accepts any int, including values beyond what the
        /// marker view code allows.
        /// </summary>
        public void setMarkerCount (int value)
        {
        markerCount = value;
        }

}
