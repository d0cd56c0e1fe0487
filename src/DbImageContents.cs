/*
 * Holds one content record as plain values: identifiers, display and information text, picture
 * sizes, start and end dates with their Div values, insert and last-update timestamps, and counts.
 * Every field is public and has a get and a set method. These methods read or write the field
 * directly, with no check or conversion, so code can use either the field or the method and see
 * the same value. The constructor fills nothing in, so the caller sets each value after creating
 * the object.
 */
using System;

public class DbImageContents
{
	/// <summary>
	/// Fields are public, so code can write them directly without the setters. Because the setters
	/// only assign, both ways give the same result.
	/// </summary>
	public int contentsId;                                         //コンテンツＩＤ
	public string contentsName;                                    //コンテンツ名
	public int contentsIconPictureSize;                            //コンテンツサムネイルサイズ
	/// <summary>
	/// String fields stay null, not empty, until something sets them. Code that reads them before
	/// that must allow for null.
	/// </summary>
	public string displayTitle;                                    //表示タイトル
	public string displayTelop;                                    //表示テロップ
	public string infomationTitle;                                 //情報タイトル
	public string infomationNote;                                  //情報内容
	public string twitterHashtag;                                  //twitterハッシュタグ
	/// <summary>
	/// Int fields stay 0 until set, so a 0 here looks the same as a value that was never assigned.
	/// </summary>
	public int snapshotPictureInsertDiv;                           //撮影画像合成区分
	public string snapshotPictureInsertWord;                       //撮影画像合成キーワード
	public int snapshotPictureInsertPictureSize;                   //撮影画像合成画像サイズ
	public string tel;                                             //電話番号
	public string web;                                             //Webサイト
	public int contentsGroupId;                                    //コンテンツグループＩＤ
	public int downloadPriority;                                   //ダウンロード優先度
	public int publishStartDateDiv;                                //公開開始日区分
	/// <summary>
	/// An unset DateTime field holds DateTime.MinValue. Each Div int next to a date is a separate
	/// field, and nothing in this class links a date to its Div value.
	/// </summary>
	public DateTime publishStartDate;                              //公開開始日
	public int publishEndDateDiv;                                  //公開終了日区分
	public DateTime publishEndDate;                                //公開終了日
	/// <summary>
	/// Neither timestamp is filled in automatically. insertDate and lastUpdateDate change only when
	/// a caller sets them.
	/// </summary>
	public DateTime insertDate;                                    //登録日時
	public DateTime lastUpdateDate;                                //最終更新日時
	public int deleteDiv;                                          //削除区分
	/// <summary>
	/// Width and height are independent ints. No method checks that they are positive or derives
	/// one from the other.
	/// </summary>
	public int sensingImageWidth;                                  //認識画像横幅
	public int sensingImageHeight;                                 //認識画像縦幅
	public int downloadDiv;                                        //ダウンロード区分
	public int playDiv;                                            //表示区分
	public int watchCheckingDiv;                                   //メガネ参照確認区分
	public int markerViewDiv;                                      //マーカー紐づき表示
	public int markerCount;                                        //マーカー数
	/// <summary>
	/// The empty constructor leaves every field at its default, so a new object has 0 in its ints,
	/// null in its strings and DateTime.MinValue in its dates.
	/// </summary>
	public DbImageContents()
	{
	}
	/// <summary>
	/// Each getter returns its field as it is. DateTime is a value type, so the date getters return
	/// a copy, and changing that copy does not change the field.
	/// </summary>
	public int getContentsId()
	{
		return contentsId;
	}
	public string getContentsName()
	{
		return contentsName;
	}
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
	public int getSnapshotPictureInsertDiv()
	{
		return snapshotPictureInsertDiv;
	}
	public string getSnapshotPictureInsertWord()
	{
		return snapshotPictureInsertWord;
	}
	public int getSnapshotPictureInsertPictureSize()
	{
		return snapshotPictureInsertPictureSize;
	}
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
	public int getDownloadPriority()
	{
		return downloadPriority;
	}
	public int getPublishStartDateDiv()
	{
		return publishStartDateDiv;
	}
	public DateTime getPublishStartDate()
	{
		return publishStartDate;
	}
	public int getPublishEndDateDiv()
	{
		return publishEndDateDiv;
	}
	public DateTime getPublishEndDate()
	{
		return publishEndDate;
	}
	public DateTime getInsertDate()
	{
		return insertDate;
	}
	public DateTime getLastUpdateDate()
	{
		return lastUpdateDate;
	}
	public int getDeleteDiv()
	{
		return deleteDiv;
	}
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
	public int getMarkerViewDiv()
	{
		return markerViewDiv;
	}
	public int getMarkerCount()
	{
		return markerCount;
	}
	/// <summary>
	/// Each setter stores its argument without checking it. A null string or a negative int is kept
	/// as given.
	/// </summary>
	public void setContentsId(int value)
	{
		contentsId = value;
	}
	public void setContentsName(string value)
	{
		contentsName = value;
	}
	public void setContentsIconPictureSize(int value)
	{
		contentsIconPictureSize = value;
	}
	public void setDisplayTitle(string value)
	{
		displayTitle = value;
	}
	public void setDisplayTelop(string value)
	{
		displayTelop = value;
	}
	public void setInfomationTitle(string value)
	{
		infomationTitle = value;
	}
	public void setInfomationNote(string value)
	{
		infomationNote = value;
	}
	public void setTwitterHashtag(string value)
	{
		twitterHashtag = value;
	}
	public void setSnapshotPictureInsertDiv(int value)
	{
		snapshotPictureInsertDiv = value;
	}
	public void setSnapshotPictureInsertWord(string value)
	{
		snapshotPictureInsertWord = value;
	}
	public void setSnapshotPictureInsertPictureSize(int value)
	{
		snapshotPictureInsertPictureSize = value;
	}
	public void setTel(string value)
	{
		tel = value;
	}
	public void setWeb(string value)
	{
		web = value;
	}
	public void setContentsGroupId(int value)
	{
		contentsGroupId = value;
	}
	public void setDownloadPriority(int value)
	{
		downloadPriority = value;
	}
	public void setPublishStartDateDiv(int value)
	{
		publishStartDateDiv = value;
	}
	/// <summary>
	/// The start and end dates are set separately, and nothing compares them, so an end date
	/// earlier than the start date is stored unchanged.
	/// </summary>
	public void setPublishStartDate(DateTime value)
	{
		publishStartDate = value;
	}
	public void setPublishEndDateDiv(int value)
	{
		publishEndDateDiv = value;
	}
	public void setPublishEndDate(DateTime value)
	{
		publishEndDate = value;
	}
	public void setInsertDate(DateTime value)
	{
		insertDate = value;
	}
	public void setLastUpdateDate(DateTime value)
	{
		lastUpdateDate = value;
	}
	public void setDeleteDiv(int value)
	{
		deleteDiv = value;
	}
	public void setSensingImageWidth(int value)
	{
		sensingImageWidth = value;
	}
	public void setSensingImageHeight(int value)
	{
		sensingImageHeight = value;
	}
	public void setDownloadDiv(int value)
	{
		downloadDiv = value;
	}
	public void setPlayDiv(int value)
	{
		playDiv = value;
	}
	public void setWatchCheckingDiv(int value)
	{
		watchCheckingDiv = value;
	}
	public void setMarkerViewDiv(int value)
	{
		markerViewDiv = value;
	}
	/// <summary>
	/// markerCount is stored as given and is not tied to any collection of markers in this class.
	/// </summary>
	public void setMarkerCount(int value)
	{
		markerCount = value;
	}
}
