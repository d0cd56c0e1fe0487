/*
 * Loads one audio clip into this object's AudioSource through a WWW coroutine and plays it once
 * loading has ended. A null path, a failed load and a successful load all set the done flag that
 * CARImage3dManager polls. Play calls made before that point only set a reservation, which Update
 * carries out once.
 */
using UnityEngine;
using System.Collections;

//CARImage3dAudioManager
public class CARImage3dAudioManager : MonoBehaviour 
{
	//Member
	AudioSource m_audioSource;
	bool m_loop;

	int g_taskNb;
	/// <summary>
	/// Set by Play while the clip is not ready; Update plays once on it, and Stop or Pause clear
	/// it.
	/// </summary>
	bool g_playReservationFlg;
	bool g_isDoneFlg;

	//CONST定義
	public ulong G_SAMPLING_RATE = 22050;

	public bool Loop
	{
		get { return m_loop; }
		set { m_loop = value; }
	}

	public bool isDoneFlg
	{
		get { return g_isDoneFlg; }
	}

	void Start ()
	{
	}

	void Update ()
	{
		switch(g_taskNb){
		case 0:

			if(g_isDoneFlg){
				if(g_playReservationFlg){
					Play();
				}

				// Moving past step 0 means the reservation check runs only once; after that, Play
				// calls go straight to the source.
				g_taskNb = 1;
			}

			break;
		}
	}

	/*
	 * 再生
	 */
	public void Play()
	{
		if ( m_audioSource != null  && g_isDoneFlg){
			g_playReservationFlg = false;

			m_audioSource.Play();
		}else{
			g_playReservationFlg = true;
		}
	}
	
	/*
	 * 停止
	 */
	public void Stop()
	{
		if ( m_audioSource != null  && g_isDoneFlg){
			m_audioSource.Stop();
		}
		
		g_playReservationFlg = false;
	}
	
	/*
	 * 一時停止
	 */
	public void Pause()
	{
		if ( m_audioSource != null  && g_isDoneFlg){
			m_audioSource.Pause();
		}
		
		g_playReservationFlg = false;
	}
	
	/*
	  * 再生されているか
	  */
	public bool isPlaying()
	{
		bool flg=false;
		if ( m_audioSource != null && g_isDoneFlg){
			flg = m_audioSource.isPlaying;
		}
		return flg;
	}
	
	void OnDestroy()
	{
		if( m_audioSource != null ){
			m_audioSource = null;
		}
		Resources.UnloadUnusedAssets();
	}

	//--外部コール用メソッド--//
	public void loadResouceAudio(string path)
	{
		if(path != null){
			m_audioSource = gameObject.GetComponent<AudioSource>();
			StartCoroutine(_loadResouceAudio(path));
		}else{
			// With no path there is nothing to load, so the manager counts as done and plays
			// nothing.
			g_isDoneFlg = true;
		}
	}

	IEnumerator _loadResouceAudio(string path)
	{
		Debug.Log("-----_loadResouceAudio2--" + path);
		WWW www = new WWW(path);
		yield return www;

		// On a load error the manager is still marked done, so the 3D manager can move on without sound.
		if (www.error == null) {
			m_audioSource.audio.clip = www.GetAudioClip(false,true);
			m_audioSource.playOnAwake = false;
			// Loop is read here, so it has to be set before the download ends.
			m_audioSource.loop = m_loop;
			g_isDoneFlg = true;
		} else {
			Debug.Log("----------MovieAudioController--_loadResouceAudio-error="+path);
			g_isDoneFlg = true;
		}
	}
}
