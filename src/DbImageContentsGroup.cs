using System;

/// <summary>
/// Holds one content group record: its name and titles, publishing period, contact details, hashtag
/// and flag values. The fields are public and the get/set pairs read and write them directly, so
/// both ways of access see the same value.
/// </summary>
public class DbImageContentsGroup
{
	/// <summary>
	/// This class has no constructor. Until set, int fields are 0, string fields are null and
	/// DateTime fields are DateTime.MinValue. A value of 0 or MinValue can therefore mean either
	/// "never set" or a real stored value.
	/// </summary>
	public int contentsGroupId;
	public string contentsGroupName;
	/// <summary>
	/// Sizes are kept as int, so they must stay within the int range.
	/// </summary>
	public int contentsGroupIconPictureSize;
	public string displayTitle;
	public string displayTelop;
	public string infomationTitle;
	public string infomationNote;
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
	/// <summary>
	/// Each publishing date comes paired with a Div value. The two are stored separately, and
	/// nothing here keeps them consistent with each other.
	/// </summary>
	public int publishStartDateDiv;
	/// <summary>
	/// DateTime is a value type, so this date is never null. An unset date reads back as
	/// DateTime.MinValue.
	/// </summary>
	public DateTime publishStartDate;
	public int publishEndDateDiv;
	public DateTime publishEndDate;
	/// <summary>
	/// The insert and last-update dates are plain fields. Nothing in this class fills them in on
	/// its own.
	/// </summary>
	public DateTime insertDate;
	public DateTime lastUpdateDate;
	/// <summary>
	/// deleteDiv and activeDiv are independent ints. This class does not enforce any combination of
	/// the two.
	/// </summary>
	public int deleteDiv;
	public int activeDiv;
	public int sensingDataSize;

	/// <summary>
	/// コンテンツ群ID
	/// </summary>
	/// <returns></returns>
	public int getContentsGroupId ()
	{
		return this.contentsGroupId;
	}

	/// <summary>
	/// コンテンツ群名
	/// </summary>
	/// <returns></returns>
	public string getContentsGroupName ()
	{
		return this.contentsGroupName;
	}

	/// <summary>
	/// コンテンツ群アイコン画像容量
	/// </summary>
	/// <returns></returns>
	public int getContentsGroupIconPictureSize ()
	{
		return this.contentsGroupIconPictureSize;
	}

	/// <summary>
	/// 表示タイトル
	/// </summary>
	/// <returns></returns>
	public string getDisplayTitle ()
	{
		return this.displayTitle;
	}

	/// <summary>
	/// 表示テロップ
	/// </summary>
	/// <returns></returns>
	public string getDisplayTelop ()
	{
		return this.displayTelop;
	}

	/// <summary>
	/// 情報管理タイトル
	/// </summary>
	/// <returns></returns>
	public string getInfomationTitle ()
	{
		return this.infomationTitle;
	}

	/// <summary>
	/// 情報管理備考
	/// </summary>
	/// <returns></returns>
	public string getInfomationNote ()
	{
		return this.infomationNote;
	}

	/// <summary>
	/// サービスID
	/// </summary>
	/// <returns></returns>
	public int getServiceId ()
	{
		return this.serviceId;
	}

	/// <summary>
	/// 再生区分
	/// </summary>
	/// <returns></returns>
	public int getPlayDiv ()
	{
		return this.playDiv;
	}

	/// <summary>
	/// Twitterハッシュタグ
	/// </summary>
	/// <returns></returns>
	public string getTwitterHashtag ()
	{
		return this.twitterHashtag;
	}

	/// <summary>
	/// スナップショット区分
	/// </summary>
	/// <returns></returns>
	public int getSnapshotPictureInsertDiv ()
	{
		return this.snapshotPictureInsertDiv;
	}

	/// <summary>
	/// スナップショット画像挿入ワード
	/// </summary>
	/// <returns></returns>
	public string getSnapshotPictureInsertWord ()
	{
		return this.snapshotPictureInsertWord;
	}

