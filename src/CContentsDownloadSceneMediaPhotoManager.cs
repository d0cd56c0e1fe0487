/*
 * Builds the relative save paths of a still image scene media file and of its sound, by filling in
 * the contents id and detail number. For example, contents 12 and detail 3 give
 * image_contents/12/scene_media/3/media.png and image_contents/12/scene_media/3/sound.mp3.
 * getUrlDownload passes media div 2 with the held ids. The setters must run first, since every
 * other method reads the stored values.
 */
using UnityEngine;
using System;

/// <summary>
/// コンテンツssceneをダウンロードするマネージャ
/// </summary>
public class CContentsDownloadSceneMediaPhotoManager
{
	/// <summary>
	/// サービスを識別するキー
	/// </summary>
	private const string G_CONTENT_ID_KEY_STR = "$contents_id";
	/// <summary>
	/// サービスを識別するキー
	/// </summary>
	private const string G_CONTENTS_DETAIL_NO_KEY_STR = "$contents_detail";
	/// <summary>
	/// 保存先ファイルパス
	/// $contents_idはリプレイス対象
	/// </summary>
	private string G_SAVE_PHOTO_FILE_PATH = "image_contents/$contents_id/scene_media/$contents_detail/media.png";   
	/// <summary>
	/// 保存先ファイルパス
	/// $contents_idはリプレイス対象
	/// </summary>
	private string G_SAVE_AUDIO_FILE_PATH = "image_contents/$contents_id/scene_media/$contents_detail/sound.mp3";   
	/// <summary>
	/// コンテンツID
	/// </summary>
	private int g_contentsId = -1;
	/// <summary>
	/// メディア番号
	/// </summary>
	private int g_contentsDetailNo = -1;
	/// <summary>
	/// サービスID
	/// </summary>
	private int g_activServiceId = -1;
	/// <summary>
	/// 静止画
	/// </summary>
	private int G_MEDIA_DIV_NB = 2;

	public CContentsDownloadSceneMediaPhotoManager ()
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
	/// g_contentsDetailNo_set
	/// </summary>
	public void setContentsDetailNo (int contentsDetailNb)
	{
		g_contentsDetailNo = contentsDetailNb;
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
	public string getPhotoFilePath ()
	{	
		string returnString = G_SAVE_PHOTO_FILE_PATH;
		if (g_contentsId != -1) {
			// The id replacement starts from the template, and the detail replacement builds on
			// its result. An unset id (-1) is logged and leaves "$contents_id" in place.
			returnString = G_SAVE_PHOTO_FILE_PATH.Replace (G_CONTENT_ID_KEY_STR, g_contentsId.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadSceneMediaPhotoManager-----getPhotoFilePath-g_contentsId=" + g_contentsId);
		}
		// An unset detail number (-1) is logged and leaves "$contents_detail" in the path.
		if (g_contentsDetailNo != -1) {
			returnString = returnString.Replace (G_CONTENTS_DETAIL_NO_KEY_STR, g_contentsDetailNo.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadSceneMediaPhotoManager-----getPhotoFilePath-g_mediaDiv=" + g_contentsDetailNo);
		}
		return returnString;
	}
	/// <summary>
	/// パスを取得する
	/// </summary>
	/// <returns>fileGetPath</returns>
	public string getAudioFilePath ()
	{	
		string returnString = G_SAVE_AUDIO_FILE_PATH;
		if (g_contentsId != -1) {
			// Same steps as getPhotoFilePath, using the sound.mp3 template.
			returnString = G_SAVE_AUDIO_FILE_PATH.Replace (G_CONTENT_ID_KEY_STR, g_contentsId.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadSceneMediaPhotoManager-----getAudioFilePath-g_contentsId=" + g_contentsId);
		}
		if (g_contentsDetailNo != -1) {
			returnString = returnString.Replace (G_CONTENTS_DETAIL_NO_KEY_STR, g_contentsDetailNo.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadSceneMediaPhotoManager-----getAudioFilePath-g_mediaDiv=" + g_contentsDetailNo);
		}
		return returnString;
	}

	/// <summary>
	/// ダウンロードするためのクラスをurlを含め取得
	/// </summary>
	/// <returns>NetAccessArCameraImageContentsSceneMedia</returns>
	public NetAccessArCameraImageContentsSceneMedia getUrlDownload ()
	{	
		// A new CContentsInfoManager supplies the URL list on each call, and 2 is sent as the
		// media div.
		NetAccessArCameraImageContentsSceneMedia result = new NetAccessArCameraImageContentsSceneMedia (new CContentsInfoManager ().getContentsGeturlList (), g_activServiceId, g_contentsId, g_contentsDetailNo, G_MEDIA_DIV_NB);
		return result;
	}
}
