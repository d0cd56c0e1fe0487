using System;

// エアタグDB
// エアタグ用コンテンツ情報Tableクラス
public class DbAirtagContents
{

    //コンテンツID
    public int contentsId;
    //コンテンツ名称
    public string contentsName;
    //コンテンツアイコン画像ダウンロード容量
    public int contentsIconPictureSize;
    //表示用タイトル
    public string displayTitle;
    //表示用テロップ
    public string displayTelop;
    //表示内容情報/タイトル
    public string infomationTitle;
    //表示内容情報/説明文
    public string infomationNote;
    //表示内容情報/住所
    public string infomationAddress;
    //緯度
    public double lat;
    //経度
    public double lng;
    //高度
    public double elevation;
    //タグカラー/R
    public int tagcolorR;
    //タグカラー/G
    public int tagcolorG;
    //タグカラー/B
    public int tagcolorB;
    //Twitterハッシュタグ
    public string twitterHashtag;
    //スナップ写真機能/表示文言埋め込み区分
    public int snapshotPictureInsertDiv;
    //スナップ写真機能/表示文言
    public string snapshotPictureInsertWord;
    //スナップ写真画像ダウンロード容量
    public int snapshotPictureInsertPictureSize;
    //参考情報/電話番号
    public string tel;
    //参考情報/WEBサイト
    public string web;
    //コンテンツグループID
    public int contentsGroupId;
    //配信優先度[-1が最優先]
    public int downloadPriority;
    //配信開始日時区分
    public int publishStartDateDiv;
    //配信開始日時
    public DateTime publishStartDate;
    //配信終了日時区分
    public int publishEndDateDiv;
    //配信終了日時
    public DateTime publishEndDate;
    //入力日時
    public DateTime insertDate;
    //最終更新日時
    public DateTime lastUpdateDate;
    //削除区分
    public int deleteDiv;

    /// <summary>
    /// Get method of contentsId
    /// </summary>
    /// <returns>contentsId</returns>
    public int getContentsId()
    {
        return this.contentsId;
    }

    /// <summary>
    /// Get method of contentsName
    /// </summary>
    /// <returns>contentsName</returns>
    public string getContentsName()
    {
        return this.contentsName;
    }

    /// <summary>
    /// Get method of contentsIconPictureSize
    /// </summary>
    /// <returns>contentsIconPictureSize</returns>
    public int getContentsIconPictureSize()
    {
        return this.contentsIconPictureSize;
    }

    /// <summary>
    /// Get method of displayTitle
    /// </summary>
    /// <returns>displayTitle</returns>
    public string getDisplayTitle()
    {
        return this.displayTitle;
    }

    /// <summary>
    /// Get method of displayTelop
    /// </summary>
    /// <returns>displayTelop</returns>
    public string getDisplayTelop()
    {
        return this.displayTelop;
    }

    /// <summary>
    /// Get method of infomationTitle
    /// </summary>
    /// <returns>infomationTitle</returns>
    public string getInfomationTitle()
    {
        return this.infomationTitle;
    }

    /// <summary>
    /// Get method of infomationNote
    /// </summary>
    /// <returns>infomationNote</returns>
    public string getInfomationNote()
    {
        return this.infomationNote;
    }

    /// <summary>
    /// Get method of infomationAddress
    /// </summary>
    /// <returns>infomationAddress</returns>
    public string getInfomationAddress()
    {
        return this.infomationAddress;
    }

    /// <summary>
    /// Get method of lat
    /// </summary>
    /// <returns>lat</returns>
    public double getLat()
    {
        return this.lat;
    }

    /// <summary>
    /// Get method of lng
    /// </summary>
    /// <returns>lng</returns>
    public double getLng()
    {
        return this.lng;
    }

    /// <summary>
    /// Get method of elevation
    /// </summary>
    /// <returns>elevation</returns>
    public double getElevation()
    {
        return this.elevation;
    }

    /// <summary>
    /// Get method of tagcolorR
    /// </summary>
    /// <returns>tagcolorR</returns>
    public int getTagcolorR()
    {
        return this.tagcolorR;
    }

    /// <summary>
    /// Get method of tagcolorG
    /// </summary>
    /// <returns>tagcolorG</returns>
    public int getTagcolorG()
    {
        return this.tagcolorG;
    }

    /// <summary>
    /// Get method of tagcolorB
    /// </summary>
    /// <returns>tagcolorB</returns>
    public int getTagcolorB()
    {
        return this.tagcolorB;
    }

    /// <summary>
    /// Get method of twitterHashtag
    /// </summary>
    /// <returns>twitterHashtag</returns>
    public string getTwitterHashtag()
    {
        return this.twitterHashtag;
    }

    /// <summary>
    /// Get method of snapshotPictureInsertDiv
    /// </summary>
    /// <returns>snapshotPictureInsertDiv</returns>
    public int getSnapshotPictureInsertDiv()
    {
        return this.snapshotPictureInsertDiv;
    }