	/// <summary>
	/// スナップショット画像挿入画像容量
	/// </summary>
	/// <returns></returns>
	public int getSnapshotPictureInsertPictureSize ()
	{
		return this.snapshotPictureInsertPictureSize;
	}

	/// <summary>
	/// 戻るボタン区分
	/// </summary>
	/// <returns></returns>
	public int getBackToDiv ()
	{
		return this.backToDiv;
	}

	/// <summary>
	/// 戻るボタンアドレス
	/// </summary>
	/// <returns></returns>
	public string getBackToAddress ()
	{
		return this.backToAddress;
	}

	/// <summary>
	/// TEL
	/// </summary>
	/// <returns></returns>
	public string getTel ()
	{
		return this.tel;
	}

	/// <summary>
	/// WEB
	/// </summary>
	/// <returns></returns>
	public string getWeb ()
	{
		return this.web;
	}

	/// <summary>
	/// 公開開始日付区分
	/// </summary>
	/// <returns></returns>
	public int getPublishStartDateDiv ()
	{
		return this.publishStartDateDiv;
	}

	/// <summary>
	/// 公開開始日付
	/// </summary>
	/// <returns></returns>
	public DateTime getPublishStartDate ()
	{
		return this.publishStartDate;
	}

	/// <summary>
	/// 公開終了日付区分
	/// </summary>
	/// <returns></returns>
	public int getPublishEndDateDiv ()
	{
		return this.publishEndDateDiv;
	}

	/// <summary>
	/// 公開終了日付
	/// </summary>
	/// <returns></returns>
	public DateTime getPublishEndDate ()
	{
		return this.publishEndDate;
	}

	/// <summary>
	/// 登録日
	/// </summary>
	/// <returns></returns>
	public DateTime getInsertDate ()
	{
		return this.insertDate;
	}

	/// <summary>
	/// 最終更新日
	/// </summary>
	/// <returns></returns>
	public DateTime getLastUpdateDate ()
	{
		return this.lastUpdateDate;
	}

	/// <summary>
	/// 削除区分
	/// </summary>
	/// <returns></returns>
	public int getDeleteDiv ()
	{
		return this.deleteDiv;
	}

	/// <summary>
	/// 有効区分
	/// </summary>
	/// <returns></returns>
	public int getActiveDiv ()
	{
		return this.activeDiv;
	}

	/// <summary>
	/// 検知データサイズ
	/// </summary>
	/// <returns></returns>
	public int getSensingDataSize ()
	{
		return this.sensingDataSize;
	}

	/// <summary>
	/// コンテンツ群ID
	/// </summary>
	/// <param name="value"></param>
	public void setContentsGroupId (int value)
	{
		// The setters store the value as given, with no range or null checks. Any validation has
		// to happen before the value is set.
		this.contentsGroupId = value;
	}

	/// <summary>
	/// コンテンツ群名
	/// </summary>
	/// <param name="value"></param>
	public void setContentsGroupName (string value)
	{
		// Null is accepted for every string setter and is kept as null.
		this.contentsGroupName = value;
	}

	/// <summary>
	/// コンテンツ群アイコン画像容量
	/// </summary>
	/// <param name="value"></param>
	public void setContentsGroupIconPictureSize (int value)
	{
		this.contentsGroupIconPictureSize = value;
	}

	/// <summary>
	/// 表示タイトル
	/// </summary>
	/// <param name="value"></param>
	public void setDisplayTitle (string value)
	{
		this.displayTitle = value;
	}

	/// <summary>
	/// 表示テロップ
	/// </summary>
	/// <param name="value"></param>
	public void setDisplayTelop (string value)
	{
		this.displayTelop = value;
	}

	/// <summary>
	/// 情報管理タイトル
	/// </summary>
	/// <param name="value"></param>
	public void setInfomationTitle (string value)
	{
		this.infomationTitle = value;
	}

