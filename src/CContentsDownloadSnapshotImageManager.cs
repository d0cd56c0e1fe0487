/*
 * Builds the relative save path of a content's snapshot insert image from the contents id alone.
 * For example, id 12 gives image_contents/12/snapshot_picture_insert_image.png. It also builds the
 * download object from the held service and contents ids. The setters must be called before either
 * method.
 */
using UnityEngine;
using System;

/// <summary>
/// コンテンツspictureInsertImageをダウンロードする処理クラス
/// </summary>
public class CContentsDownloadSnapshotImageManager
{
	/// <summary>
	/// 識別キー
	/// </summary>
	private const string G_CONTENT_ID_KEY_STR = "$contents_id";
	/// <summary>
	/// 保存先ファイルパス
	/// $contents_idはリプレイス対象
	/// </summary>
	private string G_SAVE_SNAP_SHOT_FILE_PATH = "image_contents/$contents_id/snapshot_picture_insert_image.png";   
	/// <summary>
	/// コンテンツID
	/// </summary>
	private int g_contentsId = -1;
	/// <summary>
	/// サービスID
	/// </summary>
	private int g_activServiceId = -1;

	public CContentsDownloadSnapshotImageManager ()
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
	public string getSnapShotFilePath ()
	{	
		string returnString = G_SAVE_SNAP_SHOT_FILE_PATH;
		// -1 means the id was never set. The error is then logged and the template is returned
		// with "$contents_id" unreplaced.
		if (g_contentsId != -1) {
			returnString = returnString.Replace (G_CONTENT_ID_KEY_STR, g_contentsId.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadSnapshotImageManager-----getSnapShotFilePath-g_contentsId=" + g_contentsId);
		}
		return returnString;
	}	
	/// <summary>
	/// ダウンロードするためのクラスをurlを含め取得
	/// </summary>
	/// <returns>NetAccessArCameraImageContentsSnapshotPictureInsertImage</returns>
	public NetAccessArCameraImageContentsSnapshotPictureInsertImage getUrlDownload ()
	{	
		// A new CContentsInfoManager is made on each call for the URL list, and only the service
		// id and the contents id are passed.
		NetAccessArCameraImageContentsSnapshotPictureInsertImage result = new NetAccessArCameraImageContentsSnapshotPictureInsertImage (new CContentsInfoManager ().getContentsGeturlList (), g_activServiceId, g_contentsId);
		return result;
	}	
}
