/*
 * Builds one GET URL for the service information download, sending service_id and service_div
 * along with the inherited version_id and market_div. Unlike the contents builders, it takes its
 * base URL from a DbSearchGeturl list, with its own default entry when the list is null.
 */
using System.Collections.Generic;

/******************************************************************
  CancelTimerのサービス情報ダウンロードクラス
    0004：サービス情報取得
 ******************************************************************/
public class NetAccessServiceInfomationDownload : NetAccess {

    /// <summary>
    /// 0004：サービス情報取得
    /// </summary>
    /// <param name="dbSearchGeturlList">サーチ配下のURLのリスト</param>
	public NetAccessServiceInfomationDownload(
		List<DbSearchGeturl> dbSearchGeturlList,
		int service_id,
		int service_div) {

		//該当データがなかった場合のデフォルトユールを作成
		int urlListNum = 1;  //url配下の総数
		if (dbSearchGeturlList == null) {
			dbSearchGeturlList = new List<DbSearchGeturl>();
			for (int i = 0; i < urlListNum; i++) {
				DbSearchGeturl dbSearchGeturl = new DbSearchGeturl();
				dbSearchGeturl.setDetailNo(i + 1);
				dbSearchGeturl.setGeturl("http://searchtest1.backend.example/");
				dbSearchGeturlList.Add(dbSearchGeturl);
			}
		}

		//ユールの設定
		int cnt = 0;
		// At most one URL is built, from the first search base; with Count 0 the array is empty.
		if (dbSearchGeturlList.Count > urlListNum) {
			urls = new string[urlListNum];
		} else {
			urls = new string[dbSearchGeturlList.Count];
		}
		foreach (DbSearchGeturl dbSearchGeturl in dbSearchGeturlList) {
			if (cnt >= urlListNum) {
				break;
			}
			string geturl = string.Empty;
		      // The endpoint joins the base directly, so the base must end with a slash.
		      urls[cnt] = dbSearchGeturl.getGeturl()
			    + "service_infomation_download.ws"
				+ "?version_id=" + version_id
				+ "&market_div=" + market_div
				+ "&service_id=" + service_id
				+ "&service_div=" + service_div;
			cnt++;
		}
	}

    public string getFormMethod()
    {
        return "GET";
    }
}