	/// <summary>
	/// 情報管理備考
	/// </summary>
	/// <param name="value"></param>
	public void setInfomationNote (string value)
	{
		this.infomationNote = value;
	}

	/// <summary>
	/// サービスID
	/// </summary>
	/// <param name="value"></param>
	public void setServiceId (int value)
	{
		this.serviceId = value;
	}

	/// <summary>
	/// 再生区分
	/// </summary>
	/// <param name="value"></param>
	public void setPlayDiv (int value)
	{
		this.playDiv = value;
	}

	/// <summary>
	/// Twitterハッシュタグ
	/// </summary>
	/// <param name="value"></param>
	public void setTwitterHashtag (string value)
	{
		this.twitterHashtag = value;
	}

	/// <summary>
	/// スナップショット区分
	/// </summary>
	/// <param name="value"></param>
	public void setSnapshotPictureInsertDiv (int value)
	{
		this.snapshotPictureInsertDiv = value;
	}

	/// <summary>
	/// スナップショット画像挿入ワード
	/// </summary>
	/// <param name="value"></param>
	public void setSnapshotPictureInsertWord (string value)
	{
		this.snapshotPictureInsertWord = value;
	}

	/// <summary>
	/// スナップショット画像挿入画像容量
	/// </summary>
	/// <param name="value"></param>
	public void setSnapshotPictureInsertPictureSize (int value)
	{
		this.snapshotPictureInsertPictureSize = value;
	}

	/// <summary>
	/// 戻るボタン区分
	/// </summary>
	/// <param name="value"></param>
	public void setBackToDiv (int value)
	{
		this.backToDiv = value;
	}

	/// <summary>
	/// 戻るボタンアドレス
	/// </summary>
	/// <param name="value"></param>
	public void setBackToAddress (string value)
	{
		this.backToAddress = value;
	}

	/// <summary>
	/// TEL
	/// </summary>
	/// <param name="value"></param>
	public void setTel (string value)
	{
		this.tel = value;
	}

	/// <summary>
	/// WEB
	/// </summary>
	/// <param name="value"></param>
	public void setWeb (string value)
	{
		this.web = value;
	}

	/// <summary>
	/// 公開開始日付区分
	/// </summary>
	/// <param name="value"></param>
	public void setPublishStartDateDiv (int value)
	{
		this.publishStartDateDiv = value;
	}

	/// <summary>
	/// 公開開始日付
	/// </summary>
	/// <param name="value"></param>
	public void setPublishStartDate (DateTime value)
	{
		// The DateTime is stored with its Kind unchanged. No conversion to local time or UTC
		// happens here.
		this.publishStartDate = value;
	}

	/// <summary>
	/// 公開終了日付区分
	/// </summary>
	/// <param name="value"></param>
	public void setPublishEndDateDiv (int value)
	{
		this.publishEndDateDiv = value;
	}

	/// <summary>
	/// 公開終了日付
	/// </summary>
	/// <param name="value"></param>
	public void setPublishEndDate (DateTime value)
	{
		this.publishEndDate = value;
	}

	/// <summary>
	/// 登録日
	/// </summary>
	/// <param name="value"></param>
	public void setInsertDate (DateTime value)
	{
		this.insertDate = value;
	}

	/// <summary>
	/// 最終更新日
	/// </summary>
	/// <param name="value"></param>
	public void setLastUpdateDate (DateTime value)
	{
		this.lastUpdateDate = value;
	}

	/// <summary>
	/// 削除区分
	/// </summary>
	/// <param name="value"></param>
	public void setDeleteDiv (int value)
	{
		this.deleteDiv = value;
	}

	/// <summary>
	/// 有効区分
	/// </summary>
	/// <param name="value"></param>
	public void setActiveDiv (int value)
	{
		this.activeDiv = value;
	}

	/// <summary>
	/// 検知データサイズ
	/// </summary>
	/// <param name="value"></param>
	public void setSensingDataSize (int value)
	{
		this.sensingDataSize = value;
	}


}
