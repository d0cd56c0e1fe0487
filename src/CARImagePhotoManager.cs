/*
 * Shows a downloaded photo as a textured object under this GameObject, with optional audio played
 * by the CARImagePhotoAudioManager on the same GameObject. After
 * setDbProcessArImageImageContentsSceneMedia stores a record, Update runs three steps: start the
 * image download, build the object and audio once the image arrives, then play if a play was
 * reserved. The public position, rotation and scale setters remember their values with flags, and
 * makePhotoTexture applies any remembered values when it creates the object. Play, stop and pause
 * show or hide the object and forward the call to the audio manager.
 */
using UnityEngine;
using System;
using System.Collections;

public class CARImagePhotoManager : MonoBehaviour {

	private const string G_OBJECT_NAME_KEY = "$XX";

	private string G_OBJECT_NAME = "ARImagePhotoTexture_$XX";
	private string G_PHOTO_BJECT_NAME	= "photoData";

	private float g_PhotoTexture_scale_x = 1f;
	private float g_PhotoTexture_scale_y = 1f;
	private float g_PhotoTexture_scale_z = 1f;
	
	private float g_PhotoTexture_offset_x;
	private float g_PhotoTexture_offset_y;
	private float g_PhotoTexture_offset_z;
	
	private float g_PhotoTexture_rot_x;
	private float g_PhotoTexture_rot_y;
	private float g_PhotoTexture_rot_z;
	
	private GameObject g_GBPhotoTexture;
	private Texture2D g_photoTexTure2D;

	/// <summary>
	/// Set by the public setters and cleared by the private overloads once the values have reached
	/// the created object.
	/// </summary>
	private bool isSetPosition;
	private bool isSetRotation;
	private bool isSetScale;

	/// <summary>
	/// Set only when the image download succeeds; it gates step 1 of Update.
	/// </summary>
	private bool g_isLoadPhotoFlg = false;


	private int g_taskNb = 0;

    private bool g_makeStartFlg = false;

    private DbProcessArImageImageContentsSceneMedia g_DbProcessArImageImageContentsSceneMedia;
    private CContentsInfoManager g_CContentsInfoManager;
    private CURLSchemeManager g_CURLSchemeManager;
    private CContentsDownloadSceneMediaPhotoManager g_CContentsDownloadSceneMediaPhotoManager;


    private GUIExtension_Path g_GUIExtension_Path;

    private bool g_playReservationFlg = false;

	// Use this for initialization
	private void Awake () 
	{
        if (g_CContentsInfoManager == null)
        {
            g_CContentsInfoManager = new CContentsInfoManager();
        }

        if (g_CURLSchemeManager == null)
        {
            g_CURLSchemeManager = new CURLSchemeManager();
        }

        if (g_GUIExtension_Path == null)
        {
            g_GUIExtension_Path = new GUIExtension_Path();
        }

        if (g_CContentsDownloadSceneMediaPhotoManager == null)
        {
            g_CContentsDownloadSceneMediaPhotoManager = new CContentsDownloadSceneMediaPhotoManager();
        }
	}

	// Use this for initialization
	private void Start () 
	{
	
	}
	
	// Update is called once per frame
	private void Update () 
	{

        // A failed image download leaves Update at step 1 for good, since the download is not
        // retried.
        switch (g_taskNb)
        {
            case 0:
                if (g_makeStartFlg)
                {
				loadPhotoData();
                    g_taskNb = 1;
                }
                break;
            case 1:
                if (g_isLoadPhotoFlg)
                {
                    setPhotoData();
                    g_taskNb = 2;
                }
                break;
            case 2:
                if (g_playReservationFlg)
                {
                    playPhoto();
                    g_taskNb = 3;
                }
                break;
            default:
                break;
        }
	}

