/*
 * Shows a downloaded 3D model, with optional sound, for one AR image media record, driven by a
 * step counter in Update. Handing over the record starts step 0, which builds the download paths
 * and starts the asset bundle and audio loads. Step 1 waits for the model to be set up and applies
 * its stored position, rotation and scale. Step 2 waits for the sibling CARImage3dAudioManager to
 * finish, and step 3 plays if a play was reserved. play3d and stop3d change the model only once
 * both model and audio are ready, and play3d called earlier only reserves playback.
 */
using UnityEngine;
using System.Collections;
using System.Xml.Serialization;

//CARImage3dManager
public class CARImage3dManager : MonoBehaviour 
{
	//Member
	float g_3dModel_offset_x=0;
	float g_3dModel_offset_y=0;
	float g_3dModel_offset_z=0;
	float g_3dModel_rot_x=0;
	float g_3dModel_rot_y=0;
	float g_3dModel_rot_z=0;
	float g_3dModel_scale_x=1;
	float g_3dModel_scale_y=1;
	float g_3dModel_scale_z=1;

	WWW g_fbxwww;

	//const
	string G_3DOBJECT_NAME="modelData";
	
	GameObject g_3dGameObject;	
	/// <summary>
	/// These flags mark transform values given before the model existed, so setParameter can apply
	/// them once it has loaded.
	/// </summary>
	bool isSetPosition=false;
	bool isSetRotation=false;
	bool isSetScale=false;

	/// <summary>
	/// Set at the end of setParameter, after a successful bundle load; step 1 of Update waits on
	/// it.
	/// </summary>
	bool g_isLoadFBXFlg;
	
	int g_taskNb;
	bool g_makeStartFlg;    //データー取得フラグ
	/// <summary>
	/// True once the model is set up and audio loading is done; every playback method checks it.
	/// </summary>
	bool g_playOkFlg;
	
	/// <summary>
	/// Stays Once unless the media record asks for looping; it is applied to the model's animation
	/// when the model loads.
	/// </summary>
	WrapMode g_animeWrapMode = WrapMode.Once;
	
	DbProcessArImageImageContentsSceneMedia g_DbProcessArImageImageContentsSceneMedia;
	
	//----システム系
	CContentsInfoManager g_CContentsInfoManager;
	CURLSchemeManager g_CURLSchemeManager;
	GUIExtension_Path g_GUIExtension_Path;
	bool g_playReservationFlg;
	CContentsDownloadSceneMedia3DManager g_CContentsDownloadSceneMedia3DManager;

	//Accessor

