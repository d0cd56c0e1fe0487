/*
 * Loads and plays the sound of one AR image media record, driven by a step counter in Update.
 * Handing over the record starts step 0, which builds the audio path, sets looping, starts the WWW
 * download and renames this GameObject. Step 1 waits for the clip, and step 2 plays if playAudio
 * was called early. Until the clip has loaded, playAudio only reserves playback and the other
 * playback methods do nothing.
 */
using UnityEngine;
using System.Collections;
using System.Runtime.InteropServices;

//CARImageAudioManager
public class CARImageAudioManager : MonoBehaviour 
{
	//Member
	AudioSource m_audioSource;																//オーディオープレヤー
	
	const string G_OBJECT_NAME_KEY =  "$XX"; //連番付与
	/// <summary>
	/// The key is replaced by the contents detail number in loadAudioData.
	/// </summary>
	string G_OBJECT_NAME =  "ARImageAudio_" + G_OBJECT_NAME_KEY; //GameObject名称

	bool m_loop;
	
	int g_taskNb;
	bool g_makeStartFlg;    //データー取得フラグ
	bool g_playReservationFlg;
	/// <summary>
	/// Raised only on a successful load; every playback method and step 1 of Update check it.
	/// </summary>
	bool g_isLoadAudioFlg;
	
	DbProcessArImageImageContentsSceneMedia g_DbProcessArImageImageContentsSceneMedia;
	
	//----システム系
	GUIExtension_Path g_GUIExtension_Path;
	CContentsInfoManager g_CContentsInfoManager;
	CURLSchemeManager g_CURLSchemeManager;
	CContentsDownloadSceneMediaAudioManager g_CContentsDownloadSceneMediaAudioManager;

	//const定義
	public ulong G_SAMPLING_RATE = 22050;

	string G_PHOTO_BJECT_NAME="photoData";

	/*
	 *  Awake
	 */
	void Awake ()
	{
		//-----システム系-----_-//
		if(g_CContentsInfoManager == null){
			g_CContentsInfoManager = new CContentsInfoManager();
		}
		if(g_CURLSchemeManager == null){
			g_CURLSchemeManager = new CURLSchemeManager();
		}
		if(g_GUIExtension_Path == null){
			g_GUIExtension_Path = new GUIExtension_Path();
		}
		if(g_CContentsDownloadSceneMediaAudioManager == null){
			g_CContentsDownloadSceneMediaAudioManager  = new CContentsDownloadSceneMediaAudioManager();
		}
	}

	/*
	 *  　開始初期化
	 */
	void Start ()
	{
	}
	
	/*
	 *  メインループ
	 */
	void Update ()
	{
		switch(g_taskNb){
		case 0:

			if(g_makeStartFlg){
				//音データをロード
				loadAudioData();
				
				
				g_taskNb = 1;
			}

			break;
		case 1:
			
			if(g_isLoadAudioFlg){
				g_taskNb = 2;
			}

			break;
		case 2:
			
			if(g_playReservationFlg){
				playAudio();
				// Step 3 has no case, so the reservation is honoured at most once; later calls
				// play directly.
				g_taskNb = 3;
			}
			
			break;
		default:
			break;
		}
	}
	
	/*
	 * 再生
	 */
	public void playAudio()
	{
		if ( m_audioSource != null  && g_isLoadAudioFlg){
			g_playReservationFlg = false;
			
			m_audioSource.Play();
		}else{
			g_playReservationFlg = true;
		}
	}
	
	/*
	 * 停止
	 */
	public void stopAudio()
	{
		if ( m_audioSource != null  && g_isLoadAudioFlg){
			m_audioSource.Stop();
		}
		
		g_playReservationFlg = false;
	}
	
	/*
	 * 一時停止
	 */
	public void pauseAudio()
	{
		if ( m_audioSource != null  && g_isLoadAudioFlg){
			m_audioSource.Pause();
		}
		
		// Pause also drops a reserved play, so a pause during loading keeps the clip from
		// starting.
		g_playReservationFlg = false;
    }
    
	/*
	  * 再生されているか
	  */
	public bool isPlaying()
	{
		bool flg=false;
		if ( m_audioSource != null && g_isLoadAudioFlg){
			flg = m_audioSource.isPlaying;
		}
		return flg;
	}
	
	/*
	 *  　解放
	 */
	void OnDestroy()
	{
		if( m_audioSource != null ){
			m_audioSource = null;
		}
		Resources.UnloadUnusedAssets();
	}
	
	//--外部コール用メソッド--//
    public void setDbProcessArImageImageContentsSceneMedia(DbProcessArImageImageContentsSceneMedia imageContentsSceneMedia)
    {
		g_DbProcessArImageImageContentsSceneMedia = imageContentsSceneMedia;
		
		g_makeStartFlg = true;
	}
	
	//オーディオをロード
	private void loadResouceAudio(string path)
	{
		if(path != null){
			m_audioSource = gameObject.GetComponent<AudioSource>();
			StartCoroutine(_loadResouceAudio(path));
		}else{
			g_isLoadAudioFlg = true;
		}
	}
	
	IEnumerator _loadResouceAudio(string path)
	{
		Debug.Log("-----_loadResouceAudio2--" + path);
		WWW www = new WWW(path);
		yield return www;
		
		if (www.error == null) {
			//result.error != null ⇒ File does not exist.
			m_audioSource.audio.clip = www.GetAudioClip(false,true);
			m_audioSource.playOnAwake = false;
			m_audioSource.loop = m_loop;

			g_isLoadAudioFlg = true;
		} else {
			// On error the flag stays false, so Update waits at step 1 and playAudio keeps only
			// reserving.
			Debug.Log("----------MovieAudioController--_loadResouceAudio-error="+path);
		}
	}
	
	/*
	 * 音データのロード
	 */
	void loadAudioData(){
		int contentsId = g_DbProcessArImageImageContentsSceneMedia.getContentsId();
		// contentsDetailNo also names this object at the end of this method: ToString("D2") pads
		// to at least two digits, so 7 gives ARImageAudio_07 and 123 gives ARImageAudio_123.
		int contentsDetailNo = g_DbProcessArImageImageContentsSceneMedia.getContentsDetailNo();
		// int.Parse throws on a non-numeric service id, leaving g_taskNb at 0 so the load is
		// retried on the next frame.
		int activServiceId   = int.Parse(g_CURLSchemeManager.getActivServiceId());
		
		//WebAPIURL
		g_CContentsDownloadSceneMediaAudioManager.setActivServiceId(activServiceId);
		g_CContentsDownloadSceneMediaAudioManager.setContentsId(contentsId);
		g_CContentsDownloadSceneMediaAudioManager.setContentsDetailNo(contentsDetailNo);
		
		//オーディオファイルパス
		string audioUrl = g_GUIExtension_Path.getWWWStreamingAssetsPath() + g_CContentsDownloadSceneMediaAudioManager.getAudioFilePath();
		
		//ループ
		int timelineLoopDiv = g_DbProcessArImageImageContentsSceneMedia.getTimelineLoopDiv();
		// m_loop is copied into the AudioSource when the download ends, so it is set before the
		// load starts.
		if(timelineLoopDiv == 1){
			m_loop = true;
		}
		
		//オーディオロード
		loadResouceAudio(audioUrl);
		
		//---どれのカウントがわからないので-----Start
		gameObject.name = G_OBJECT_NAME.Replace(G_OBJECT_NAME_KEY,contentsDetailNo.ToString("D2")); 
		//---どれのカウントがわからないので-----End
	}
}
