/*
 * Tracks which files of each image content are already on the device and picks the single next
 * file to download, its save path and its size. The constructor loads the content list and makes a
 * broadcast object from a Resources prefab. setList must then attach each content's scene media
 * list and preset flags. getNextDownloadNetAccess, getSaveScenePath, getContentsSize and
 * setDownloadComplete walk the list in one shared order: for each content, each scene media file,
 * then its sound when the sound div is MEDIA_MATCH, then the snapshot when the insert div is
 * USE_DIV, then the icon. Because of that order they all point at the same pending item, and
 * setDownloadComplete marks exactly that item done.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// コンテンツダウンロード時に使用するマネージャ
/// </summary>
public class CContentsDownLoadManager
{
	/// <summary>
	/// コンテンツ情報管理マネージャ  
	/// </summary>
	private CContentsInfoManager g_CContentsInfoManager;

	/// <summary>
	/// コンテンツ情報
	/// </summary>
	private List<DbProcessArImageImageContents> g_DbProcessArImageImageContentsList;

	/// <summary>
	/// シーンメディアマネージャ
	/// </summary>
	private CContentsDownloadSceneMedia3DManager g_CContentsDownloadSceneMedia3DManager;

	/// <summary>
	/// シーンメディアマネージャ
	/// </summary>
	private CContentsDownloadSceneMediaMovieManager g_CContentsDownloadSceneMediaMovieManager;

	/// <summary>
	/// シーンメディアマネージャ
	/// </summary>
	private CContentsDownloadSceneMediaPhotoManager g_CContentsDownloadSceneMediaPhotoManager;

	/// <summary>
	/// シーンメディアマネージャ
	/// </summary>
	private CContentsDownloadSceneMediaAudioManager g_CContentsDownloadSceneMediaAudioManager;

	/// <summary>
	/// アイコンマネージャ	
	/// </summary>
	private CContentsDownloadIconManager g_CContentsDownloadIconManager;

	/// <summary>
	/// snapshotマネージャ	
	/// </summary>
	private CContentsDownloadSnapshotImageManager g_CContentsDownloadSnapshotImageManager;

	/// <summary>
	/// センドメッセージクラス
	/// </summary>
	private CBroadcastMessageObject g_CBroadcastMessageObject;

	/// <summary>
	/// CContentsDownLoadManager
	/// </summary>
	public CContentsDownLoadManager ()
	{
		// The fields are still null while the constructor runs, so each of these checks creates
		// its manager. In this class the scene media and snapshot managers only build save paths,
		// and the icon manager also tests for existing files in setList.
		if (g_CContentsInfoManager == null) {
			g_CContentsInfoManager = new CContentsInfoManager ();
		}
		
		if (g_CContentsDownloadSceneMedia3DManager == null) {
			g_CContentsDownloadSceneMedia3DManager = new CContentsDownloadSceneMedia3DManager ();
		}

		if (g_CContentsDownloadSceneMediaMovieManager == null) {
			g_CContentsDownloadSceneMediaMovieManager = new CContentsDownloadSceneMediaMovieManager ();
		}
		
		if (g_CContentsDownloadSceneMediaPhotoManager == null) {
			g_CContentsDownloadSceneMediaPhotoManager = new CContentsDownloadSceneMediaPhotoManager ();
		}

		if (g_CContentsDownloadSceneMediaAudioManager == null) {
			g_CContentsDownloadSceneMediaAudioManager = new CContentsDownloadSceneMediaAudioManager ();
		}

		if (g_CContentsDownloadIconManager == null) {
			g_CContentsDownloadIconManager = new CContentsDownloadIconManager ();
		}
		
		if (g_CContentsDownloadSnapshotImageManager == null) {
			g_CContentsDownloadSnapshotImageManager = new CContentsDownloadSnapshotImageManager ();
		}
		
		// Every other method walks this list, and its order, changed only by swapSecond, decides
		// which content is fetched first. setList must run before those methods, because they read
		// each entry's scene media list, and setList is where that list is assigned.
		g_DbProcessArImageImageContentsList = g_CContentsInfoManager.getImageContentsList ();

		// Instantiates the ARBroadcastMessageObject prefab at the origin. Its
		// CBroadcastMessageObject component is how setList, swapSecond and setDownloadComplete
		// notify the scene. If the loaded asset is not a GameObject, the as cast gives null and
		// GetComponent throws.
		GameObject gameObject = Object.Instantiate (Resources.Load ("ARBroadcastMessageObject"), new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
		g_CBroadcastMessageObject = gameObject.GetComponent<CBroadcastMessageObject> ();
	}

	/// <summary>
	/// コンテンツ情報を取得する
	/// </summary>
	public void setList ()
	{
		// The start and end calls bracket every getImageContentsSceneMediaList query made for the
		// contents in the loop below.
		g_CContentsInfoManager.getImageContentsSceneMediaListTransactionStart ();
		foreach (DbProcessArImageImageContents dbProcessArImageImageContents in g_DbProcessArImageImageContentsList) {
			int aContentsID = dbProcessArImageImageContents.getContentsId ();
			List<DbProcessArImageImageContentsSceneMedia> sceneMediaList = g_CContentsInfoManager.getImageContentsSceneMediaList (aContentsID);
			
			// The icon manager is shared and keeps state, so the contents id and the service id
			// must be set before checkFile, which builds the icon path from them.
			g_CContentsDownloadIconManager.setContentsId (aContentsID);
			int activServiceId = g_CContentsInfoManager.getActivServiceId ();
			g_CContentsDownloadIconManager.setActivServiceId (activServiceId);
			bool iconExistenceChk = g_CContentsDownloadIconManager.checkFile ();
			
			// The icon is the last item fetched for a content in the shared order, so an icon
			// already present is taken to mean the whole content is present. The icon and snapshot
			// flags are set here, and the media and sound flags of every scene media are set in
			// the loop.
			if (iconExistenceChk) {
				dbProcessArImageImageContents.setG_downloadCompleteIconFlag (true);
				dbProcessArImageImageContents.setG_downloadCompleteSnapshotFlag (true);
			}
			foreach (DbProcessArImageImageContentsSceneMedia dbProcessArImageImageContentsSceneMedia in sceneMediaList) {
				if (iconExistenceChk) {
					dbProcessArImageImageContentsSceneMedia.setG_downloadCompleteSceneMediaFlag (true);
					dbProcessArImageImageContentsSceneMedia.setG_downloadCompleteSceneMediaSoundFlag (true);
				}
				// With MEDIA_MATCH the sound flag is left as it is, so the sound is still queued
				// unless the icon was found. With 2 the sound is marked done, so it is never
				// queued. Any other value also leaves the flag unchanged.
				int soundDiv = dbProcessArImageImageContentsSceneMedia.getSoundDiv ();
				switch (soundDiv) {
				case (int)SOUND_DIV.MEDIA_MATCH:
					break;
				case 2:
					dbProcessArImageImageContentsSceneMedia.setG_downloadCompleteSceneMediaSoundFlag (true);
					break;
				}
			}
			// Contents already on disk are announced at once with their scene media list.
			// setDownloadComplete sends the same message once a content's icon finishes
			// downloading.
			if (iconExistenceChk) {
				g_CBroadcastMessageObject.sendMessageImageTarget (sceneMediaList);
			}
			// Assigns the list that all later methods iterate; a content with no scene media gets
			// an empty list and goes straight to its snapshot and icon checks.
			dbProcessArImageImageContents.setG_sceneMediaList (sceneMediaList);
		}
		g_CContentsInfoManager.getImageContentsSceneMediaListTransactionEnd ();
	}
	/// <summary>
	/// ダウンロード終了時のファイルサイズ合計を取得
	/// </summary>
	public int getFinishingDownloadSize ()
	{
		// Adds the sizes of finished items only, using the same rules as getContentsAllSize, so
		// the two can be compared for progress. For example, take icon 10, snapshot 20 with
		// USE_DIV, and one media of 100 with a MEDIA_MATCH sound of 30. If only the media is done,
		// the result is 100 out of a total of 160.
		int result = 0;
		foreach (DbProcessArImageImageContents dbProcessArImageImageContents in g_DbProcessArImageImageContentsList) {
			if (dbProcessArImageImageContents.getG_downloadCompleteIconFlag ()) {
				result += dbProcessArImageImageContents.getContentsIconPictureSize ();
			}
			int snapshotPictureInsertDiv = dbProcessArImageImageContents.getSnapshotPictureInsertDiv ();
			// The snapshot size counts only when the insert div is USE_DIV, because only then is a
			// snapshot ever downloaded.
			if (snapshotPictureInsertDiv == (int)INSERT_PICTURE_DIV.USE_DIV) {
				if (dbProcessArImageImageContents.getG_downloadCompleteSnapshotFlag ()) {
					result += dbProcessArImageImageContents.getSnapshotPictureInsertPictureSize ();
				}		
			}
			List<DbProcessArImageImageContentsSceneMedia> sceneMediaList = dbProcessArImageImageContents.getG_sceneMediaList ();
			foreach (DbProcessArImageImageContentsSceneMedia dbProcessArImageImageContentsSceneMedia in sceneMediaList) {

				if (dbProcessArImageImageContentsSceneMedia.getG_downloadCompleteSceneMediaFlag ()) {
					result += dbProcessArImageImageContentsSceneMedia.getMediaSize ();
				}
				// A sound size counts only for MEDIA_MATCH, even when the sound flag was set
				// because of another sound div.
				if (dbProcessArImageImageContentsSceneMedia.getSoundDiv () == (int)SOUND_DIV.MEDIA_MATCH) {
					if (dbProcessArImageImageContentsSceneMedia.getG_downloadCompleteSceneMediaSoundFlag ()) {
						result += dbProcessArImageImageContentsSceneMedia.getSoundSize ();
					}
				}
			}
		}
		return result;
	}
	/// <summary>
	/// 指定したコンテンツを１位にする
	/// </summary>
	/// <param name="contentsId"></param>
	public void swapSecond (int contentsId)
	{
		// Only a content whose icon is not yet complete is moved, because a complete icon means
		// the content is already fully present. For example, with [A,B,C,D], choosing D gives
		// [A,D,B,C]. Choosing A, which is already at index 0, gives [B,A,C,D], because it is
		// removed first and then inserted at index 1.
		foreach (DbProcessArImageImageContents item in g_DbProcessArImageImageContentsList) {
			if (item.getContentsId () == contentsId) {
				if (!item.getG_downloadCompleteIconFlag ()) {
					// Moves the content to index 1, not index 0. The item at index 0 keeps its
					// place, because it is the one being downloaded right now. A content alone in
					// the list goes back to index 0.
					g_DbProcessArImageImageContentsList.Remove (item);
					g_DbProcessArImageImageContentsList.Insert (System.Math.Min (1, g_DbProcessArImageImageContentsList.Count), item);
				}	
				// Leaving the foreach right after changing the list matters, because the
				// enumerator would throw on its next step once the list has been modified.
				break;
			}
		}
		// The change message is sent with the requested id even when no content matched or nothing
		// was moved.
		g_CBroadcastMessageObject.sendMessageImageTargetChangeContents (contentsId);
		foreach (DbProcessArImageImageContents imageContentsList in g_DbProcessArImageImageContentsList) {
			Debug.Log ("--------------------------------------imageContentsList.getcontentsId=" + imageContentsList.getContentsId ());
			
		}
	}
	/// <summary>
	/// すべてのダウンロードが終わったか調べる
	/// </summary>
	public bool checkAllDownloadCompleate ()
	{
		// Stops at the first unfinished flag. An empty list, or contents whose flags are all set,
		// gives true.
		bool result = true;
		foreach (DbProcessArImageImageContents item in g_DbProcessArImageImageContentsList) {
			List<DbProcessArImageImageContentsSceneMedia> list = item.getG_sceneMediaList ();
			foreach (DbProcessArImageImageContentsSceneMedia sceneMedia in list) {
				bool sceneMediaFlg = sceneMedia.getG_downloadCompleteSceneMediaFlag ();
				if (!sceneMediaFlg) {
					result = false;
					return result;
				}
				// Unlike the download methods, this check needs the sound flag set whatever the
				// sound div is, and the snapshot flag below whatever the insert div is.
				bool sceneMediaSoundFlg = sceneMedia.getG_downloadCompleteSceneMediaSoundFlag ();
				if (!sceneMediaSoundFlg) {
					result = false;
					return result;
				}
			}
			bool bUpdateIconFlag = item.getG_downloadCompleteIconFlag ();
			bool bSnapshotFlag = item.getG_downloadCompleteSnapshotFlag ();
			if (!bUpdateIconFlag || !bSnapshotFlag) {
				result = false;
				return result;
			}
		}
		return result;
	}
	/// <summary>
	/// 次にダウンロードすべきものを取得する
	/// </summary>
	public NetAccessArCameraImageContents getNextDownloadNetAccess ()
	{
		NetAccessArCameraImageContents result = null;
		// The first unfinished item in the shared order wins, and the method returns at once.
		// getSaveScenePath, getContentsSize and setDownloadComplete must keep this exact order so
		// that they refer to the same item.
		foreach (DbProcessArImageImageContents item in g_DbProcessArImageImageContentsList) {
			List<DbProcessArImageImageContentsSceneMedia> list = item.getG_sceneMediaList ();


			if (item.getContentsId () >= 98) {
				Debug.Log ("--------------------------------------imageContentsList.getContentsId()=" + item.getContentsId ());
			}
			foreach (DbProcessArImageImageContentsSceneMedia sceneMedia in list) {
				bool sceneMediaFlg = sceneMedia.getG_downloadCompleteSceneMediaFlag ();
				if (!sceneMediaFlg) {
					// The scene media file comes before its sound. The media div is passed so that
					// getNetAccessSceneMedia receives the media type along with the ids.
					result = g_CContentsInfoManager.getNetAccessSceneMedia (sceneMedia.getContentsId (), sceneMedia.getContentsDetailNo (), sceneMedia.getMediaDiv ());
					return result;
				}
				bool sceneMediaSoundFlg = sceneMedia.getG_downloadCompleteSceneMediaSoundFlag ();
				if (!sceneMediaSoundFlg) {
					// A sound flag that is unset is skipped, not fetched, unless the sound div is
					// MEDIA_MATCH.
					if (sceneMedia.getSoundDiv () == (int)SOUND_DIV.MEDIA_MATCH) {
						result = g_CContentsInfoManager.getNetAccessSound (sceneMedia.getContentsId (), sceneMedia.getContentsDetailNo (), sceneMedia.getMediaDiv ());
						return result;	
					}
				}
			}
			bool bSnapshotFlag = item.getG_downloadCompleteSnapshotFlag ();
			int snapshotPictureInsertDiv = item.getSnapshotPictureInsertDiv ();
			// A snapshot is requested only when the insert div is USE_DIV. It always comes after
			// all of the content's scene media and before its icon.
			if (!bSnapshotFlag && snapshotPictureInsertDiv == (int)INSERT_PICTURE_DIV.USE_DIV) {
				result = g_CContentsInfoManager.getNetAccessSnapshot (item.getContentsId ());
				return result;
			}
			bool bUpdateIconFlag = item.getG_downloadCompleteIconFlag ();
			if (!bUpdateIconFlag) {
				result = g_CContentsInfoManager.getNetAccessIcon (item.getContentsId ());
				return result;
			}
		}
		// Null means that no item is pending under these rules.
		return result;
	}
	/// <summary>
	/// センド先でダウンロード完了フラグをたてる
	/// </summary>
	public void setDownloadComplete ()
	{	
		// Marks done the same item that getNextDownloadNetAccess and getSaveScenePath returned, by
		// repeating their walk. The list and its flags must not change between those calls and
		// this one, or a different item is marked. Only one flag is set per call.
		foreach (DbProcessArImageImageContents item in g_DbProcessArImageImageContentsList) {
			List<DbProcessArImageImageContentsSceneMedia> list = item.getG_sceneMediaList ();
			foreach (DbProcessArImageImageContentsSceneMedia sceneMedia in list) {
				bool sceneMediaFlg = sceneMedia.getG_downloadCompleteSceneMediaFlag ();
				if (!sceneMediaFlg) {
					sceneMedia.setG_downloadCompleteSceneMediaFlag (true);
					return;
				}
				bool sceneMediaSoundFlg = sceneMedia.getG_downloadCompleteSceneMediaSoundFlag ();
				int soundDiv = sceneMedia.getSoundDiv ();
				if (!sceneMediaSoundFlg && soundDiv == (int)SOUND_DIV.MEDIA_MATCH) {
					sceneMedia.setG_downloadCompleteSceneMediaSoundFlag (true);
					return;
				}
			}
			bool bSnapshotFlag = item.getG_downloadCompleteSnapshotFlag ();
			if (!bSnapshotFlag && item.getSnapshotPictureInsertDiv () == (int)INSERT_PICTURE_DIV.USE_DIV) {
				item.setG_downloadCompleteSnapshotFlag (true);
				return;
			}
			bool bUpdateIconFlag = item.getG_downloadCompleteIconFlag ();
			// The icon is the last item of a content, so setting its flag finishes that content,
			// and the scene media list is then broadcast as setList does for contents already
			// present.
			if (!bUpdateIconFlag) {
				item.setG_downloadCompleteIconFlag (true);
				g_CBroadcastMessageObject.sendMessageImageTarget (list);
				return;
			}
		}
	}
	/// <summary>
	/// 保存用ファイルパスを取得
	/// </summary>
	public string getSaveScenePath ()
	{
		int mediaDiv = 0;
		string result = null;
		// Returns a path relative to the data root, not a full path, and null when nothing is
		// pending. The service id is set on each manager, but the path templates shown here use
		// only the contents id and detail number.
		int activServiceId = g_CContentsInfoManager.getActivServiceId ();
		foreach (DbProcessArImageImageContents item in g_DbProcessArImageImageContentsList) {

			List<DbProcessArImageImageContentsSceneMedia> list = item.getG_sceneMediaList ();
			int contentsId = item.getContentsId ();
			
			foreach (DbProcessArImageImageContentsSceneMedia sceneMedia in list) {
				int contentsDetailNo = sceneMedia.getContentsDetailNo ();
				int aMediaDiv = sceneMedia.getMediaDiv ();
				bool sceneMediaFlg = sceneMedia.getG_downloadCompleteSceneMediaFlag ();
				if (!sceneMediaFlg) {
					// The kind picks between the media file and its sound file in getContentsPath.
					// For example, a pending sound of a movie gives its sound.mp3 path.
					result = getContentsPath (aMediaDiv, activServiceId, contentsId, contentsDetailNo, (int)DOWNLOAD_KIND.MEDIA);
					return result;
				}
				bool sceneMediaSoundFlg = sceneMedia.getG_downloadCompleteSceneMediaSoundFlag ();
				int soundDiv = sceneMedia.getSoundDiv ();
				if (!sceneMediaSoundFlg && soundDiv == (int)SOUND_DIV.MEDIA_MATCH) {
					result = getContentsPath (aMediaDiv, activServiceId, contentsId, contentsDetailNo, (int)DOWNLOAD_KIND.SOUND);
					return result;
				}
			}
			bool bSnapshotFlag = item.getG_downloadCompleteSnapshotFlag ();

			int snapshotPictureInsertDiv = item.getSnapshotPictureInsertDiv ();
			if (!bSnapshotFlag && snapshotPictureInsertDiv == (int)INSERT_PICTURE_DIV.USE_DIV) {
				// The snapshot and icon managers are shared and keep state, so both ids must be
				// set right before asking for the path.
				g_CContentsDownloadSnapshotImageManager.setActivServiceId (activServiceId);
				g_CContentsDownloadSnapshotImageManager.setContentsId (contentsId);
				result = g_CContentsDownloadSnapshotImageManager.getSnapShotFilePath ();
				return result;
			}

			bool bUpdateIconFlag = item.getG_downloadCompleteIconFlag ();			
			if (!bUpdateIconFlag) {
				g_CContentsDownloadIconManager.setActivServiceId (activServiceId);
				g_CContentsDownloadIconManager.setContentsId (contentsId);
				result = g_CContentsDownloadIconManager.getIconFilePath ();
				return result;
			}
		}
		return result;
	}
	/// <summary>
	/// 全コンテンツ数を取得
	/// </summary>
	public int getContentsCount ()
	{
		// The count comes from the info manager, not from the loaded list.
		return g_CContentsInfoManager.getContentsCount ();
	}
	/// <summary>
	/// コンテンツのサイズの合計を取得する
	/// </summary>
	public int getContentsAllSize ()
	{
		// Adds every item whatever its flags, with the snapshot counted only for USE_DIV and the
		// sound only for MEDIA_MATCH. With the example in getFinishingDownloadSize, the result is
		// 10+20+100+30 = 160.
		int result = 0;
		foreach (DbProcessArImageImageContents item in g_DbProcessArImageImageContentsList) {
			List<DbProcessArImageImageContentsSceneMedia> list = item.getG_sceneMediaList ();
			result += item.getContentsIconPictureSize ();
			int snapshotPictureInsertDiv = item.getSnapshotPictureInsertDiv ();
			if (snapshotPictureInsertDiv == (int)INSERT_PICTURE_DIV.USE_DIV) {
				result += item.getSnapshotPictureInsertPictureSize ();
			}
			foreach (DbProcessArImageImageContentsSceneMedia sceneMedia in list) {
				result += sceneMedia.getMediaSize ();
				if (sceneMedia.getSoundDiv () == (int)SOUND_DIV.MEDIA_MATCH) {
					result += sceneMedia.getSoundSize ();
				}
			}
		}
		return result;
	}
	/// <summary>
	/// ダウンロード終了までのコンテンツのサイズを取得
	/// </summary>
	public int getContentsSize ()
	{
		// Returns the size of the next pending item only, not a remaining total. In the same
		// example, with the media done and the sound pending, the result is 30. When nothing is
		// pending it is 0.
		int result = 0;
		foreach (DbProcessArImageImageContents item in g_DbProcessArImageImageContentsList) {
			List<DbProcessArImageImageContentsSceneMedia> list = item.getG_sceneMediaList ();
			foreach (DbProcessArImageImageContentsSceneMedia sceneMedia in list) {
				bool sceneMediaFlg = sceneMedia.getG_downloadCompleteSceneMediaFlag ();
				if (!sceneMediaFlg) {
					result = sceneMedia.getMediaSize ();
					return result;
				}
				bool sceneMediaSoundFlg = sceneMedia.getG_downloadCompleteSceneMediaSoundFlag ();
				if (!sceneMediaSoundFlg) {
					if (sceneMedia.getSoundDiv () == (int)SOUND_DIV.MEDIA_MATCH) {
						result = sceneMedia.getSoundSize ();
						return result;	
					}
				}
			}
			bool bSnapshotFlag = item.getG_downloadCompleteSnapshotFlag ();
			int snapshotPictureInsertDiv = item.getSnapshotPictureInsertDiv ();
			if (!bSnapshotFlag && snapshotPictureInsertDiv == (int)INSERT_PICTURE_DIV.USE_DIV) {
				result = item.getSnapshotPictureInsertPictureSize ();
				return result;
			}
			bool bUpdateIconFlag = item.getG_downloadCompleteIconFlag ();
			if (!bUpdateIconFlag) {
				result = item.getContentsIconPictureSize ();
				return result;
			}
		}
		return result;
	}
	/// <summary>
	/// パスを取得する
	/// </summary>
	/// <returns>fileGetPath</returns>
	private string getContentsPath (int mediaDiv, int activServiceId, int contentsId, int contentsDetailNo, int kindFlg)
	{
		// Chooses the scene media manager by media div and sets its three ids before asking for a
		// path. MEDIA_DIV_INIT and unknown divs give an empty string, not null.
		string result = string.Empty;
		switch (mediaDiv) {
		case (int)MEDIA_DIV.MEDIA_DIV_INIT:
			break;
		case (int)MEDIA_DIV.IMAGE:
			g_CContentsDownloadSceneMediaPhotoManager.setActivServiceId (activServiceId);
			g_CContentsDownloadSceneMediaPhotoManager.setContentsId (contentsId);
			g_CContentsDownloadSceneMediaPhotoManager.setContentsDetailNo (contentsDetailNo);
			// Only MEDIA and SOUND are passed by the callers in this class. Any other kind leaves
			// the result empty for images and 3D.
			switch (kindFlg) {
			case (int)DOWNLOAD_KIND.MEDIA:									
				result = g_CContentsDownloadSceneMediaPhotoManager.getPhotoFilePath ();
				break;
			case (int)DOWNLOAD_KIND.SOUND:
				result = g_CContentsDownloadSceneMediaPhotoManager.getAudioFilePath ();
				break;
			}
			break;
		case (int)MEDIA_DIV.A3D:
			g_CContentsDownloadSceneMedia3DManager.setActivServiceId (activServiceId);
			g_CContentsDownloadSceneMedia3DManager.setContentsId (contentsId);
			g_CContentsDownloadSceneMedia3DManager.setContentsDetailNo (contentsDetailNo);
			switch (kindFlg) {
			case (int)DOWNLOAD_KIND.MEDIA:
				result = g_CContentsDownloadSceneMedia3DManager.get3DFilePath ();
				break;
			case (int)DOWNLOAD_KIND.SOUND:
				result = g_CContentsDownloadSceneMedia3DManager.getAudioFilePath ();
				break;
			}
			break;
		case (int)MEDIA_DIV.AUDIO:
			g_CContentsDownloadSceneMediaAudioManager.setActivServiceId (activServiceId);
			g_CContentsDownloadSceneMediaAudioManager.setContentsId (contentsId);
			g_CContentsDownloadSceneMediaAudioManager.setContentsDetailNo (contentsDetailNo);
			// Audio media has a single file, so the kind is ignored, and both MEDIA and SOUND give
			// the media.mp3 path.
			result = g_CContentsDownloadSceneMediaAudioManager.getAudioFilePath ();
			break;
		case (int)MEDIA_DIV.MOVIE:
			g_CContentsDownloadSceneMediaMovieManager.setActivServiceId (activServiceId);
			g_CContentsDownloadSceneMediaMovieManager.setContentsId (contentsId);
			g_CContentsDownloadSceneMediaMovieManager.setContentsDetailNo (contentsDetailNo);
			// This first value is kept only when the kind is neither MEDIA nor SOUND; otherwise
			// the switch below replaces it.
			result = g_CContentsDownloadSceneMediaMovieManager.getMovieFilePath ();
			switch (kindFlg) {
			case (int)DOWNLOAD_KIND.MEDIA:
				result = g_CContentsDownloadSceneMediaMovieManager.getMovieFilePath ();
				break;
				case (int)DOWNLOAD_KIND.SOUND:
				result = g_CContentsDownloadSceneMediaMovieManager.getAudioFilePath ();
				break;
			}
			break;
		default:
			break;
		}
		return result;
	}
	/// <summary>
	/// ダウンロード種別
	/// </summary>
	private enum DOWNLOAD_KIND : int
	{
		/// <summary>
		/// Only MEDIA and SOUND are used here, passed as ints to getContentsPath. Snapshot and icon
		/// paths come from their own managers instead.
		/// </summary>
		MEDIA = 0,
		SOUND = 1,
		ICON = 2,
		SNAPSHOT = 3,
	}
}
