/*
 * Builds the one GET URL for the app version check information request, with version_id and
 * market_div as its only query values. The base comes from the first DbApplicationGeturl entry or,
 * when the list is null, from a default entry with detail number 1.
 */
using System.Collections.Generic;

/******************************************************************
  CancelTimerのアプリバージョンチェッククラス
    0000：アプリバージョンチェック情報取得
 ******************************************************************/
public class NetAccessAppVersionCheckInfomation : NetAccess
{

    /// <summary>
    /// 0000：アプリバージョンチェック情報取得
    /// </summary>
    /// <param name="dbAppGeturlList">アプリケーション配下のURLのリスト</param>
    public NetAccessAppVersionCheckInfomation(List<DbApplicationGeturl> dbAppGeturlList) {

		//該当データがなかった場合のデフォルトユールを作成
		int urlListNum = 1;  //url配下の総数
		if (dbAppGeturlList == null) {
		  dbAppGeturlList = new List<DbApplicationGeturl>();
		  for (int i = 0; i < urlListNum; i++) {
		    DbApplicationGeturl dbAppGeturl = new DbApplicationGeturl();
			dbAppGeturl.setDetailNo(i + 1);
			dbAppGeturl.setGeturl("http://apptest1.backend.example/");
			dbAppGeturlList.Add(dbAppGeturl);
		  }
		}

		//ユールの設定
		int cnt = 0;
		// With two entries the array has length 1 and the loop breaks before the second; with
		// none, it has length 0.
		if (dbAppGeturlList.Count > urlListNum) {
			urls = new string[urlListNum];
		} else {
			urls = new string[dbAppGeturlList.Count];
		}
		foreach (DbApplicationGeturl dbAppGeturl in dbAppGeturlList) {
			if (cnt >= urlListNum) {
				break;
			}
			string geturl = string.Empty;
		      urls[cnt] = dbAppGeturl.getGeturl()
			    + "app_version_check_infomation.ws"
				+ "?version_id=" + version_id
				+ "&market_div=" + market_div;
			cnt++;
		}

  }

    public string getFormMethod()
    {
        return "GET";
    }
}
