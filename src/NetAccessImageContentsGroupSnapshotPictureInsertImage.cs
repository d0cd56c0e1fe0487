/*
 * Produces one GET URL for the image contents-group snapshot insert image, using the same query
 * keys as the group icon builder with a different endpoint. version_id and market_div come from
 * the base constructor. The base URL comes from the first list entry, or from a default entry when
 * none is given.
 */
using System.Collections.Generic;

/******************************************************************
  CancelTimerのダウンロードクラス
    0019：サービスマーカー用情報群スナップショット登場画像ダウンロード
 ******************************************************************/
public class NetAccessImageContentsGroupSnapshotPictureInsertImage : NetAccess
{

    /// <summary>
    /// 0019：サービスマーカー用情報群スナップショット登場画像ダウンロード
    /// </summary>
    /// <param name="dbContentsGeturlList">のリスト</param>
  public NetAccessImageContentsGroupSnapshotPictureInsertImage(
    List<DbContentsGeturl> dbContentsGeturlList,
    int service_id,
    int contents_group_id) {

	//該当データがなかった場合のデフォルトユールを作成
	int urlListNum = 1;  //url配下の総数
	// Reassigning the parameter does not change the caller's variable.
	if (dbContentsGeturlList == null) {
	  dbContentsGeturlList = new List<DbContentsGeturl>();
	  for (int i = 0; i < urlListNum; i++) {
	    DbContentsGeturl dbContentsGeturl = new DbContentsGeturl();
		dbContentsGeturl.setDetailNo(i + 1);
		dbContentsGeturl.setGeturl("http://contentstest1.backend.example/");
		dbContentsGeturlList.Add(dbContentsGeturl);
	  }
	}

	//ユールの設定
	int cnt = 0;
	// Sizing by the smaller of Count and 1 keeps urls[cnt] in range, since the loop stops after
	// index 0.
	if (dbContentsGeturlList.Count > urlListNum) {
		urls = new string[urlListNum];
	} else {
		urls = new string[dbContentsGeturlList.Count];
	}
	foreach (DbContentsGeturl dbContentsGeturl in dbContentsGeturlList) {
		if (cnt >= urlListNum) {
			break;
		}
		string geturl = string.Empty;
		  urls[cnt] =
			dbContentsGeturl.getGeturl()
			+ "service_download_image_contents_group_snapshot_picture_insert_image.ws"
			+ "?version_id=" + version_id
			+ "&market_div=" + market_div
			+ "&service_id=" + service_id
			+ "&contents_group_id=" + contents_group_id;
		cnt++;
	}
  }

    public string getFormMethod()
    {
        return "GET";
    }
}
