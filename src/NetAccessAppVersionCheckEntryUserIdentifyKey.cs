/*
 * Builds one GET URL for user identify key registration. Unlike the action key builder, it sends
 * only version_id and market_div, both set by the base constructor, which runs before this body.
 */
using System.Collections.Generic;

/******************************************************************
  CancelTimerのアプリバージョンチェッククラス
    0010：ユーザ判別キー登録
 ******************************************************************/
public class NetAccessAppVersionCheckEntryUserIdentifyKey : NetAccess { 


  /// <summary>
  /// 0010：ユーザ判別キー登録
  /// </summary>
  /// <param name="dbKeyGeturlList">キー配下のURLのリスト</param>
  public NetAccessAppVersionCheckEntryUserIdentifyKey(
    List<DbKeyGeturl> dbKeyGeturlList) {

	//該当データがなかった場合のデフォルトユールを作成
	int urlListNum = 1;  //url配下の総数
	if (dbKeyGeturlList == null) {
	  dbKeyGeturlList = new List<DbKeyGeturl>();
	  for (int i = 0; i < urlListNum; i++) {
	    DbKeyGeturl dbKeyGeturl = new DbKeyGeturl();
		dbKeyGeturl.setDetailNo(i + 1);
		dbKeyGeturl.setGeturl("http://keytest1.backend.example/");
		dbKeyGeturlList.Add(dbKeyGeturl);
	  }
	}

	//ユールの設定
	int cnt = 0;
	// Capped at one URL: an empty list leaves urls empty, so a caller reading it gets no address.
	if (dbKeyGeturlList.Count > urlListNum) {
		urls = new string[urlListNum];
	} else {
		urls = new string[dbKeyGeturlList.Count];
	}
	foreach (DbKeyGeturl dbKeyGeturl in dbKeyGeturlList) {
		if (cnt >= urlListNum) {
			break;
		}
		string geturl = string.Empty;

		          urls[cnt] = dbKeyGeturl.getGeturl()
			    + "app_version_check_entry_user_identify_key.ws"
				+ "?version_id=" + version_id
				+ "&market_div=" + market_div;
		cnt++;
	}
  }

    /// <summary>
    /// When called through a NetAccess reference, the base method runs instead, and it returns the
    /// same GET.
    /// </summary>
    public string getFormMethod()
    {
        return "GET";
    }
}