    /// <summary>
    /// Get method of snapshotPictureInsertWord
    /// </summary>
    /// <returns>snapshotPictureInsertWord</returns>
    public string getSnapshotPictureInsertWord()
    {
        return this.snapshotPictureInsertWord;
    }

    /// <summary>
    /// Get method of snapshotPictureInsertPictureSize
    /// </summary>
    /// <returns>snapshotPictureInsertPictureSize</returns>
    public int getSnapshotPictureInsertPictureSize()
    {
        return this.snapshotPictureInsertPictureSize;
    }

    /// <summary>
    /// Get method of tel
    /// </summary>
    /// <returns>tel</returns>
    public string getTel()
    {
        return this.tel;
    }

    /// <summary>
    /// Get method of web
    /// </summary>
    /// <returns>web</returns>
    public string getWeb()
    {
        return this.web;
    }

    /// <summary>
    /// Get method of contentsGroupId
    /// </summary>
    /// <returns>contentsGroupId</returns>
    public int getContentsGroupId()
    {
        return this.contentsGroupId;
    }

    /// <summary>
    /// Get method of downloadPriority
    /// </summary>
    /// <returns>downloadPriority</returns>
    public int getDownloadPriority()
    {
        return this.downloadPriority;
    }

    /// <summary>
    /// Get method of publishStartDateDiv
    /// </summary>
    /// <returns>publishStartDateDiv</returns>
    public int getPublishStartDateDiv()
    {
        return this.publishStartDateDiv;
    }

    /// <summary>
    /// Get method of publishStartDate
    /// </summary>
    /// <returns>publishStartDate</returns>
    public DateTime getPublishStartDate()
    {
        return this.publishStartDate;
    }

    /// <summary>
    /// Get method of publishEndDateDiv
    /// </summary>
    /// <returns>publishEndDateDiv</returns>
    public int getPublishEndDateDiv()
    {
        return this.publishEndDateDiv;
    }

    /// <summary>
    /// Get method of publishEndDate
    /// </summary>
    /// <returns>publishEndDate</returns>
    public DateTime getPublishEndDate()
    {
        return this.publishEndDate;
    }

    /// <summary>
    /// Get method of insertDate
    /// </summary>
    /// <returns>insertDate</returns>
    public DateTime getInsertDate()
    {
        return this.insertDate;
    }

    /// <summary>
    /// Get method of lastUpdateDate
    /// </summary>
    /// <returns>lastUpdateDate</returns>
    public DateTime getLastUpdateDate()
    {
        return this.lastUpdateDate;
    }

    /// <summary>
    /// Get method of deleteDiv
    /// </summary>
    /// <returns>deleteDiv</returns>
    public int getDeleteDiv()
    {
        return this.deleteDiv;
    }

    /// <summary>
    /// Set method of contentsId
    /// </summary>
    /// <param name="value">contentsId Value to set</param>
    public void setContentsId(int value)
    {
        this.contentsId = value;
    }

    /// <summary>
    /// Set method of contentsName
    /// </summary>
    /// <param name="value">contentsName Value to set</param>
    public void setContentsName(string value)
    {
        this.contentsName = value;
    }

    /// <summary>
    /// Set method of contentsIconPictureSize
    /// </summary>
    /// <param name="value">contentsIconPictureSize Value to set</param>
    public void setContentsIconPictureSize(int value)
    {
        this.contentsIconPictureSize = value;
    }

    /// <summary>
    /// Set method of displayTitle
    /// </summary>
    /// <param name="value">displayTitle Value to set</param>
    public void setDisplayTitle(string value)
    {
        this.displayTitle = value;
    }

    /// <summary>
    /// Set method of displayTelop
    /// </summary>
    /// <param name="value">displayTelop Value to set</param>
    public void setDisplayTelop(string value)
    {
        this.displayTelop = value;
    }

    /// <summary>
    /// Set method of infomationTitle
    /// </summary>
    /// <param name="value">infomationTitle Value to set</param>
    public void setInfomationTitle(string value)
    {
        this.infomationTitle = value;
    }

    /// <summary>
    /// Set method of infomationNote
    /// </summary>
    /// <param name="value">infomationNote Value to set</param>
    public void setInfomationNote(string value)
    {
        this.infomationNote = value;
    }

    /// <summary>
    /// Set method of infomationAddress
    /// </summary>
    /// <param name="value">infomationAddress Value to set</param>
    public void setInfomationAddress(string value)
    {
        this.infomationAddress = value;
    }

    /// <summary>
    /// Set method of lat
    /// </summary>
    /// <param name="value">lat Value to set</param>
    public void setLat(double value)
    {
        this.lat = value;
    }

