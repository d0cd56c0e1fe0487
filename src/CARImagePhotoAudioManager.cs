/*
 * Loads an audio clip from a path into this GameObject's AudioSource and holds play requests until
 * loading is done. loadResouceAudio starts a coroutine that sets the done flag on success, or
 * marks done at once when the path is null. Update first waits for that flag and then replays any
 * Play call that came too early.
 */
using UnityEngine;
using System.Collections;


public class CARImagePhotoAudioManager : MonoBehaviour {
	private AudioSource m_audioSource;
	public ulong G_SAMPLING_RATE=22050;
	private bool m_loop;

    /// <summary>
    /// 0 waits for loading, 1 waits for a reservation, and 2 does nothing further.
    /// </summary>
    private int g_taskNb = 0;
    private bool g_playReservationFlg = false;
    private bool g_isDoneFlg = false;


	/// <summary>
	/// Copied to the AudioSource only when loading succeeds, so it must be set before the download
	/// finishes.
	/// </summary>
	public bool Loop {
		get {
			return m_loop;
		}
		set {
			m_loop = value;
		}
	}

	public bool isDoneFlg
	{
		get{
			return g_isDoneFlg;
		}
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        switch (g_taskNb)
        {
            case 0:
                if (g_isDoneFlg)
                {
                    g_taskNb = 1;
                }
                break;
            case 1:
                if (g_playReservationFlg)
                {
                    Play();
					g_taskNb = 2;
                }
                break;
            default:
                break;
        }
	}

	/// <summary>
	/// With no source, as after a null path, each call only sets the reservation flag.
	/// </summary>
	public void Play()
	{
		if (m_audioSource != null && g_isDoneFlg) 
		{
            g_playReservationFlg = false;
			m_audioSource.Play();
        }
        else
        {
            g_playReservationFlg = true;
        }
	}
	
	public void Stop()
	{
		if (m_audioSource != null && g_isDoneFlg) 
		{
			m_audioSource.Stop();
		}
        g_playReservationFlg = false;
	}
	
	public void Pause()
	{
		if (m_audioSource != null && g_isDoneFlg) 
		{
			m_audioSource.Pause();
		}
        g_playReservationFlg = false;
    }
	
	public bool isPlaying()
	{
		bool isPlaying = false;
		if (m_audioSource != null && g_isDoneFlg) {
			isPlaying = m_audioSource.isPlaying;
		}
		return isPlaying;
	}


	void OnDestroy()
	{
		if(m_audioSource != null)
		{
			m_audioSource = null;
		}
		Resources.UnloadUnusedAssets();
	}


	public void loadResouceAudio(
		string path)
	{
		if (path != null) 
		{
			m_audioSource = GetComponent<AudioSource>();
			StartCoroutine(_loadResouceAudio(path));
		}else{
            g_isDoneFlg = true;
		}
	}
	
	private IEnumerator _loadResouceAudio(string path)
	{
		Debug.Log("-----_loadResouceAudio2--"+path);
		WWW www = new WWW(path);
		yield return www;
		
		// On error the done flag stays false, so Update stays at step 0 and a reserved play never
		// starts.
		if(www.error == null){
			//音声データのロードが終わったらAudioSourceにセット
			audio.clip = www.GetAudioClip(false, true);
			m_audioSource.playOnAwake = false;
			m_audioSource.loop = m_loop;
			//当読み込み完了したフラグ
            g_isDoneFlg = true;
		}else{
			Debug.Log("----------MovieAudioController--_loadResouceAudio-error="+path);
		}
		yield break;
	}
}
