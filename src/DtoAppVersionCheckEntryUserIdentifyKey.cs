/******************************************************************
  CancelTimerのアプリバージョンチェック0010パラメータクラス
 ******************************************************************/
public class DtoAppVersionCheckEntryUserIdentifyKey {

	private DbUserIdentifyKey userIdentifyKey;

	public DtoAppVersionCheckEntryUserIdentifyKey() {
	}

	/// <summary>
	/// The field is null after construction, and the setter keeps the caller's reference without
	/// checking it.
	/// </summary>
	public DbUserIdentifyKey UserIdentifyKey {
	  get {
	    return userIdentifyKey;
	  }

	  set {
	    userIdentifyKey = value;
	  }
	}

}
