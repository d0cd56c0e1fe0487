/*
 * Builds the relative save paths of a 3D scene media file and of its sound by replacing the
 * contents id and detail number placeholders. For example, contents 12 and detail 3 give
 * image_contents/12/scene_media/3/media.unity3d and image_contents/12/scene_media/3/sound.mp3.
 * getUrlDownload passes media div 3 along with the held ids. The setters must run first, since the
 * path and download methods read the stored values.
 */
using UnityEngine;
using System;

/// <summary>
/// コンテンツ3Dメディアをダウンロードするマネージャ
/// </summary>
public class CContentsDownloadSceneMedia3DManager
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
	private string g_savepath;
	
	/// <summary>
	/// 保存先ファイルパス
	/// </summary>
	private string G_SAVE_3D_FILE_PATH = "image_contents/$contents_id/scene_media/$contents_detail/media.unity3d";   
	/// <summary>
	/// 保存先ファイルパス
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
	/// メディア種別 3D
	/// </summary>
	private int G_MEDIA_DIV_NB = 3;

	public CContentsDownloadSceneMedia3DManager ()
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
	public string get3DFilePath ()
	{	
		string returnString = G_SAVE_3D_FILE_PATH;
		if (g_contentsId != -1) {
			// The contents id replacement starts from the template, and the detail replacement
			// builds on its result. If the contents id is unset, the detail is still filled in and
			// "$contents_id" stays in the path.
			returnString = G_SAVE_3D_FILE_PATH.Replace (G_CONTENT_ID_KEY_STR, g_contentsId.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadSceneMedia3DManager-----get3DFilePath-g_contentsId=" + g_contentsId);
		}
		if (g_contentsDetailNo != -1) {
			returnString = returnString.Replace (G_CONTENTS_DETAIL_NO_KEY_STR, g_contentsDetailNo.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadSceneMedia3DManager-----get3DFilePath-g_mediaDiv=" + g_contentsDetailNo);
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
			returnString = G_SAVE_AUDIO_FILE_PATH.Replace (G_CONTENT_ID_KEY_STR, g_contentsId.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadSceneMedia3DManager-----getAudioFilePath-g_contentsId=" + g_contentsId);
		}
		// The detail number follows the same rule as the contents id: -1 means unset, the error is
		// logged, and "$contents_detail" is left in the path.
		if (g_contentsDetailNo != -1) {
			returnString = returnString.Replace (G_CONTENTS_DETAIL_NO_KEY_STR, g_contentsDetailNo.ToString ());
		} else {
			Debug.LogError ("CContentsDownloadSceneMedia3DManager-----getAudioFilePath-g_mediaDiv=" + g_contentsDetailNo);
		}
		return returnString;
	}

	/// <summary>
	/// ダウンロードするためのクラスをurlを含め取得
	/// </summary>
	/// <returns>NetAccessArCameraImageContentsSceneMedia</returns>
	public NetAccessArCameraImageContentsSceneMedia getUrlDownload ()
	{	
		// A new CContentsInfoManager is made on each call for the URL list, and 3 is sent as the
		// media div with the stored ids.
		NetAccessArCameraImageContentsSceneMedia result = new NetAccessArCameraImageContentsSceneMedia (new CContentsInfoManager ().getContentsGeturlList (), g_activServiceId, g_contentsId, g_contentsDetailNo, G_MEDIA_DIV_NB);
		return result;
	}
}
