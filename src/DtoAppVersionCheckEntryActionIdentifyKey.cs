/******************************************************************
  CancelTimerのアプリバージョンチェック0020パラメータクラス
 ******************************************************************/
public class DtoAppVersionCheckEntryActionIdentifyKey {

	private DbActionIdentifyKey actionIdentifyKey;

	public DtoAppVersionCheckEntryActionIdentifyKey() {
	}

	/// <summary>
	/// The setter stores the given reference as is; the field stays null until set, because the
	/// constructor assigns nothing.
	/// </summary>
	public DbActionIdentifyKey ActionIdentifyKey {
	  get {
	    return actionIdentifyKey;
	  }

	  set {
	    actionIdentifyKey = value;
	  }
	}

}
