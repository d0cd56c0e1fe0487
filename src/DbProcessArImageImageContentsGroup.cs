/*
 * Holds one row of the image_contents_group table as public fields with get/set pairs that read
 * and write them without checks. DbProcessArImageImageContentsGroupDaoImpl creates one object per
 * row and fills every field from the column of the matching name. Contents rows point to a group
 * through contentsGroupId. It has no Clone and no fields outside the table.
 */
using System;

/// <summary>
/// 表示_コンテンツグループ
/// </summary>
public class DbProcessArImageImageContentsGroup
{
    /// <summary>
    /// Key of the group; it is the value that findByContentsGroupId on the contents DAO takes to
    /// fetch this group's contents.
    /// </summary>
    public int contentsGroupId;
    public string contentsGroupName;
    public int contentsGroupIconPictureSize;
    public string displayTitle;
    public string displayTelop;
    public string infomationTitle;
    public string infomationNote;
    /// <summary>
    /// findIsActive filters on this column, so every object it loads carries the service id that
    /// was requested.
    /// </summary>
    public int serviceId;
    public int playDiv;
    public string twitterHashtag;
    public int snapshotPictureInsertDiv;
    public string snapshotPictureInsertWord;
    public int snapshotPictureInsertPictureSize;
    public int backToDiv;
    public string backToAddress;
    public string tel;
    public string web;
    public int publishStartDateDiv;
    /// <summary>
    /// Like the other DateTime fields, this is loaded from an integer tick count added to
    /// DateTime's zero value, so a stored 0 comes back as DateTime.MinValue.
    /// </summary>
    public DateTime publishStartDate;
    public int publishEndDateDiv;
    public DateTime publishEndDate;
    public DateTime insertDate;
    public DateTime lastUpdateDate;
    /// <summary>
    /// Never 1 on objects from findIsActive, because its query keeps only rows where delete_div
    /// &lt;&gt; 1.
    /// </summary>
    public int deleteDiv;
    /// <summary>
    /// Always 1 on objects from findIsActive, whose query requires active_div = 1. Setting it
    /// changes only this object, not the table.
    /// </summary>
    public int activeDiv;
    public int sensingDataSize;
    // Getter
    public int getContentsGroupId() { return this.contentsGroupId; }
    /// <summary>
    /// Text getters such as this one return an empty string, not null, for a NULL column, because
    /// the DAO fills them through Convert.ToString.
    /// </summary>
    public String getContentsGroupName() { return this.contentsGroupName; }
    public int getContentsGroupIconPictureSize() { return this.contentsGroupIconPictureSize; }
    public String getDisplayTitle() { return this.displayTitle; }
    public String getDisplayTelop() { return this.displayTelop; }
    public String getInfomationTitle() { return this.infomationTitle; }
    public String getInfomationNote() { return this.infomationNote; }
    public int getServiceId() { return this.serviceId; }
    public int getPlayDiv() { return this.playDiv; }
    public String getTwitterHashtag() { return this.twitterHashtag; }
    public int getSnapshotPictureInsertDiv() { return this.snapshotPictureInsertDiv; }
    public String getSnapshotPictureInsertWord() { return this.snapshotPictureInsertWord; }
    public int getSnapshotPictureInsertPictureSize() { return this.snapshotPictureInsertPictureSize; }
    public int getBackToDiv() { return this.backToDiv; }
    public String getBackToAddress() { return this.backToAddress; }
    public String getTel() { return this.tel; }
    public String getWeb() { return this.web; }
    public int getPublishStartDateDiv() { return this.publishStartDateDiv; }
    public DateTime getPublishStartDate() { return this.publishStartDate; }
    public int getPublishEndDateDiv() { return this.publishEndDateDiv; }
    public DateTime getPublishEndDate() { return this.publishEndDate; }
    public DateTime getInsertDate() { return this.insertDate; }
    public DateTime getLastUpdateDate() { return this.lastUpdateDate; }
    public int getDeleteDiv() { return this.deleteDiv; }
    public int getActiveDiv() { return this.activeDiv; }
    public int getSensingDataSize() { return this.sensingDataSize; }
    // Setter
    public void setContentsGroupId(int value) { this.contentsGroupId = value; }
    /// <summary>
    /// Setters do no validation. The DAO calls them once per column while loading, and any value
    /// set later stays in memory only.
    /// </summary>
    public void setContentsGroupName(String value) { this.contentsGroupName = value; }
    public void setContentsGroupIconPictureSize(int value) { this.contentsGroupIconPictureSize = value; }
    public void setDisplayTitle(String value) { this.displayTitle = value; }
    public void setDisplayTelop(String value) { this.displayTelop = value; }
    public void setInfomationTitle(String value) { this.infomationTitle = value; }
    public void setInfomationNote(String value) { this.infomationNote = value; }
    public void setServiceId(int value) { this.serviceId = value; }
    public void setPlayDiv(int value) { this.playDiv = value; }
    public void setTwitterHashtag(String value) { this.twitterHashtag = value; }
    public void setSnapshotPictureInsertDiv(int value) { this.snapshotPictureInsertDiv = value; }
    public void setSnapshotPictureInsertWord(String value) { this.snapshotPictureInsertWord = value; }
    public void setSnapshotPictureInsertPictureSize(int value) { this.snapshotPictureInsertPictureSize = value; }
    public void setBackToDiv(int value) { this.backToDiv = value; }
    public void setBackToAddress(String value) { this.backToAddress = value; }
    public void setTel(String value) { this.tel = value; }
    public void setWeb(String value) { this.web = value; }
    public void setPublishStartDateDiv(int value) { this.publishStartDateDiv = value; }
    public void setPublishStartDate(DateTime value) { this.publishStartDate = value; }
    public void setPublishEndDateDiv(int value) { this.publishEndDateDiv = value; }
    public void setPublishEndDate(DateTime value) { this.publishEndDate = value; }
    public void setInsertDate(DateTime value) { this.insertDate = value; }
    public void setLastUpdateDate(DateTime value) { this.lastUpdateDate = value; }
    public void setDeleteDiv(int value) { this.deleteDiv = value; }
    public void setActiveDiv(int value) { this.activeDiv = value; }
    public void setSensingDataSize(int value) { this.sensingDataSize = value; }
}
