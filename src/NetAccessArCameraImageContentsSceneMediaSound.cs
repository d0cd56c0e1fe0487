/*
 * Builds the one GET URL for the sound of an image contents scene. It takes the same four keys as
 * the scene media builder but uses a different endpoint. The base constructors set version_id and
 * market_div before this body runs, and the base URL comes from the first list entry or from a
 * null-list default.
 */
using System.Collections.Generic;

/******************************************************************
  CancelTimerのARカメラ（イメージ）クラス
    0028：サービスコンテンツ台詞音声ダウンロード
 ******************************************************************/
public class NetAccessArCameraImageContentsSceneMediaSound : NetAccessArCameraImageContents {

    /// <summary>
    /// 0028：サービスコンテンツ台詞音声ダウンロード
    /// </summary>
    /// <param name="dbContentsGeturlList">のリスト</param>
    public NetAccessArCameraImageContentsSceneMediaSound(
		List<DbContentsGeturl> dbContentsGeturlList,
		int service_id,
		int contents_id,
		int contents_detail_no,
		int media_div) {

		//該当データがなかった場合のデフォルトユールを作成
		int urlListNum = 1;  //url配下の総数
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
		// The length is capped at 1; for example, Count 4 gives new string[1] and Count 0 gives
		// new string[0].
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
		      // The base must end with a slash, because the endpoint name is joined to it without
		      // one.
		      urls[cnt] = dbContentsGeturl.getGeturl()
			    + "ar_camera_image_contents_scene_media_sound.ws"
				+ "?version_id=" + version_id
				+ "&market_div=" + market_div
				+ "&service_id=" + service_id
				+ "&contents_id=" + contents_id
				+ "&contents_detail_no=" + contents_detail_no
				+ "&media_div=" + media_div;
			cnt++;
		}

	}

    public string getFormMethod()
    {
        return "GET";
    }

}
