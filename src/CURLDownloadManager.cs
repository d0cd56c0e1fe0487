/*
 * Builds download URLs for the service information, sensing data, snapshot picture, group icon and
 * scene media web services. Each public method joins a query template to every base address in one
 * server array. It then replaces the uppercase placeholder keys with the version ID from a new
 * CVersionManager, the market division from CTerminalInfo and the caller's arguments. The result
 * holds one URL per base address, in array order. No instance state changes, so the methods can be
 * called in any order.
 */
using System;

using UnityEngine;
    
/// <summary>
/// URLダウンロードマネージャークラス.
/// </summary>
public class CURLDownloadManager
{
    /// <summary>
    /// Searchテストサーバーへ（0=開発サーバー1、1=開発サーバー2、2=総合テストサーバー）
    /// </summary>
    string[] g_urlSearchtest = 
        new string[]{
            "http://searchtest1.arviewer.example/",
            "http://searchtest1.arviewer.example/",
            "http://searchtest1.arviewer.example/"
        };

    /// <summary>
    /// Appサーバーへ　バージョンアップ情報に利用します（0=開発サーバー1、1=開発サーバー2、2=総合テストサーバー）
    /// </summary>
    string[] g_urlApp =
        new string[]{
            "http://apptest1.arviewer.example/",
            "http://apptest1.arviewer.example/",
            "http://apptest1.arviewer.example/"
        };

    /// <summary>
    /// Keyサーバーへ　コンテンツダウンロードキー情報に利用します（0=開発サーバー1、1=開発サーバー2、2=総合テストサーバー）
    /// </summary>
    string[] g_urlkey =
        new string[]{
            "http://keytest1.arviewer.example/",
            "http://keytest1.arviewer.example/",
            "http://keytest1.arviewer.example/"
        };

    /// <summary>
    /// Contentsサーバーへ　コンテンツダウンロード情報に利用します（0=開発サーバー1、1=開発サーバー2、2=総合テストサーバー）
    /// </summary>
    string[] g_urlContents =
        new string[]{
            "http://contentstest1.arviewer.example/",
            "http://contentstest1.arviewer.example/",
            "http://contentstest1.arviewer.example/"
        };

    /// <summary>
    /// バージョンキー
    /// </summary>
    string G_VERSION_ID_KEY = "VXX";

    /// <summary>
    /// 市場区分キー
    /// </summary>
    string G_MARKET_DIV_KEY = "MXX";

    /// <summary>
    /// サービスＩＤキー
    /// </summary>
    string G_SERVICE_ID_KEY = "SXX1";

    /// <summary>
    /// サービス区分キー.
    /// </summary>
    string G_SERVICE_DIV_KEY = "SXX2";

    /// <summary>
    /// コンテンツグループＩＤキー.
    /// </summary>
    string G_CONTETS_GROUP_ID = "CXX";

    /// <summary>
    /// コンテンツＩＤキー.
    /// </summary>
    string G_CONTENTS_ID_KEY = "CXX";

    /// <summary>
    /// コンテンツ詳細Ｎｏキー.
    /// </summary>
    string G_CONTENTS_DETAIL_NO_KEY = "CDXX";

    /// <summary>
    /// メディア区分キー.
    /// </summary>
    string G_MEDIA_DIV_KEY = "MDXX";

    /// <summary>
    /// サービスダウンロードのURL
    /// </summary>
    string G_URL_SERVICE_DOWNLOAD = "service_infomation_download.ws?version_id=VXX&market_div=MXX&service_id=SXX1&service_div=SXX2";

    /// <summary>
    /// センシングデータダウンロードのURL
    /// </summary>
    string G_URL_SENSIHNG_DATA_DOWNLOAD = "service_download_image_contents_group_sensing.ws?version_id=VXX&market_div=MXX&service_id=SXX1&contents_group_id=CXX";

    /// <summary>
    /// グループスナップショットピクチャーデータダウンロードのURL
    /// </summary>
    string G_URL_GROUP_SNAPSHOT_PICTURE_DATA_DOWNLOAD = "service_download_image_contents_group_snapshot_picture_insert_image.ws?version_id=VXX&market_div=MXX&service_id=SXX1&contents_group_id=CXX";