    /// <summary>
    /// Set method of lng
    /// </summary>
    /// <param name="value">lng Value to set</param>
    public void setLng(double value)
    {
        this.lng = value;
    }

    /// <summary>
    /// Set method of elevation
    /// </summary>
    /// <param name="value">elevation Value to set</param>
    public void setElevation(double value)
    {
        this.elevation = value;
    }

    /// <summary>
    /// Set method of tagcolorR
    /// </summary>
    /// <param name="value">tagcolorR Value to set</param>
    public void setTagcolorR(int value)
    {
        this.tagcolorR = value;
    }

    /// <summary>
    /// Set method of tagcolorG
    /// </summary>
    /// <param name="value">tagcolorG Value to set</param>
    public void setTagcolorG(int value)
    {
        this.tagcolorG = value;
    }

    /// <summary>
    /// Set method of tagcolorB
    /// </summary>
    /// <param name="value">tagcolorB Value to set</param>
    public void setTagcolorB(int value)
    {
        this.tagcolorB = value;
    }

    /// <summary>
    /// Set method of twitterHashtag
    /// </summary>
    /// <param name="value">twitterHashtag Value to set</param>
    public void setTwitterHashtag(string value)
    {
        this.twitterHashtag = value;
    }

    /// <summary>
    /// Set method of snapshotPictureInsertDiv
    /// </summary>
    /// <param name="value">snapshotPictureInsertDiv Value to set</param>
    public void setSnapshotPictureInsertDiv(int value)
    {
        this.snapshotPictureInsertDiv = value;
    }

    /// <summary>
    /// Set method of snapshotPictureInsertWord
    /// </summary>
    /// <param name="value">snapshotPictureInsertWord Value to set</param>
    public void setSnapshotPictureInsertWord(string value)
    {
        this.snapshotPictureInsertWord = value;
    }

    /// <summary>
    /// Set method of snapshotPictureInsertPictureSize
    /// </summary>
    /// <param name="value">snapshotPictureInsertPictureSize Value to set</param>
    public void setSnapshotPictureInsertPictureSize(int value)
    {
        this.snapshotPictureInsertPictureSize = value;
    }

    /// <summary>
    /// Set method of tel
    /// </summary>
    /// <param name="value">tel Value to set</param>
    public void setTel(string value)
    {
        this.tel = value;
    }

    /// <summary>
    /// Set method of web
    /// </summary>
    /// <param name="value">web Value to set</param>
    public void setWeb(string value)
    {
        this.web = value;
    }

    /// <summary>
    /// Set method of contentsGroupId
    /// </summary>
    /// <param name="value">contentsGroupId Value to set</param>
    public void setContentsGroupId(int value)
    {
        this.contentsGroupId = value;
    }

    /// <summary>
    /// Set method of downloadPriority
    /// </summary>
    /// <param name="value">downloadPriority Value to set</param>
    public void setDownloadPriority(int value)
    {
        // No range check is made; by the field comment -1 is the highest priority, so smaller
        // numbers come first.
        this.downloadPriority = value;
    }

    /// <summary>
    /// Set method of publishStartDateDiv
    /// </summary>
    /// <param name="value">publishStartDateDiv Value to set</param>
    public void setPublishStartDateDiv(int value)
    {
        this.publishStartDateDiv = value;
    }

    /// <summary>
    /// Set method of publishStartDate
    /// </summary>
    /// <param name="value">publishStartDate Value to set</param>
    public void setPublishStartDate(DateTime value)
    {
        // Stored with no check against publishEndDate, so callers must keep the start no later
        // than the end.
        this.publishStartDate = value;
    }

    /// <summary>
    /// Set method of publishEndDateDiv
    /// </summary>
    /// <param name="value">publishEndDateDiv Value to set</param>
    public void setPublishEndDateDiv(int value)
    {
        this.publishEndDateDiv = value;
    }

    /// <summary>
    /// Set method of publishEndDate
    /// </summary>
    /// <param name="value">publishEndDate Value to set</param>
    public void setPublishEndDate(DateTime value)
    {
        this.publishEndDate = value;
    }

    /// <summary>
    /// Set method of insertDate
    /// </summary>
    /// <param name="value">insertDate Value to set</param>
    public void setInsertDate(DateTime value)
    {
        this.insertDate = value;
    }

    /// <summary>
    /// Set method of lastUpdateDate
    /// </summary>
    /// <param name="value">lastUpdateDate Value to set</param>
    public void setLastUpdateDate(DateTime value)
    {
        this.lastUpdateDate = value;
    }

    /// <summary>
    /// Set method of deleteDiv
    /// </summary>
    /// <param name="value">deleteDiv Value to set</param>
    public void setDeleteDiv(int value)
    {
        // Setting this only changes the in-memory value; the record is written back only when a
        // DAO persists it.
        this.deleteDiv = value;
    }
}
