using UnityEngine;
using System.Collections;

public class CARImageMovieAudioManager : MonoBehaviour {

	/// <summary>
	/// A one-shot flag: reading it returns true and resets it, so a second read returns false until
	/// Update sets it again.
	/// </summary>
	public bool isDoneFlg {
		get{
			bool result = g_isDoneFlg;
			if(result){
				g_isDoneFlg = false;
			}
			return result;
		}
	}
		
	private bool m_loop = true;
	private AudioSource m_audioSource;
	
	private GameObject g_prefabMovieTextureCanvas;
	
	private string g_moviePath;
	private MobileMovieTexture m_movieTexture;
	public ulong G_SAMPLING_RATE = 22050;
		
	/// <summary>
	/// 0 means idle, 10 means waiting for the audio after Play, and 99 means started.
	/// </summary>
	private int g_taskNb = 0;

	/// <summary>
	/// Set when the download ends in either outcome, or at once when no audio path is given.
	/// </summary>
	private bool g_isDoneLoadAudioFlg = false;
	private bool g_isDoneFlg = false;
	private GUIExtension_Path g_GUIExtension_Path;
	void Update () {
		switch(g_taskNb){

			// Waits until the soundtrack has loaded, then starts the audio and the video together.
			// If the download fails, the load flag still turns true, so the video plays without
			// sound.
			case 10:

				if(g_isDoneLoadAudioFlg){
					if(m_audioSource != null){
						// The video is unpaused in the same frame.
						m_audioSource.Play();
					}
					if (m_movieTexture != null) {
						m_movieTexture.pause = false;
						g_prefabMovieTextureCanvas.SetActive(true);
						g_prefabMovieTextureCanvas.transform.renderer.enabled = true;
					}
					g_isDoneFlg = true;
					g_taskNb = 99;
				}
				break;
		}
	}

	public void init(Material movieMaterial,GameObject movieTextureCanvas,string path,bool loopFlg,string audioPath) {
		g_moviePath = path;
		m_loop = loopFlg;
		g_prefabMovieTextureCanvas = movieTextureCanvas;
	
		// Both components come from this GameObject and are fetched before the download starts,
		// because the coroutine writes the clip into this audio source.
		m_audioSource = GetComponent<AudioSource>();
		m_movieTexture = GetComponent<MobileMovieTexture>();

		m_movieTexture.MovieMaterial = movieMaterial;
		g_prefabMovieTextureCanvas.transform.renderer.material = movieMaterial;

		loadResouceAudio(audioPath);

		initMovie ();

	}
	public void Play(){	
			// An already paused movie is not restarted here; the step change alone makes Update
			// resume it.
			if(!m_movieTexture.pause){
				m_movieTexture.Play();	
				m_movieTexture.pause = true;
			}
		g_taskNb = 10;

	}
	public void Stop(){	
		if(m_audioSource != null){
			m_audioSource.Stop();
		}
		if (m_movieTexture != null) {
			// pause is cleared after End so that the next Play call goes through
			// MobileMovieTexture.Play again.
			m_movieTexture.End();
			g_prefabMovieTextureCanvas.SetActive(false);
			m_movieTexture.pause = false;
		}
	}
	public void Pause(){
		if(m_audioSource != null){
			m_audioSource.Pause();
		}
		if (m_movieTexture != null) {
			m_movieTexture.pause = true;
		}
	}

	public void hide() {
		g_prefabMovieTextureCanvas.SetActive(false);
	}

	public void show() {
		g_prefabMovieTextureCanvas.SetActive(true);
		g_prefabMovieTextureCanvas.transform.renderer.enabled = true;
	}

	public bool isPlaying(){
		return m_movieTexture.isPlaying;
	}

	/// <summary>
	/// On loop, both tracks restart from the beginning together, so they stay aligned.
	/// </summary>
	private void OnFinished(MobileMovieTexture sender) {
		if (m_loop) {
			if(m_audioSource != null){
				m_audioSource.Stop ();
				m_audioSource.Play ();
			}
			if (m_movieTexture != null) {
				m_movieTexture.Play ();
			}
		}
	}
	/// <summary>
	/// Unsubscribes OnFinished before destroying the movie component, then frees assets that are no
	/// longer referenced.
	/// </summary>
	void OnDestroy(){
		if (m_movieTexture != null) {
			m_movieTexture.onFinished -= OnFinished;
			Destroy(m_movieTexture);
		}
		if(m_audioSource != null){
			m_audioSource = null;		
		}
		Resources.UnloadUnusedAssets();
	}

	private void initMovie() {
		if (m_movieTexture != null) {
			m_movieTexture.Path = g_moviePath;
			m_movieTexture.playAutomatically = false;
			m_movieTexture.onFinished += OnFinished;
			g_prefabMovieTextureCanvas.SetActive(false);
			m_movieTexture.pause = false;
		}
	}
	private	void loadResouceAudio(string path){
		if(path != null){
			StartCoroutine(_loadResouceAudio(path));		
		}else{
			g_isDoneLoadAudioFlg = true;

		}
	}

	private IEnumerator _loadResouceAudio(string path){
		Debug.Log("-----_loadResouceAudio2--"+path);
		WWW www = new WWW(path);
		
		yield return www;
		if(www.error == null) {
			// The clip is created as non-3D and streaming, and the source neither plays on awake
			// nor loops; looping is handled in OnFinished instead.
			m_audioSource.audio.clip = www.GetAudioClip(false,true);
			m_audioSource.playOnAwake = false;
			m_audioSource.loop = false;
			g_isDoneLoadAudioFlg = true;
		}else{
			Debug.Log("----------MovieAudioController--_loadResouceAudio-error="+path);
			g_isDoneLoadAudioFlg = true;
		}
	}
}