    /// <summary>
    /// 画像コンテツグループアイコンデータダウンロードのURL
    /// </summary>
    string G_URL_IMAGE_CONTETS_GROUP_ICON_DATA_DOWNLOAD = "service_download_image_contents_group_icon.ws?version_id=VXX&market_div=MXX&service_id=SXX1&contents_group_id=CXX";

    /// <summary>
    /// 音声のダウンロードのURL
    /// "http://contentstest1.arviewer.example/ar_camera_image_contents_scene_media.ws?version_id=1&market_div=2&service_id=1&contents_id=1&contents_detail_no=1&media_div=2"
    /// "http://contentstest1.arviewer.example/ar_camera_image_contents_scene_media.ws?version_id=1&market_div=2&service_id=3&contents_id=1&contents_detail_no=1&media_div=2"
    /// </summary>
    string G_URL_MEDIA_DOWNLOAD = "ar_camera_image_contents_scene_media.ws?version_id=VXX&market_div=MXX&service_id=SXX1&contents_id=CXX&contents_detail_no=CDXX&media_div=MDXX";

    /// <summary>
    /// コンストラクター
    /// </summary>
    public CURLDownloadManager()
    {
    }

    /// <summary>
    /// サービスダウンロードURLの取得
    /// </summary>
    /// <returns></returns>
    public string[] getUrlServiceDownload(string serviceId, string serviceDiv)
    {
        // There is one result slot per search server, so the array always has the length of
        // g_urlSearchtest, which is three entries here.
        string[] urls = new string[g_urlSearchtest.Length];
        
        string _market_div = CTerminalInfo.market_div.ToString();
        // A fresh CVersionManager starts at version 1, so the version key becomes "1". The market
        // division is the CTerminalInfo constant 2.
        string _version_id = new CVersionManager().versionId.ToString();
        
		for(int idx = 0; idx < g_urlSearchtest.Length; idx++)
		{
			//テンプレートURLの取得
			urls[idx] = g_urlSearchtest[idx] + G_URL_SERVICE_DOWNLOAD;
        
			//文字列の置換え
			urls[idx] = urls[idx].Replace(G_VERSION_ID_KEY, _version_id);
			// Worked example with serviceId "1" and serviceDiv "1": the query becomes
			// version_id=1&market_div=2&service_id=1&service_div=1.
			urls[idx] = urls[idx].Replace(G_MARKET_DIV_KEY, _market_div);
			// SXX1 and SXX2 are distinct keys, so each argument lands only in its own parameter.
			// String.Replace swaps every occurrence, and a null argument simply removes the key.
			urls[idx] = urls[idx].Replace(G_SERVICE_ID_KEY, serviceId);
			urls[idx] = urls[idx].Replace(G_SERVICE_DIV_KEY, serviceDiv);
		}	
        return urls;
    }

    /// <summary>
    /// センシングデータダウロードＵＲＬの取得
    /// </summary>
    /// <returns></returns>
    public string[] getUrlSensihngDataDownload(string serviceId, string contentsGroupId)
    {
        // Sensing, snapshot, icon and media URLs are all built on the contents server array, not
        // on the search servers.
        string[] urls = new string[g_urlContents.Length];
        
		string _market_div = CTerminalInfo.market_div.ToString();
        string _version_id = new CVersionManager().versionId.ToString();
        
		for(int idx = 0; idx < g_urlContents.Length; idx++)
		{
			//テンプレートURLの取得
			urls[idx] = g_urlContents[idx] + G_URL_SENSIHNG_DATA_DOWNLOAD;
        
			//文字列の置換え
			urls[idx] = urls[idx].Replace(G_VERSION_ID_KEY, _version_id);
			urls[idx] = urls[idx].Replace(G_MARKET_DIV_KEY, _market_div);
			urls[idx] = urls[idx].Replace(G_SERVICE_ID_KEY, serviceId);
			// The group ID fills the CXX key. With serviceId "1" and group "10", the query ends
			// service_id=1&contents_group_id=10.
			urls[idx] = urls[idx].Replace(G_CONTETS_GROUP_ID, contentsGroupId);
		}
        return urls;
    }


