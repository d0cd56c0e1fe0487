/*
 * Holds one row of the image_contents table as mutable public fields with get/set pairs, plus
 * extra state that the database does not supply. DbProcessArImageImageContentsDaoImpl builds one
 * object per row by calling one setter per selected column. It leaves the two download flags and
 * the scene media list at false and null, so whoever uses the object must fill them. Every getter
 * and setter reads or writes its field directly with no checks, so a field and its accessors are
 * interchangeable. Clone returns a shallow copy through ICloneable.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 表示_コンテンツ
/// </summary>
public class DbProcessArImageImageContents : System.ICloneable
{
    /// <summary>
    /// Key of the row. The DAO reads it from contents_id with Convert.ToInt32, so a NULL in that
    /// column throws InvalidCastException instead of leaving zero here.
    /// </summary>
    public int contentsId;
    /// <summary>
    /// Text fields such as this one are filled through Convert.ToString, which turns a database
    /// NULL into an empty string, so a loaded object holds empty text rather than null.
    /// </summary>
    public string contentsName;
    public int contentsIconPictureSize;
    public string displayTitle;
    public string displayTelop;
    public string infomationTitle;
    public string infomationNote;
    public string twitterHashtag;
    public int snapshotPictureInsertDiv;
    public string snapshotPictureInsertWord;
    public int snapshotPictureInsertPictureSize;
    public string tel;
    public string web;
    /// <summary>
    /// findByContentsGroupId filters on this column, so every object it returns carries the group
    /// id that was asked for. The id links this row to a DbProcessArImageImageContentsGroup.
    /// </summary>
    public int contentsGroupId;
    public int downloadPriority;
    public int publishStartDateDiv;
    /// <summary>
    /// Filled from an integer tick count that the DAO adds to DateTime's zero value. For example,
    /// 864000000000 ticks (one day in 100-nanosecond units) gives 0001-01-02 00:00 with
    /// DateTimeKind.Unspecified.
    /// </summary>
    public DateTime publishStartDate;
    public int publishEndDateDiv;
    public DateTime publishEndDate;
    public DateTime insertDate;
    public DateTime lastUpdateDate;
    /// <summary>
    /// On objects loaded by the DAO this is never 1, because both of its queries keep only rows
    /// where delete_div &lt;&gt; 1.
    /// </summary>
    public int deleteDiv;
    /** DLされているかアイコンのフラグ */
    public bool g_downloadCompleteIconFlag;
    /** DLされているかスナップショット動画のフラグ */
    public bool g_downloadCompleteSnapshotFlag;
    /** 再生リストシーンメディア */
    public List<DbProcessArImageImageContentsSceneMedia> g_sceneMediaList;
    /** センシング時の撮影画像サイズの横(複数あると解析が重たいので強制的に1パターンのみ解析させる)*/
    public int sensingImageWidth;
    /** センシング時の撮影画像サイズの縦(複数あると解析が重たいので強制的に1パターンのみ解析させる)*/
    public int sensingImageHeight;
    /** 端末にDL保存する画像・動画数  1:全部DL	2:指定した数をDL*/
    public int downloadDiv;
    /** アダプテーション  1：配信終了までループ		2：表示回数		3：表示回数後、非稼働  4:再生時間を見せたら消える  5：表示回数の合計*/
    public int playDiv;
    /** 動画・画像数の合計数チェックするかどうか 0:しない	1:動画・画像数分の表示回数をみたら非稼働が必要 */
    public int watchCheckingDiv;
    /** 表示位置タイプ */
    public int markerViewDiv;
    /** 動画・画像数の合計数 */
    public int markerCount;
    // Getter
    public int getContentsId() { return this.contentsId; }
    public String getContentsName() { return this.contentsName; }
    public int getContentsIconPictureSize() { return this.contentsIconPictureSize; }
    public String getDisplayTitle() { return this.displayTitle; }
    public String getDisplayTelop() { return this.displayTelop; }
    public String getInfomationTitle() { return this.infomationTitle; }
    public String getInfomationNote() { return this.infomationNote; }
    public String getTwitterHashtag() { return this.twitterHashtag; }
    public int getSnapshotPictureInsertDiv() { return this.snapshotPictureInsertDiv; }
    public String getSnapshotPictureInsertWord() { return this.snapshotPictureInsertWord; }
    public int getSnapshotPictureInsertPictureSize() { return this.snapshotPictureInsertPictureSize; }
    public String getTel() { return this.tel; }
    public String getWeb() { return this.web; }
    public int getContentsGroupId() { return this.contentsGroupId; }
    public int getDownloadPriority() { return this.downloadPriority; }
    public int getPublishStartDateDiv() { return this.publishStartDateDiv; }
    public DateTime getPublishStartDate() { return this.publishStartDate; }
    public int getPublishEndDateDiv() { return this.publishEndDateDiv; }
    public DateTime getPublishEndDate() { return this.publishEndDate; }
    public DateTime getInsertDate() { return this.insertDate; }
    public DateTime getLastUpdateDate() { return this.lastUpdateDate; }
    public int getDeleteDiv() { return this.deleteDiv; }
    public bool getG_downloadCompleteIconFlag() { return this.g_downloadCompleteIconFlag; }
    public bool getG_downloadCompleteSnapshotFlag() { return this.g_downloadCompleteSnapshotFlag; }
    /// <summary>
    /// Returns the list reference itself, so adding to or clearing the result also changes this
    /// object's scene media.
    /// </summary>
    public List<DbProcessArImageImageContentsSceneMedia> getG_sceneMediaList() { return this.g_sceneMediaList; }
    public int getSensingImageWidth() { return this.sensingImageWidth; }
    public int getSensingImageHeight() { return this.sensingImageHeight; }
    public int getDownloadDiv() { return this.downloadDiv; }
    public int getPlayDiv() { return this.playDiv; }
    public int getWatchCheckingDiv() { return this.watchCheckingDiv; }
    public int getMarkerViewDiv() { return this.markerViewDiv; }
    public int getMarkerCount() { return this.markerCount; }
    // Setter
    public void setContentsId(int value) { this.contentsId = value; }
    public void setContentsName(String value) { this.contentsName = value; }
    public void setContentsIconPictureSize(int value) { this.contentsIconPictureSize = value; }
    public void setDisplayTitle(String value) { this.displayTitle = value; }
    public void setDisplayTelop(String value) { this.displayTelop = value; }
    public void setInfomationTitle(String value) { this.infomationTitle = value; }
    public void setInfomationNote(String value) { this.infomationNote = value; }
    public void setTwitterHashtag(String value) { this.twitterHashtag = value; }
    public void setSnapshotPictureInsertDiv(int value) { this.snapshotPictureInsertDiv = value; }
    public void setSnapshotPictureInsertWord(String value) { this.snapshotPictureInsertWord = value; }
    public void setSnapshotPictureInsertPictureSize(int value) { this.snapshotPictureInsertPictureSize = value; }
    public void setTel(String value) { this.tel = value; }
    public void setWeb(String value) { this.web = value; }
    public void setContentsGroupId(int value) { this.contentsGroupId = value; }
    public void setDownloadPriority(int value) { this.downloadPriority = value; }
    public void setPublishStartDateDiv(int value) { this.publishStartDateDiv = value; }
    public void setPublishStartDate(DateTime value) { this.publishStartDate = value; }
    public void setPublishEndDateDiv(int value) { this.publishEndDateDiv = value; }
    public void setPublishEndDate(DateTime value) { this.publishEndDate = value; }
    public void setInsertDate(DateTime value) { this.insertDate = value; }
    public void setLastUpdateDate(DateTime value) { this.lastUpdateDate = value; }
    public void setDeleteDiv(int value) { this.deleteDiv = value; }
    public void setG_downloadCompleteIconFlag(bool value) { this.g_downloadCompleteIconFlag = value; }
    public void setG_downloadCompleteSnapshotFlag(bool value) { this.g_downloadCompleteSnapshotFlag = value; }
    /// <summary>
    /// Stores the caller's list without copying it, so later changes to that list show through this
    /// object and through any clone made from it.
    /// </summary>
    public void setG_sceneMediaList(List<DbProcessArImageImageContentsSceneMedia> value) { this.g_sceneMediaList = value; }
    public void setSensingImageWidth(int value) { this.sensingImageWidth = value; }
    public void setSensingImageHeight(int value) { this.sensingImageHeight = value; }
    public void setDownloadDiv(int value) { this.downloadDiv = value; }
    public void setPlayDiv(int value) { this.playDiv = value; }
    public void setWatchCheckingDiv(int value) { this.watchCheckingDiv = value; }
    public void setMarkerViewDiv(int value) { this.markerViewDiv = value; }
    public void setMarkerCount(int value) { this.markerCount = value; }
    // 複製
    public object Clone()
    {
        // MemberwiseClone copies each field value. The int, bool and DateTime fields become
        // independent in the copy, but g_sceneMediaList is the same list instance, so editing the
        // list through either object affects both.
        return this.MemberwiseClone();
    }
}
