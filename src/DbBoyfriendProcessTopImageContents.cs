/*
 * Carries one image_contents row as read by DbBoyfriendProcessTopImageContentsDaoImpl. That DAO
 * creates a new instance for each result row and fills every field through its setter. Each field
 * has a getter that returns it and a setter that stores the argument unchanged, and the public
 * fields can also be written directly. Nothing here checks values, so callers see exactly what the
 * DAO converted from the row.
 */
using System;

/// <summary>
/// Instances are never shared between rows, because each find method creates a new object for every
/// DataRow before adding it to the list it returns.
/// </summary>
public class DbBoyfriendProcessTopImageContents {
    /// <summary>
    /// Filled from contents_id. Objects returned by the DAO always carry a value from 1 through 7,
    /// because every query limits contents_id to that list.
    /// </summary>
    public int contentsId;
    /// <summary>
    /// String fields are filled through Convert.ToString on the column value, so they hold the text
    /// form of what the query returned.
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
    public int contentsGroupId;
    public int downloadPriority;
    public int publishStartDateDiv;
    /// <summary>
    /// The four DateTime fields are rebuilt from integer tick counts added to default(DateTime),
    /// with DateTimeKind.Unspecified. For example, 864000000000 ticks, which is one day in
    /// 100-nanosecond units, gives midnight on 0001-01-02.
    /// </summary>
    public DateTime publishStartDate;
    public int publishEndDateDiv;
    public DateTime publishEndDate;
    public DateTime insertDate;
    public DateTime lastUpdateDate;
    /// <summary>
    /// The DAO's queries skip rows whose delete_div compares equal to 1 in SQL.
    /// </summary>
    public int deleteDiv;
    public int sensingImageWidth;
    public int sensingImageHeight;
    public int downloadDiv;
    public int playDiv;
    /// <summary>
    /// Every object returned by findByWatchCheckingDiv1 comes from a row whose watch_checking_div
    /// compared equal to 1, since that query filters on it.
    /// </summary>
    public int watchCheckingDiv;
    public int markerViewDiv;
    /// <summary>
    /// Copied from marker_count as a plain int; no list of markers is held here.
    /// </summary>
    public int markerCount;

    /// <summary>
    /// Getters have no side effects and can be called in any order. An unset string returns null
    /// and an unset int returns 0.
    /// </summary>
    public int getContentsId() {
        return contentsId;
    }
    public string getContentsName() {
        return contentsName;
    }
    public int getContentsIconPictureSize() {
        return contentsIconPictureSize;
    }
    public string getDisplayTitle() {
        return displayTitle;
    }
    public string getDisplayTelop() {
        return displayTelop;
    }
    public string getInfomationTitle() {
        return infomationTitle;
    }
    public string getInfomationNote() {
        return infomationNote;
    }
    public string getTwitterHashtag() {
        return twitterHashtag;
    }
    public int getSnapshotPictureInsertDiv() {
        return snapshotPictureInsertDiv;
    }
    public string getSnapshotPictureInsertWord() {
        return snapshotPictureInsertWord;
    }
    public int getSnapshotPictureInsertPictureSize() {
        return snapshotPictureInsertPictureSize;
    }
    public string getTel() {
        return tel;
    }
    public string getWeb() {
        return web;
    }
    public int getContentsGroupId() {
        return contentsGroupId;
    }
    public int getDownloadPriority() {
        return downloadPriority;
    }
    public int getPublishStartDateDiv() {
        return publishStartDateDiv;
    }
    public DateTime getPublishStartDate() {
        return publishStartDate;
    }
    public int getPublishEndDateDiv() {
        return publishEndDateDiv;
    }
    public DateTime getPublishEndDate() {
        return publishEndDate;
    }
    public DateTime getInsertDate() {
        return insertDate;
    }
    public DateTime getLastUpdateDate() {
        return lastUpdateDate;
    }
    public int getDeleteDiv() {
        return deleteDiv;
    }
    public int getSensingImageWidth() {
        return sensingImageWidth;
    }
    public int getSensingImageHeight() {
        return sensingImageHeight;
    }
    public int getDownloadDiv() {
        return downloadDiv;
    }
    public int getPlayDiv() {
        return playDiv;
    }
    public int getWatchCheckingDiv() {
        return watchCheckingDiv;
    }
    public int getMarkerViewDiv() {
        return markerViewDiv;
    }
    public int getMarkerCount() {
        return markerCount;
    }


    /// <summary>
    /// Setters replace the field without checks, so a caller can store values the DAO's queries
    /// never return, such as a contents id outside 1 to 7.
    /// </summary>
    public void setContentsId(int value) {
        contentsId = value;
    }
    public void setContentsName(string value) {
        contentsName = value;
    }
    public void setContentsIconPictureSize(int value) {
        contentsIconPictureSize = value;
    }
    public void setDisplayTitle(string value) {
        displayTitle = value;
    }
    public void setDisplayTelop(string value) {
        displayTelop = value;
    }
    public void setInfomationTitle(string value) {
        infomationTitle = value;
    }
    public void setInfomationNote(string value) {
        infomationNote = value;
    }
    public void setTwitterHashtag(string value) {
        twitterHashtag = value;
    }
    public void setSnapshotPictureInsertDiv(int value) {
        snapshotPictureInsertDiv = value;
    }
    public void setSnapshotPictureInsertWord(string value) {
        snapshotPictureInsertWord = value;
    }
    public void setSnapshotPictureInsertPictureSize(int value) {
        snapshotPictureInsertPictureSize = value;
    }
    public void setTel(string value) {
        tel = value;
    }
    public void setWeb(string value) {
        web = value;
    }
    public void setContentsGroupId(int value) {
        contentsGroupId = value;
    }
    public void setDownloadPriority(int value) {
        downloadPriority = value;
    }
    public void setPublishStartDateDiv(int value) {
        publishStartDateDiv = value;
    }
    public void setPublishStartDate(DateTime value) {
        publishStartDate = value;
    }
    public void setPublishEndDateDiv(int value) {
        publishEndDateDiv = value;
    }
    public void setPublishEndDate(DateTime value) {
        publishEndDate = value;
    }
    public void setInsertDate(DateTime value) {
        insertDate = value;
    }
    public void setLastUpdateDate(DateTime value) {
        lastUpdateDate = value;
    }
    public void setDeleteDiv(int value) {
        deleteDiv = value;
    }
    public void setSensingImageWidth(int value) {
        sensingImageWidth = value;
    }
    public void setSensingImageHeight(int value) {
        sensingImageHeight = value;
    }
    public void setDownloadDiv(int value) {
        downloadDiv = value;
    }
    public void setPlayDiv(int value) {
        playDiv = value;
    }
    public void setWatchCheckingDiv(int value) {
        watchCheckingDiv = value;
    }
    public void setMarkerViewDiv(int value) {
        markerViewDiv = value;
    }
    public void setMarkerCount(int value) {
        markerCount = value;
    }

}