    /// <summary>
    /// グループスナップショットピクチャーデータダウンロードＵＲＬの取得
    /// </summary>
    /// <returns></returns>
    public string[] getUrlGroupSnapshotPictureDataDownload(string serviceId, string contentsGroupId)
    {
        // This is the same construction as the sensing URLs; only the snapshot picture template
        // differs.
        string[] urls = new string[g_urlContents.Length];
        
		string _market_div = CTerminalInfo.market_div.ToString();
        string _version_id = new CVersionManager().versionId.ToString();
        
		for(int idx = 0; idx < g_urlContents.Length; idx++)
		{
			//テンプレートURLの取得
			urls[idx] = g_urlContents[idx] + G_URL_GROUP_SNAPSHOT_PICTURE_DATA_DOWNLOAD;
        
			//文字列の置換え
			urls[idx] = urls[idx].Replace(G_VERSION_ID_KEY, _version_id);
			urls[idx] = urls[idx].Replace(G_MARKET_DIV_KEY, _market_div);
			urls[idx] = urls[idx].Replace(G_SERVICE_ID_KEY, serviceId);
			urls[idx] = urls[idx].Replace(G_CONTETS_GROUP_ID, contentsGroupId);
		}
        return urls;
    }


    /// <summary>
    /// 画像コンテツグループアイコンデータダウンロードＵＲＬの取得
    /// </summary>
    /// <returns></returns>
    public string[] getUrlImageContetsGroupIconDataDownload(string serviceId, string contentsGroupId)
    {
        // The same pattern is used again with the group icon template, giving one URL per contents
        // server.
        string[] urls = new string[g_urlContents.Length];
        
        string _market_div = CTerminalInfo.market_div.ToString();
        string _version_id = new CVersionManager().versionId.ToString();
        
		for(int idx = 0; idx < g_urlContents.Length; idx++)
		{
			//テンプレートURLの取得
			urls[idx] = g_urlContents[idx] + G_URL_IMAGE_CONTETS_GROUP_ICON_DATA_DOWNLOAD;
        
			//文字列の置換え
			urls[idx] = urls[idx].Replace(G_VERSION_ID_KEY, _version_id);
			urls[idx] = urls[idx].Replace(G_MARKET_DIV_KEY, _market_div);
			urls[idx] = urls[idx].Replace(G_SERVICE_ID_KEY, serviceId);
			urls[idx] = urls[idx].Replace(G_CONTETS_GROUP_ID, contentsGroupId);
		}
        return urls;
    }

    /// <summary>
    /// メディアムービーダウンロードＵＲＬの取得
    /// </summary>
    /// <returns></returns>
    public string[] getUrlMediaMovieDownload(string serviceId, string contentsId, string detailNo, string mediaDiv)
    {
        string[] urls = new string[g_urlContents.Length];
        
        string _market_div = CTerminalInfo.market_div.ToString();
        string _version_id = new CVersionManager().versionId.ToString();
        
		for(int idx = 0; idx < g_urlContents.Length; idx++)
		{
			//テンプレートURLの取得
			urls[idx] = g_urlContents[idx] + G_URL_MEDIA_DOWNLOAD;
        
			//文字列の置換え
			urls[idx] = urls[idx].Replace(G_VERSION_ID_KEY, _version_id);
			urls[idx] = urls[idx].Replace(G_MARKET_DIV_KEY, _market_div);
			urls[idx] = urls[idx].Replace(G_SERVICE_ID_KEY, serviceId);
			// Here CXX fills contents_id. G_CONTENTS_ID_KEY and G_CONTETS_GROUP_ID hold the same
			// text, so the two keys are interchangeable.
			urls[idx] = urls[idx].Replace(G_CONTENTS_ID_KEY, contentsId);
			// CDXX and MDXX do not contain the shorter CXX or MXX keys, so the earlier
			// replacements leave them intact. For example, detailNo "1" and mediaDiv "2" give
			// contents_detail_no=1&media_div=2.
			urls[idx] = urls[idx].Replace(G_CONTENTS_DETAIL_NO_KEY, detailNo);
			urls[idx] = urls[idx].Replace(G_MEDIA_DIV_KEY, mediaDiv);
		}
        // Every returned string is complete, with no placeholder left for the keys this template
        // uses.
        return urls;
    }
}
