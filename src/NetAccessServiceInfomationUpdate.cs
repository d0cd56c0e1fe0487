/*
 * Builds the request URL for a service information update from a list of base URLs, using at most
 * MaxCount (1) of them. A null list is replaced by one default base URL. The version, market,
 * service id and service type are appended as query parameters, and the form method is GET.
 */
using System.Collections.Generic;
public class NetAccessServiceInfomationUpdate : NetAccess
{
	public NetAccessServiceInfomationUpdate(List<DbSearchGeturl> dbSearchGeturlList, int service_id, int service_div)
	{
		int MaxCount = 1;
		if (dbSearchGeturlList == null) {
			// DBが出来ていなかった場合CDN 1ヶ所にする
			dbSearchGeturlList = new List<DbSearchGeturl>();
			for (int i = 0; i < MaxCount; i++) {
				DbSearchGeturl tmp_DbSearchGeturl = new DbSearchGeturl();
				tmp_DbSearchGeturl.setDetailNo(i + 1);
				tmp_DbSearchGeturl.setGeturl("http://search.example/");
				dbSearchGeturlList.Add(tmp_DbSearchGeturl);
			}
		}
		int roopNb = 0;
		// urls takes the smaller of the list count and MaxCount, so an empty list gives an empty
		// array.
		if (dbSearchGeturlList.Count > MaxCount) {
			urls = new string[MaxCount];
		} else {
			urls = new string[dbSearchGeturlList.Count];
		}
		foreach (DbSearchGeturl tmp_DbSearchGeturl in dbSearchGeturlList) {
			// Stops once MaxCount URLs are built, so any further list entries are ignored.
			if( roopNb >= MaxCount ){break;}
			// 情報更新情報
			urls[roopNb] = tmp_DbSearchGeturl.getGeturl()
				+ "service_infomation_update.ws?version_id=" + version_id
				+ "&market_div=" + market_div
				+ "&service_id=" + service_id
				+ "&service_div=" + service_div
			;
			
			roopNb ++;
		}
	}

	public string getFormMethod()
	{
		return "GET";
	}

}
