/// <summary>
/// Holds one contents-group record as public fields. Each field has a plain setter and getter that
/// only assign or return it, so reading the field directly gives the same value as its getter.
/// DbProcessServiceDownloadImageContentsGroupDaoImpl creates one instance per selected row and
/// fills all 26 fields through the setters; nothing in the class computes or derives a value.
/// </summary>
public class DbProcessServiceDownloadImageContentsGroup {

   /// <summary>コンテンツグループID</summary>
	public int contentsGroupId;

   /// <summary>コンテンツグループ名</summary>
	public string contentsGroupName;

   /// <summary>コンテンツグループアイコン画像サイズ</summary>
	public int contentsGroupIconPictureSize;

   /// <summary>表示タイトル</summary>
	public string displayTitle;

   /// <summary>表示テロップ</summary>
	public string displayTelop;

   /// <summary>詳細画面タイトル</summary>
	public string infomationTitle;

   /// <summary>詳細画面備考</summary>
	public string infomationNote;

   /// <summary>サービスID</summary>
	public int serviceId;

   /// <summary>ダウンロードパスワードダイアログ区分</summary>
	public int playDiv;

   /// <summary>Twitterハッシュタグ</summary>
	public string twitterHashtag;

   /// <summary>スナップショット画像挿入区分</summary>
	public int snapshotPictureInsertDiv;

   /// <summary>スナップショット画像挿入ワード</summary>
	public string snapshotPictureInsertWord;

   /// <summary>スナップショット画像挿入画像サイズ</summary>
	public int snapshotPictureInsertPictureSize;

   /// <summary>戻る先区分</summary>
	public int backToDiv;

   /// <summary>戻る先アドレス</summary>
	public string backToAddress;

   /// <summary>電話先</summary>
	public string tel;

   /// <summary>URL</summary>
	public string web;

   /// <summary>公開開始日時区分</summary>
	public int publishStartDateDiv;

   /// <summary>公開開始日時</summary>
	public System.DateTime publishStartDate;

   /// <summary>公開終了日時区分</summary>
	public int publishEndDateDiv;

   /// <summary>公開終了日時</summary>
	public System.DateTime publishEndDate;

   /// <summary>挿入日</summary>
	public System.DateTime insertDate;

   /// <summary>最終更新日</summary>
	public System.DateTime lastUpdateDate;

   /// <summary>削除フラグ</summary>
	public int deleteDiv;

   /// <summary>公開フラグ</summary>
	public int activeDiv;

   /// <summary>総容量</summary>
	public int sensingDataSize; 

	/// <summary>
	/// Setters accept any value, including null for strings and negative numbers for ints; no range
	/// or format rule is enforced.
	/// </summary>
	public void setContentsGroupId( int value ) {
      contentsGroupId = value;
	}
	public void setContentsGroupName( string value ) {
      contentsGroupName = value;
	}
	public void setContentsGroupIconPictureSize( int value ) {
      contentsGroupIconPictureSize = value;
	}
	public void setDisplayTitle( string value ) {
      displayTitle = value;
	}
	public void setDisplayTelop( string value ) {
      displayTelop = value;
	}
	public void setInfomationTitle( string value ) {
      infomationTitle = value;
	}
	public void setInfomationNote( string value ) {
      infomationNote = value;
	}
	/// <summary>
	/// Rows loaded through findIsActive carry the serviceId that was passed to the query.
	/// </summary>
	public void setServiceId( int value ) {
      serviceId = value;
	}
	public void setPlayDiv( int value ) {
      playDiv = value;
	}
	public void setTwitterHashtag( string value ) {
      twitterHashtag = value;
	}
	public void setSnapshotPictureInsertDiv( int value ) {
      snapshotPictureInsertDiv = value;
	}
	public void setSnapshotPictureInsertWord( string value ) {
      snapshotPictureInsertWord = value;
	}
	public void setSnapshotPictureInsertPictureSize( int value ) {
      snapshotPictureInsertPictureSize = value;
	}
	/// <summary>
	/// backToDiv and backToAddress are set independently; nothing here ties one to the other.
	/// </summary>
	public void setBackToDiv( int value ) {
      backToDiv = value;
	}
	public void setBackToAddress( string value ) {
      backToAddress = value;
	}
	public void setTel( string value ) {
      tel = value;
	}
	public void setWeb( string value ) {
      web = value;
	}
	public void setPublishStartDateDiv( int value ) {
      publishStartDateDiv = value;
	}
	/// <summary>
	/// DateTime is a value type, so the field keeps its own copy, and later changes to the caller's
	/// variable do not reach it. Values from the DAO are built from tick counts and have
	/// DateTimeKind Unspecified.
	/// </summary>
	public void setPublishStartDate( System.DateTime value ) {
      publishStartDate = value;
	}
	public void setPublishEndDateDiv( int value ) {
      publishEndDateDiv = value;
	}
	public void setPublishEndDate( System.DateTime value ) {
      publishEndDate = value;
	}
	public void setInsertDate( System.DateTime value ) {
      insertDate = value;
	}
	public void setLastUpdateDate( System.DateTime value ) {
      lastUpdateDate = value;
	}
	/// <summary>
	/// In rows loaded through findIsActive, deleteDiv is never 1 and activeDiv is always 1, because
	/// the query filters on both columns.
	/// </summary>
	public void setDeleteDiv( int value ) {
      deleteDiv = value;
	}
	public void setActiveDiv( int value ) {
      activeDiv = value;
	}
	/// <summary>
	/// As an int, sensingDataSize tops out at 2147483647. For a larger stored value, the DAO's
	/// Convert.ToInt32 throws before anything reaches this setter.
	/// </summary>
	public void setSensingDataSize( int value ) {
      sensingDataSize = value;
	}

	/// <summary>
	/// Getters return the field as stored; a string getter returns the same reference the setter
	/// received.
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
	public int getPlayDiv() {
		return playDiv;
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
	/// <summary>
	/// A DateTime field that was never set reads as DateTime.MinValue, the same value the DAO
	/// produces from a stored tick count of 0.
	/// </summary>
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
	public int getSensingDataSize() {
		return sensingDataSize;
	}
}
