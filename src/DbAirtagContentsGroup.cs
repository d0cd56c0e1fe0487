/// <summary>
/// Holds one content group record in public fields, each paired with a getter and setter that read
/// or write the field directly, with no checks or conversion, so code may use the fields or the
/// methods interchangeably.
/// </summary>
public class DbAirtagContentsGroup {

    /// <summary>
    /// An int field that was never set reads as 0, the same value a caller could store on purpose,
    /// so 0 alone doesn't show whether it was assigned.
    /// </summary>
    public int contentsGroupId;

    /// <summary>
    /// String fields start as null, not empty, until something is set, so readers should expect
    /// null.
    /// </summary>
    public string contentsGroupName;

    public int contentsGroupIconPictureSize;

    public string displayTitle;

    public string displayTelop;

    public string infomationTitle;

    public string infomationNote;

    public int serviceId;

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
    /// As a value type, this can't be null; before it is set it holds DateTime.MinValue.
    /// </summary>
    public System.DateTime publishStartDate;

    /// <summary>
    /// Stored apart from publishEndDate; setting one leaves the other as it was.
    /// </summary>
    public int publishEndDateDiv;

    public System.DateTime publishEndDate;

    /// <summary>
    /// Only stored here; nothing in this type fills it in when an object is created or changed.
    /// </summary>
    public System.DateTime insertDate;

    public System.DateTime lastUpdateDate;

    public int deleteDiv;

    public int activeDiv;

    /// <summary>
    /// Returns the field as it stands; for string fields this is the same reference the object
    /// holds.
    /// </summary>
    public int getContentsGroupId() {
        return contentsGroupId;
    }

    public string getContentsGroupName() {
        return contentsGroupName;
    }

    public int getContentsGroupIconPictureSize() {
        return contentsGroupIconPictureSize;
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

    public int getServiceId() {
        return serviceId;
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

    public int getBackToDiv() {
        return backToDiv;
    }

    public string getBackToAddress() {
        return backToAddress;
    }

    public string getTel() {
        return tel;
    }

    public string getWeb() {
        return web;
    }

    public int getPublishStartDateDiv() {
        return publishStartDateDiv;
    }

    public System.DateTime getPublishStartDate() {
        return publishStartDate;
    }

    public int getPublishEndDateDiv() {
        return publishEndDateDiv;
    }

    public System.DateTime getPublishEndDate() {
        return publishEndDate;
    }

    public System.DateTime getInsertDate() {
        return insertDate;
    }

    public System.DateTime getLastUpdateDate() {
        return lastUpdateDate;
    }

    public int getDeleteDiv() {
        return deleteDiv;
    }

    public int getActiveDiv() {
        return activeDiv;
    }

    /// <summary>
    /// Setters store the value as given; no range, null or length check happens here, so any rule
    /// on these values has to be kept by callers.
    /// </summary>
    public void setContentsGroupId(int value) {
        this.contentsGroupId = value;
    }

    public void setContentsGroupName(string value) {
        this.contentsGroupName = value;
    }

    public void setContentsGroupIconPictureSize(int value) {
        this.contentsGroupIconPictureSize = value;
    }

    public void setDisplayTitle(string value) {
        this.displayTitle = value;
    }

    public void setDisplayTelop(string value) {
        this.displayTelop = value;
    }

    public void setInfomationTitle(string value) {
        this.infomationTitle = value;
    }

    public void setInfomationNote(string value) {
        this.infomationNote = value;
    }

    public void setServiceId(int value) {
        this.serviceId = value;
    }

    public void setTwitterHashtag(string value) {
        this.twitterHashtag = value;
    }

    public void setSnapshotPictureInsertDiv(int value) {
        this.snapshotPictureInsertDiv = value;
    }

    public void setSnapshotPictureInsertWord(string value) {
        this.snapshotPictureInsertWord = value;
    }

    public void setSnapshotPictureInsertPictureSize(int value) {
        this.snapshotPictureInsertPictureSize = value;
    }

    public void setBackToDiv(int value) {
        this.backToDiv = value;
    }

    public void setBackToAddress(string value) {
        this.backToAddress = value;
    }

    public void setTel(string value) {
        this.tel = value;
    }

    public void setWeb(string value) {
        this.web = value;
    }

    public void setPublishStartDateDiv(int value) {
        this.publishStartDateDiv = value;
    }

    /// <summary>
    /// Changes only publishStartDate; publishStartDateDiv keeps its own value.
    /// </summary>
    public void setPublishStartDate(System.DateTime value) {
        this.publishStartDate = value;
    }

    public void setPublishEndDateDiv(int value) {
        this.publishEndDateDiv = value;
    }

    public void setPublishEndDate(System.DateTime value) {
        this.publishEndDate = value;
    }

    public void setInsertDate(System.DateTime value) {
        this.insertDate = value;
    }

    public void setLastUpdateDate(System.DateTime value) {
        this.lastUpdateDate = value;
    }

    public void setDeleteDiv(int value) {
        this.deleteDiv = value;
    }

    public void setActiveDiv(int value) {
        this.activeDiv = value;
    }
}
