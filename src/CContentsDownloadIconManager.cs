/*
 * Builds the relative save path of a content's icon by putting the contents id in place of the
 * "$contents_id" placeholder. For example, id 12 gives image_contents/12/contents_icon.png.
 * checkFile uses that path under the data root, and getUrlDownload builds the download object. The
 * ids are held as state, so the setters must be called before these methods.
 */
using UnityEngine;
using System;

/// <summary>
/// コンテンツアイコンダウンロードするマネージャ
/// </summary>
public class CContentsDownloadIconManager
{
	/// <summary>
	/// サービスを識別するキー
	/// </summary>
	private const string G_CONTENT_ID_KEY_STR = "$contents_id";
	/// <summary>
	/// GUIExtension_Pathクラス
	/// </summary>
	private GUIExtension_Path g_GUIExtension_Path;
	/// <summary>
	/// GUIExtension_Fileクラス
	/// </summary>
	private GUIExtension_File g_GUIExtension_File;
	/// <summary>
	/// 保存先ファイルパス
	/// $contents_idはリプレイス対象
	/// </summary>
	private string G_SAVE_ICON_FILE_PATH = "image_contents/$contents_id/contents_icon.png";   
	/// <summary>
	/// コンテンツID
	/// </summary>
	private int g_contentsId = -1;
	/// <summary>
	/// サービスID
	/// </summary>
	private int g_activServiceId = -1;

	public CContentsDownloadIconManager ()
	{
	}
	/// <summary>
	/// g_contentsId_set 
	/// </summary>
	public void setContentsId (int contentsId)
	{
		g_contentsId = contentsId;
	}
	/// <summary>
	/// G_ACTIV_SERVICE_ID
	/// </summary>
	public void setActivServiceId (int activServiceId)
	{
		g_activServiceId = activServiceId;
	}	
	/// <summary>
	/// パスを取得する
	/// </summary>
	/// <returns>fileGetPath</returns>
	public string getIconFilePath ()
	{	
		string returnString = G_SAVE_ICON_FILE_PATH;
		// -1 means the id was never set. The error is then logged and the template is returned
		// with the placeholder still in it.
		if (g_contentsId != -1) {
			returnString = returnString.Replace (G_CONTENT_ID_KEY_STR, g_contentsId.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadIconManager-----getIconFilePath-g_contentsId=" + g_contentsId);
		}
		return returnString;
	}	
	/// <summary>
	/// ダウンロードするためのクラスをurlを含め取得
	/// </summary>
	/// <returns>NetAccessArCameraImageContentsIcon</returns>
	public NetAccessArCameraImageContentsIcon getUrlDownload ()
	{	
		// A new CContentsInfoManager is made on each call to get the URL list, and is passed
		// together with the service id and the contents id.
		NetAccessArCameraImageContentsIcon result = new NetAccessArCameraImageContentsIcon (new CContentsInfoManager ().getContentsGeturlList (), g_activServiceId, g_contentsId);
		return result;
	}
	/// <summary>
	///Icon存在チェック
	/// </summary>
	/// <returns>true_OK</returns>
	public bool checkFile ()
	{
		// The path and file helpers are created on the first checkFile call and reused after that.
		if (g_GUIExtension_Path == null) {
			g_GUIExtension_Path = new GUIExtension_Path ();
		}
		if (g_GUIExtension_File == null) {
			g_GUIExtension_File = new GUIExtension_File ();
		}
		string path = g_GUIExtension_Path.getRootDataPath ();
		path += getIconFilePath ();
		// Before the existence test, copyFileStreamingAssetsToSD is called with the path mapped by
		// changeRootDataPath2RootStreamingAsset and the data path, so the result reflects the file
		// after that copy step.
		string pathStreaming = g_GUIExtension_Path.changeRootDataPath2RootStreamingAsset (path);
		g_GUIExtension_File.copyFileStreamingAssetsToSD (pathStreaming, path);
		bool pathSDChk = g_GUIExtension_File.checkExistenceFile (path);
		return pathSDChk;
	}
}