	public bool isLoadFBXFlg{
		set { g_isLoadFBXFlg=value; }
		get { return g_isLoadFBXFlg; }
	}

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
		if(g_CContentsDownloadSceneMedia3DManager == null){
			g_CContentsDownloadSceneMedia3DManager  = new CContentsDownloadSceneMedia3DManager();
		}
	}

	/*
	 *  　開始初期化
	 */
	void Start ()
	{
	}

	void Update ()
	{
		switch(g_taskNb){
		case 0:

			if(g_makeStartFlg){
				loaddata();
				
				g_taskNb = 1;
			}

			break;
		case 1:
			if(g_isLoadFBXFlg){
				set3DData();

				g_taskNb = 2;
			}

			break;
		case 2:
			// The audio manager reports done even with no sound or a failed load, so this step
			// does not hold on the audio.
			if(gameObject.GetComponent<CARImage3dAudioManager>().isDoneFlg){
				g_playOkFlg = true;

				g_taskNb = 3;
			}
			
			break;
		case 3:
			
			if(g_playReservationFlg){
				play3d();
				// Step 4 has no case, so Update does nothing more after the reserved play.
				g_taskNb = 4;
			}
			
			break;
		default:
			break;
		}
	}

	/*
	 * 座標系の設定
	 */
	public void setPosition(float x,float y,float z)
	{
		g_3dModel_offset_x=x;
		g_3dModel_offset_y=y;
		g_3dModel_offset_z=z;

		isSetPosition=true;

		if(g_3dGameObject != null){
			// Applied at once when the model exists; otherwise the stored values wait for
			// setParameter.
			g_3dGameObject.transform.localPosition=new Vector3(g_3dModel_offset_x,g_3dModel_offset_y,g_3dModel_offset_z);
		}
	}

	/*
	 *  回転の設定
	 */
	public void setRotation(float x,float y,float z)
	{
		g_3dModel_rot_x=x;
		g_3dModel_rot_y=y;
		g_3dModel_rot_z=z;

		isSetRotation=true;

		if(g_3dGameObject != null){
			g_3dGameObject.transform.localEulerAngles=new Vector3(g_3dModel_rot_x,g_3dModel_rot_y,g_3dModel_rot_z);
		}
	}

	/*
	 *  スケールの設定
	 */
	public void setScale(float x,float y,float z)
	{
		g_3dModel_scale_x=x;
		g_3dModel_scale_y=y;
		g_3dModel_scale_z=z;

		isSetScale=true;

		if(g_3dGameObject != null){
			g_3dGameObject.transform.localScale=new Vector3(g_3dModel_scale_x,g_3dModel_scale_y,g_3dModel_scale_z);
		}
	}

	/*
	 * 再生
	 */
	public void play3d()
	{
		// Before step 2 has finished this only reserves playback, which step 3 of Update carries
		// out.
		if(g_3dGameObject != null && g_playOkFlg){
			if (g_3dGameObject.animation != null) {
				g_playReservationFlg = false;

				g_3dGameObject.animation.Play();
			}

			// The model has been kept inactive since loading, so playing shows it and enables
			// every renderer in it before starting the sound.
			g_3dGameObject.SetActive(true);

			//レンダラー
			setChildRenderer(g_3dGameObject, true);

			gameObject.GetComponent<CARImage3dAudioManager>().Play();
		}else{
			g_playReservationFlg = true;
		}
	}

	/*
	 * 停止
	 */
	public void stop3d()
	{
		// Cleared first, so a stop during loading also cancels a pending play.
		g_playReservationFlg = false;
		if(g_3dGameObject != null && g_playOkFlg){
			if (g_3dGameObject.animation != null) {
				g_3dGameObject.animation.Stop();
			}

			g_3dGameObject.SetActive(false);

			gameObject.GetComponent<CARImage3dAudioManager>().Stop();
		}
	}

	/*
	 * 一時停止
	 */
	public void pause3d()
	{
		// No paused state exists: pausing hides the model and stops the audio, the same as
		// stopping.
		stop3d();
    }
    
	/*
	  * 再生されているか
	  */
	public bool isPlay3d()
	{
		bool flg=false;

		if(g_3dGameObject != null && g_playOkFlg){
			if (g_3dGameObject.animation != null) {
				flg = g_3dGameObject.animation.isPlaying;
			}else{
				// A model with no Animation counts as playing whenever it is ready.
				flg = true;
			}
		}

		return flg;
	}

	/*
	 *  　解放
	 */
	void OnDestroy()
	{
		Debug.Log("dddddddddddddddddddddddddddddddddddddddddddddddddddddddddddddddddddd-CARCamera3dObject--OnDestroy--1");

		if (g_3dGameObject != null){
			Destroy(g_3dGameObject);
			g_3dGameObject=null;
		}
		
		Resources.UnloadUnusedAssets();
	}

	//--外部コール用メソッド--//
    public void setDbProcessArImageImageContentsSceneMedia(DbProcessArImageImageContentsSceneMedia imageContentsSceneMedia)
    {
		g_DbProcessArImageImageContentsSceneMedia = imageContentsSceneMedia;

		g_makeStartFlg = true;
	}

	private void loadResouceFBX(string fbxUrl){
		StartCoroutine(_loadResouceFBX(fbxUrl));
	}
	
	IEnumerator _loadResouceFBX(string fbxUrl){
		
		Debug.Log("***************_loadResouceFBX--" + fbxUrl);
		g_fbxwww = new WWW(fbxUrl);
		
		yield return g_fbxwww;
		
		if (g_fbxwww.error == null) {

			// Unload(false) frees the bundle's data while keeping the instantiated model.
			g_3dGameObject = Object.Instantiate(g_fbxwww.assetBundle.mainAsset) as GameObject;
			g_fbxwww.assetBundle.Unload(false);
			g_fbxwww = null;

			g_3dGameObject.name=G_3DOBJECT_NAME;
			
			Debug.Log("*****************_loadResouceFBX--OKOKOKOK----" + g_3dGameObject);

			g_3dGameObject.transform.parent = gameObject.transform;

			if (g_3dGameObject.animation != null) {
				g_3dGameObject.animation.wrapMode = g_animeWrapMode;
			}



			// setParameter finishes setup and raises the load flag; the coroutine does not yield
			// again, so the model is hidden below before Update can see the flag.
			setParameter(g_3dGameObject);
			
			//非表示
			g_3dGameObject.SetActive(false);
		} else {
			// On error the load flag is never raised, so Update stays at step 1 and the model is
			// never shown.
			Debug.Log("***************_loadResouceFBX--error");
		}
	}

	/*
	 *  レイヤー変更　子にも波及
	 */
	private void changeLayer(GameObject target,int layerNb){
		target.layer = layerNb;
		// Recurses over the whole hierarchy, so every descendant gets the given layer.
		foreach (Transform n in target.transform) { 
			n.gameObject.layer=layerNb; 
			changeLayer(n.gameObject,layerNb);
		}
	}

	//設定されている値のみ適用
	void setPosition(){
		if(isSetPosition){
			isSetPosition=false;

			g_3dGameObject.transform.localPosition=new Vector3(g_3dModel_offset_x,g_3dModel_offset_y,g_3dModel_offset_z);
		}
	}
	void setRotation(){
		if(isSetRotation){
			isSetRotation=false;

			g_3dGameObject.transform.localEulerAngles=new Vector3(g_3dModel_rot_x,g_3dModel_rot_y,g_3dModel_rot_z);
		}
	}
	void setScale(){
		if(isSetScale){
			isSetScale=false;

			g_3dGameObject.transform.localScale=new Vector3(g_3dModel_scale_x,g_3dModel_scale_y,g_3dModel_scale_z);
		}
	}
	void setParameter(GameObject l_3dGameObject){
		l_3dGameObject.transform.parent = gameObject.transform;
		
		changeLayer(l_3dGameObject,gameObject.layer);
		
		if (l_3dGameObject.animation != null) {
			// Autoplay is switched off and any running clip is stopped, so the animation starts
			// only from play3d.
			l_3dGameObject.animation.playAutomatically = false;//自動再生OFF
			l_3dGameObject.animation.Stop();
		}
		
		//適用しているものを引き継ぐ
		setPosition();
		setScale();
		setRotation();

		
		g_isLoadFBXFlg = true;
	}

	void setChildRenderer(GameObject targetGameObject,bool activFlg){
		// GetComponentsInChildren includes the object's own renderer, so the root is switched as
		// well.
		Renderer[] rs = targetGameObject.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in rs){
			r.renderer.enabled = activFlg;
		}
	}
	
	//3Dデータと音データのロード
	void loaddata(){
		
		int contentsId = g_DbProcessArImageImageContentsSceneMedia.getContentsId();
		int contentsDetailNo = g_DbProcessArImageImageContentsSceneMedia.getContentsDetailNo();
		// int.Parse throws if the active service id is not numeric; g_taskNb then stays 0 and the
		// call repeats on the next frame.
		int activServiceId   = int.Parse(g_CURLSchemeManager.getActivServiceId());
		
		//URL作成
		g_CContentsDownloadSceneMedia3DManager.setActivServiceId(activServiceId);
		g_CContentsDownloadSceneMedia3DManager.setContentsId(contentsId);
		g_CContentsDownloadSceneMedia3DManager.setContentsDetailNo(contentsDetailNo);
		
		//ループ
		int timelineLoopDiv = g_DbProcessArImageImageContentsSceneMedia.getTimelineLoopDiv();
		// The loop settings must be set before the loads start below, because both coroutines read
		// them when their download ends.
		if(timelineLoopDiv == 1){
			g_animeWrapMode = WrapMode.Loop;
			gameObject.GetComponent<CARImage3dAudioManager>().Loop = true;
		}
		
		//3dデータロード
		string _3DUrl = g_GUIExtension_Path.getWWWStreamingAssetsPath() + g_CContentsDownloadSceneMedia3DManager.get3DFilePath();
		loadResouceFBX(_3DUrl);
		
		//音データ
		string _audioUrl=null;
		int soundDiv = g_DbProcessArImageImageContentsSceneMedia.getSoundDiv();
		// For any other sound setting the URL stays null, and the audio manager then marks itself
		// done with no clip.
		if(soundDiv==(int)SOUND_DIV.MEDIA_MATCH){
			_audioUrl = g_GUIExtension_Path.getWWWStreamingAssetsPath() + g_CContentsDownloadSceneMedia3DManager.getAudioFilePath();
		}
		gameObject.GetComponent<CARImage3dAudioManager>().loadResouceAudio(_audioUrl);
    }
    
    void set3DData(){
		//x座標
		float x = (float)g_DbProcessArImageImageContentsSceneMedia.getPositionX();
		float y = (float)g_DbProcessArImageImageContentsSceneMedia.getPositionY();
		float z = (float)g_DbProcessArImageImageContentsSceneMedia.getPositionZ();
		// The model exists by now, so each public setter applies its values directly.
		setPosition(x, y, z);

		float rot_x = (float)g_DbProcessArImageImageContentsSceneMedia.getRotationX();
		float rot_y = (float)g_DbProcessArImageImageContentsSceneMedia.getRotationY();
		float rot_z = (float)g_DbProcessArImageImageContentsSceneMedia.getRotationZ();
		setRotation(rot_x, rot_y, rot_z);
		
		float scale_x = (float)g_DbProcessArImageImageContentsSceneMedia.getScaleX();
		float scale_y = (float)g_DbProcessArImageImageContentsSceneMedia.getScaleY();
		float scale_z = (float)g_DbProcessArImageImageContentsSceneMedia.getScaleZ();
		setScale(scale_x, scale_y, scale_z);
    }
}