	/// <summary>
	/// Without the object the call becomes a reservation for step 2 of Update; the audio manager's
	/// Play may itself defer until its clip has loaded.
	/// </summary>
	public void playPhoto()
	{
		if (g_GBPhotoTexture!=null)
		{
            g_playReservationFlg = false;
			g_GBPhotoTexture.SetActive(true);
			g_GBPhotoTexture.transform.renderer.enabled = true;
			// Requires a CARImagePhotoAudioManager on this same GameObject; stop, pause and
			// isPlayPhoto fetch it the same way.
			gameObject.GetComponent<CARImagePhotoAudioManager>().Play();
        }
        else
        {
            g_playReservationFlg = true;
        }
	}
	
	/// <summary>
	/// Hides the object and cancels any pending reservation; pausePhoto does the same but pauses
	/// the audio instead of stopping it.
	/// </summary>
	public void stopPhoto()
	{
		g_playReservationFlg = false;
		if (g_GBPhotoTexture!=null)
		{
			g_GBPhotoTexture.SetActive(false);
			gameObject.GetComponent<CARImagePhotoAudioManager>().Stop();
		}
	}
	
	public void pausePhoto()
	{
		g_playReservationFlg = false;
		if (g_GBPhotoTexture!=null)
		{
			g_GBPhotoTexture.SetActive(false);
			gameObject.GetComponent<CARImagePhotoAudioManager>().Pause();
		}
	}
	
	/// <summary>
	/// Reports only the audio state, so a photo without audio reads false even while it is shown.
	/// </summary>
	public bool isPlayPhoto()
	{
		bool isPlaying = false;
		if (g_GBPhotoTexture!=null) {
			isPlaying = gameObject.GetComponent<CARImagePhotoAudioManager>().isPlaying();
		}
		return isPlaying;
	}
	
	/// <summary>
	/// Stores the values and applies them at once if the object exists; otherwise makePhotoTexture
	/// applies them when it creates the object.
	/// </summary>
	public void setPosition(float x, float y,float z)
	{
		g_PhotoTexture_offset_x = x;
		g_PhotoTexture_offset_y = y;
		g_PhotoTexture_offset_z = z;
		
		isSetPosition = true;
		if (g_GBPhotoTexture!=null)
			g_GBPhotoTexture.transform.localPosition = new Vector3(g_PhotoTexture_offset_x, g_PhotoTexture_offset_y, g_PhotoTexture_offset_z);
		
	}
	
	public void setRotation(float x, float y,float z)
	{
		g_PhotoTexture_rot_x = x;
		g_PhotoTexture_rot_y = y;
		g_PhotoTexture_rot_z = z;
		
		isSetRotation = true;
		if (g_GBPhotoTexture!=null)
			g_GBPhotoTexture.transform.localEulerAngles = new Vector3(g_PhotoTexture_rot_x, g_PhotoTexture_rot_y, g_PhotoTexture_rot_z);
	}
	
	public void setScale(float x, float y,float z)
	{
		g_PhotoTexture_scale_x = x;
		g_PhotoTexture_scale_y = y;
		g_PhotoTexture_scale_z = z;
		
		isSetScale = true;
		if (g_GBPhotoTexture!=null)
			g_GBPhotoTexture.transform.localScale = new Vector3(g_PhotoTexture_scale_x, g_PhotoTexture_scale_y, g_PhotoTexture_scale_z);
	}

	/// <summary>
	/// Destroys the created photo object, then unloads assets that are no longer referenced.
	/// </summary>
	void OnDestroy()
	{
		if (g_GBPhotoTexture!=null)
		{
			Destroy(g_GBPhotoTexture);
		}
		g_GBPhotoTexture = null;
		
		Resources.UnloadUnusedAssets();

		
		Debug.Log("dddddddddddddddddddddddddddddddddddddddddddddddddddddddddddddddddddd---OnDestroy");
	}


    /// <summary>
    /// Only stores the record and arms step 0 of Update.
    /// </summary>
    public void setDbProcessArImageImageContentsSceneMedia(DbProcessArImageImageContentsSceneMedia imageContentsSceneMedia){

        g_DbProcessArImageImageContentsSceneMedia = imageContentsSceneMedia;
		g_makeStartFlg = true;
    }

	
	private void loadResoucePhoto(
		string photoFileName)
	{
		StartCoroutine(_loadResoucePhoto(photoFileName));
	}
	
	
	/// <summary>
	/// Resumes after the WWW download completes and keeps the texture for makePhotoTexture.
	/// </summary>
	private IEnumerator _loadResoucePhoto(
		string photoFileName)
	{
		WWW wwwImage = new WWW(photoFileName);
		yield return wwwImage;
		
		//読み込み完了したらtrueにする
		if(wwwImage.error == null){
			Debug.Log("+++++++++++++++++++CARCameraPhotoObject-_loadResoucePhoto-read OK---"+photoFileName);
			
			g_photoTexTure2D = wwwImage.texture;

			g_isLoadPhotoFlg = true;
		} else {
			Debug.Log("+++++++++++++++++++CARCameraPhotoObject-_loadResoucePhoto-read error---"+photoFileName);
		}
	}
	
	
	/// <summary>
	/// Must run after the image download, since it puts g_photoTexTure2D on the new material.
	/// </summary>
	private void makePhotoTexture(
		string objectName,
		GameObject parentObject,
		int alphaFlg)
	{

		Debug.Log("-----makePhotoTexture---alphaFlg----"+alphaFlg);	
		string canvasName = "";
		Shader tmp_shader = null;
		// 1 selects a transparent shader and 0 or 2 an opaque one; any other value leaves
		// tmp_shader null.
		switch (alphaFlg)
		{
            case 1:// あり
				tmp_shader = Shader.Find ("Transparent/Diffuse");
                break;
            case 0:// なし
            case 2:// マーカーレス
				tmp_shader = Shader.Find ("Diffuse");
                break;
            default:
                break;
		}

			g_GBPhotoTexture = Instantiate(Resources.Load("ARImagePhotoTexture"
		                                                 ), new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
	
			if (objectName != null)
				g_GBPhotoTexture.name = objectName;
		
			if (parentObject != null) 
			{
				g_GBPhotoTexture.transform.parent = parentObject.transform;
			}
		
			Material material = new Material(tmp_shader);
			g_GBPhotoTexture.transform.renderer.material = material;
		
			g_GBPhotoTexture.gameObject.renderer.material.mainTexture = g_photoTexTure2D;
		
		// Stays inactive until playPhoto activates it.
		g_GBPhotoTexture.SetActive(false);

		// Values stored by the public setters before the object existed are applied now.
		setPosition();
		setScale();
		setRotation();
	}

	
	/// <summary>
	/// Applies the stored position once and clears the flag so it is not applied again.
	/// </summary>
	private void setPosition() 
	{
		if (isSetPosition)
		{
			isSetPosition = false;
			g_GBPhotoTexture.transform.localPosition = new Vector3(g_PhotoTexture_offset_x, g_PhotoTexture_offset_y, g_PhotoTexture_offset_z);
		}
	}
	
	private void setRotation() 
	{
		if (isSetRotation)
		{
			isSetRotation = false;
			g_GBPhotoTexture.transform.localEulerAngles = new Vector3(g_PhotoTexture_rot_x, g_PhotoTexture_rot_y, g_PhotoTexture_rot_z);
		}
	}
	
	private void setScale() 
	{
		if (isSetScale)
		{
			isSetScale = false;
			g_GBPhotoTexture.transform.localScale = new Vector3(g_PhotoTexture_scale_x, g_PhotoTexture_scale_y, g_PhotoTexture_scale_z);
		}
	}

    /// <summary>
    /// Sets the download manager's ids, then loads the photo from the streaming assets prefix plus
    /// the returned path; int.Parse throws on a non-integer service id.
    /// </summary>
    private void loadPhotoData(){

        int tmpContentsId = g_DbProcessArImageImageContentsSceneMedia.getContentsId();
        int tmpContentsDetailNo = g_DbProcessArImageImageContentsSceneMedia.getContentsDetailNo();

        int tmpActivServiceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
        g_CContentsDownloadSceneMediaPhotoManager.setActivServiceId(tmpActivServiceId);
        g_CContentsDownloadSceneMediaPhotoManager.setContentsId(tmpContentsId);
        g_CContentsDownloadSceneMediaPhotoManager.setContentsDetailNo(tmpContentsDetailNo);

		string assetPath = g_GUIExtension_Path.getWWWStreamingAssetsPath() + g_CContentsDownloadSceneMediaPhotoManager.getPhotoFilePath(); 

		loadResoucePhoto(assetPath);
	}

	private void setPhotoData(){

		int tmpContentsId = g_DbProcessArImageImageContentsSceneMedia.getContentsId();
		int tmpContentsDetailNo = g_DbProcessArImageImageContentsSceneMedia.getContentsDetailNo();

		// The ids are set again because the audio path below is read from the same download
		// manager.
		int tmpActivServiceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
		g_CContentsDownloadSceneMediaPhotoManager.setActivServiceId(tmpActivServiceId);
		g_CContentsDownloadSceneMediaPhotoManager.setContentsId(tmpContentsId);
		g_CContentsDownloadSceneMediaPhotoManager.setContentsDetailNo(tmpContentsDetailNo);

        string audioAssetPath = null;
        int soundDiv = g_DbProcessArImageImageContentsSceneMedia.getSoundDiv();
        if(soundDiv == (int)SOUND_DIV.MEDIA_MATCH){
			audioAssetPath = g_GUIExtension_Path.getWWWStreamingAssetsPath() + g_CContentsDownloadSceneMediaPhotoManager.getAudioFilePath();
        }
		// A null path marks the audio manager done without a source, so later play requests only
		// set its reservation flag.
		gameObject.GetComponent<CARImagePhotoAudioManager>().loadResouceAudio(audioAssetPath);

		int alphaDiv = g_DbProcessArImageImageContentsSceneMedia.getAlphaDiv();

		int tmp_colorR = g_DbProcessArImageImageContentsSceneMedia.getAlphaColorR();
		int tmp_colorG = g_DbProcessArImageImageContentsSceneMedia.getAlphaColorG();
		int tmp_colorB = g_DbProcessArImageImageContentsSceneMedia.getAlphaColorB();

		Color chromakeyColor = new Color(tmp_colorR / 255.0f, tmp_colorG / 255.0f, tmp_colorB / 255.0f, 1.0f);
		int timelineLoopDiv = g_DbProcessArImageImageContentsSceneMedia.getTimelineLoopDiv();
        // Setting Loop after loading has started still takes effect, because the audio manager
        // copies it only when its download completes on a later frame.
        if(timelineLoopDiv == 1){
			gameObject.GetComponent<CARImagePhotoAudioManager>().Loop = true;
        }

		string objectName = G_OBJECT_NAME.Replace(G_OBJECT_NAME_KEY, tmpContentsDetailNo.ToString("D2"));
		
		// The object is created with any pending transform values, and the public setters below
		// then write the record's values straight to it.
		makePhotoTexture(objectName, this.gameObject, alphaDiv);
		
		float tmp_offset_x = (float)g_DbProcessArImageImageContentsSceneMedia.getPositionX();
		float tmp_offset_y = (float)g_DbProcessArImageImageContentsSceneMedia.getPositionY();
		float tmp_offset_z = (float)g_DbProcessArImageImageContentsSceneMedia.getPositionZ();
		setPosition(tmp_offset_x, tmp_offset_y, tmp_offset_z);
	
	
		float tmp_rot_x = (float)g_DbProcessArImageImageContentsSceneMedia.getRotationX();
		// 180 degrees are added to the stored Y rotation, as in the movie manager.
		float tmp_rot_y = (float)g_DbProcessArImageImageContentsSceneMedia.getRotationY() + 180.0f;
		float tmp_rot_z = (float)g_DbProcessArImageImageContentsSceneMedia.getRotationZ();
		setRotation(tmp_rot_x, tmp_rot_y, tmp_rot_z);
	
		float tmp_scale_x = (float)g_DbProcessArImageImageContentsSceneMedia.getScaleX();
		float tmp_scale_y = (float)g_DbProcessArImageImageContentsSceneMedia.getScaleY();
		float tmp_scale_z = (float)g_DbProcessArImageImageContentsSceneMedia.getScaleZ();
		setScale(tmp_scale_x, tmp_scale_y, tmp_scale_z);

	}
    
}
