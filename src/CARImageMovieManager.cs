/*
 * Shows a downloaded movie as a textured canvas under this GameObject and drives its playback
 * through a CARImageMovieAudioManager found in the created prefab.
 * setDbProcessArImageImageContentsSceneMedia only stores the media record and raises a flag. The
 * next Update then calls setMobileMovieTextur, which resolves the file paths, builds the objects
 * with makeMobileMovieTextur and applies the record's position, rotation and scale to the canvas.
 * playMovie may be called before that build: it then sets a reservation flag, and Update acts on
 * it once the objects exist. For keyed content the key color is converted and written into the
 * material's shader vectors.
 */
using UnityEngine;

public class CARImageMovieManager : MonoBehaviour {

	/// <summary>
	/// Placeholder token inside the three name templates below; setMobileMovieTextur replaces it
	/// with the two-digit contents detail number.
	/// </summary>
	private const string G_OBJECT_NAME_KEY = "$XX";


	/// <summary>
	/// Indexed by the chroma key choice in makeMobileMovieTextur: entry 0 for plain video, entry 1
	/// for keyed video, so two entries are needed whenever keyed content is shown.
	/// </summary>
	public Shader []g_shader;

	private int m_kindMovie = 1;

	private GameObject g_GBMovieTexture;
	private CARImageMovieAudioManager g_CARImageMovieAudioManager;

	private float g_MovieTexture_scale_x = 1f;
	private float g_MovieTexture_scale_y = 1f;
	private float g_MovieTexture_scale_z = 1f;

	private float g_MovieTexture_offset_x;
	private float g_MovieTexture_offset_y;
	private float g_MovieTexture_offset_z;
	
	private float g_MovieTexture_rot_x;
	private float g_MovieTexture_rot_y;
	private float g_MovieTexture_rot_z;

	private Material g_movieMaterial;
	private GameObject g_movieCanvas;


    private DbProcessArImageImageContentsSceneMedia g_DbProcessArImageImageContentsSceneMedia;
    private CContentsDownloadSceneMediaMovieManager g_CContentsDownloadSceneMediaMovieManager;
    private CURLSchemeManager g_CURLSchemeManager;

    private bool g_makeStartFlg = false;

    /// <summary>
    /// Build step for Update: 0 waits for a media record, 1 waits for a play reservation, and 2 or
    /// more does nothing further.
    /// </summary>
    private int g_taskNb = 0; 

	/// <summary>
	/// Written into the w component of the material's _KeyScale vector by setChromakeyColor.
	/// </summary>
	float G_NEWSCALE = 6.666667f;
	/// <summary>
	/// Negated and written into the w component of _KeyYCrCb by setChromakeyColor.
	/// </summary>
	float G_NEWBOTTOMOFFSET = 0.2531553f;

	private string G_OBJECT_NAME = "ARImageMobileMovieTexture_$XX";
	private string G_OBJECT_CANVAS_NAME = "ARImageMobileMovieTextureCanvas_$XX";
	private string G_OBJECT_ALPHA_CANVAS_NAME = "ARImageMobileMovieTextureAlphaCanvas_$XX";

    private GUIExtension_Path g_GUIExtension_Path;

    /// <summary>
    /// Set by playMovie while the audio manager does not exist yet; play, stop and pause clear it.
    /// </summary>
    private bool g_playReservationFlg = false;
    // Use this for initialization
	private void Awake() {
        if (g_CContentsDownloadSceneMediaMovieManager == null)
        {
            g_CContentsDownloadSceneMediaMovieManager = new CContentsDownloadSceneMediaMovieManager();
        }

        if (g_CURLSchemeManager == null)
        {
            g_CURLSchemeManager = new CURLSchemeManager();
        }

        if (g_GUIExtension_Path == null)
        {
            g_GUIExtension_Path = new GUIExtension_Path();
        }
    }

	private void Start () {
	
	}
	
	// Update is called once per frame
	private void Update () {

        // Each step advances only after its flag, so a record and a play request that arrive in
        // the same frame still build first and play one frame later.
        switch (g_taskNb)
        {
            case 0:
                if (g_makeStartFlg)
                {
                    setMobileMovieTextur();
                    g_taskNb = 1;
                }
                break;
            case 1:
                if (g_playReservationFlg)
                {
                    playMovie();
                    g_taskNb = 2;
                }
                break;
            default:
                break;
        }
	}

	/// <summary>
	/// Creates the movie texture and its canvas.
	/// </summary>
	/// <param name="parentObject">Parent object.</param>
	/// <param name="moviePath">Movie path.</param>
	/// <param name="audioPath">Audio path.</param>
	/// <param name="chromakeyFlg">Chromakey flg.</param>
	/// <param name="chromakeyColor">Chromakey color.</param>
	/// <param name="loopFlg">Loop flg (1 = loop).</param>
	public void makeMobileMovieTextur(
		string mobileMovieTextureGameObjectName,
		string mobileMovieTextureCanvasGameObjectName,
		GameObject	parentObject,
		string moviePath,
		string audioPath,
        int chromakeyFlg,
        Color chromakeyColor,
        int loopFlg)
	{

		Debug.Log("-----makeMobileMovieTextur---chromakeyFlg----"+chromakeyFlg);	
		// Both locals keep these defaults for flag values outside the handled cases: shader index
		// 0 and no looping.
		int tmp_chromakeyFlg= 0;
		bool tmp_loopFlg = false;

        // Stays empty for a chromakeyFlg other than 0, 1 or 2, so the prefab name given to
        // Resources.Load is empty in that case.
        string canvasName = string.Empty;
        switch (chromakeyFlg)
        {
            case 1:// あり
                tmp_chromakeyFlg= 1;
                canvasName = "ARImageMovieTextureAlphaCanvas";
                break;
            case 0:// なし
            case 2:// マーカーレス
                tmp_chromakeyFlg= 0;
                canvasName = "ARImageMovieTextureCanvas";
                break;
            default:
                break;
        }

		// Both prefabs start at the origin; their final placement comes later from setPosition,
		// setRotation and setScale, which act only on the canvas.
		g_GBMovieTexture = Instantiate(Resources.Load("ARImageMovieTexture"
                                                 ), new Vector3(0, 0, 0), Quaternion.identity) as GameObject;

		g_movieCanvas = Instantiate(Resources.Load(canvasName
		                                             ), new Vector3(0, 0, 0), Quaternion.identity) as GameObject;

		if (mobileMovieTextureGameObjectName != null)
		g_GBMovieTexture.name = mobileMovieTextureGameObjectName;

		if (mobileMovieTextureCanvasGameObjectName != null)
		g_movieCanvas.name = mobileMovieTextureCanvasGameObjectName;

		// Without a parent both objects stay at scene root, where the local transform values set
		// later equal world values.
		if (parentObject != null) 
		{
			g_GBMovieTexture.transform.parent = parentObject.transform;
			g_movieCanvas.transform.parent = parentObject.transform;
		}


		// The prefab must hold a CARImageMovieAudioManager on itself or a child, because the init
		// call below uses it without a null check.
		g_CARImageMovieAudioManager = g_GBMovieTexture.GetComponentInChildren<CARImageMovieAudioManager>();

        // Only 1 turns looping on; 0, 2 and any other value leave it off.
        switch (loopFlg)
		{
			case 1:// あり
                tmp_loopFlg = true;
                break;
			case 0:// なし
				tmp_loopFlg = false;
                break;
			case 2:// 無し
				tmp_loopFlg = false;
                break;
			default:
				break;
		}

		g_movieMaterial = new Material(g_shader[tmp_chromakeyFlg]);
        
		// The audio manager receives the material, canvas, paths and loop setting, and every later
		// playback call from this class goes through it.
		g_CARImageMovieAudioManager.init(g_movieMaterial, g_movieCanvas, moviePath, tmp_loopFlg, audioPath);

        // Only keyed content writes a key color; the plain shader keeps its own values.
        if (tmp_chromakeyFlg == 1)
        {
			setChromakeyColor(g_movieMaterial, chromakeyColor);
        }
	}
	
	/// <summary>
	/// Stores the offset and applies it to the canvas at once; g_movieCanvas is used without a
	/// check, so call this only after makeMobileMovieTextur.
	/// </summary>
	public void setPosition(float x, float y,float z)
	{
		g_MovieTexture_offset_x = x;
		g_MovieTexture_offset_y = y;
		g_MovieTexture_offset_z = z;

        g_movieCanvas.transform.localPosition = new Vector3(g_MovieTexture_offset_x, g_MovieTexture_offset_y, g_MovieTexture_offset_z);
	}
	
	/// <summary>
	/// Same contract as setPosition, applied as local Euler angles in degrees.
	/// </summary>
	public void setRotation(float x, float y,float z)
	{
		g_MovieTexture_rot_x = x;
		g_MovieTexture_rot_y = y;
		g_MovieTexture_rot_z = z;
		
        g_movieCanvas.transform.localEulerAngles = new Vector3(g_MovieTexture_rot_x, g_MovieTexture_rot_y, g_MovieTexture_rot_z);
	}
	
	/// <summary>
	/// Same contract as setPosition, applied as local scale.
	/// </summary>
	public void setScale(float x, float y,float z)
	{
		g_MovieTexture_scale_x = x;
		g_MovieTexture_scale_y = y;
		g_MovieTexture_scale_z = z;
		
        g_movieCanvas.transform.localScale = new Vector3(g_MovieTexture_scale_x, g_MovieTexture_scale_y, g_MovieTexture_scale_z);
	}

	public void hideObject() 
	{
		if (g_CARImageMovieAudioManager != null) 
		{
			g_CARImageMovieAudioManager.hide();
		}
	}

	public void showObject() 
	{
		if (g_CARImageMovieAudioManager != null) 
		{
			g_CARImageMovieAudioManager.show();
		}
	}
	
	/// <summary>
	/// Plays and shows at once when the audio manager exists; otherwise records a reservation that
	/// Update replays after the build.
	/// </summary>
	public void playMovie() 
	{


		if (g_CARImageMovieAudioManager != null) 
		{
			g_playReservationFlg  = false;
			g_CARImageMovieAudioManager.Play();
			g_CARImageMovieAudioManager.show();
		}else{
			g_playReservationFlg  = true;
		}
	}
	
	/// <summary>
	/// Clearing the reservation first keeps Update from starting a movie that was stopped before it
	/// was built.
	/// </summary>
	public void stopMovie() 
	{
		g_playReservationFlg = false;
		if (g_CARImageMovieAudioManager != null) 
		{
			g_CARImageMovieAudioManager.Stop();
			g_CARImageMovieAudioManager.hide();
		}
	}
	
	/// <summary>
	/// Pausing also hides the movie, and like stopping it cancels a pending reservation.
	/// </summary>
	public void pauseMovie() 
	{
		g_playReservationFlg = false;
		if (g_CARImageMovieAudioManager != null) 
		{
			g_CARImageMovieAudioManager.Pause();
			g_CARImageMovieAudioManager.hide();
		}
	}
	
	public bool isPlaying() 
	{
		bool isPlaying = false;
		if (g_CARImageMovieAudioManager != null) 
		{
			isPlaying = g_CARImageMovieAudioManager.isPlaying();
		}
		
		return isPlaying;
	}

	public void setChromakeyColor (Material material, Color chromakeyColor)
	{
        // Read first so that only the w component of _KeyScale changes, while x, y and z keep the
        // material's values.
        Vector4 keyScaleParam = material.GetVector("_KeyScale");
		
		{
            Vector4 keyYCrCbParam = RGBToYCrCb(chromakeyColor);
			// Replaces the w of 1 that RGBToYCrCb returns.
			keyYCrCbParam.w = -G_NEWBOTTOMOFFSET;
			
			Debug.Log("---------keyYCrCbParam.x="+keyYCrCbParam.x);
			Debug.Log("---------keyYCrCbParam.y="+keyYCrCbParam.y);
			Debug.Log("---------keyYCrCbParam.z="+keyYCrCbParam.z);
			Debug.Log("---------keyYCrCbParam.w="+keyYCrCbParam.w);
			material.SetVector("_KeyYCrCb",keyYCrCbParam);

            keyScaleParam.w = G_NEWSCALE;
			Debug.Log("+++++++++keyScaleParam.x="+keyScaleParam.x);
			Debug.Log("+++++++++keyScaleParam.y="+keyScaleParam.y);
			Debug.Log("+++++++++keyScaleParam.z="+keyScaleParam.z);
			Debug.Log("+++++++++keyScaleParam.w="+keyScaleParam.w);
			material.SetVector("_KeyScale",keyScaleParam);	
			
		}
	}

	void OnDestroy()
	{
		// Removes only the audio manager component; the created texture and canvas objects are not
		// destroyed here.
		if(g_CARImageMovieAudioManager != null)
		{
			Destroy(g_CARImageMovieAudioManager);
		}
	}

	/// <summary>
	/// Each output component is the dot product of the color with one weight vector, and alpha is
	/// forced to 1 so each vector's w acts as a constant offset. Example: pure black gives
	/// (0.062498093, 0.5, 0.5, 1), because only the offsets remain.
	/// </summary>
	Vector4 RGBToYCrCb( Color rgb )
	{
		rgb.a = 1.0f;
		
		Vector4 yVector = new Vector4(0.25678867f, 0.5041297f, 0.097905695f, 0.062498093f);
		Vector4 crVector = new Vector4(-0.14822288f, -0.29099247f, 0.43921533f, 0.5f);
		Vector4 cbVector = new Vector4(0.43921533f, -0.3677882f, -0.07142717f, 0.5f);
		
		var keyYCrCbParam = new Vector4(Vector4.Dot(rgb, yVector),
		                                Vector4.Dot(rgb, crVector),
		                                Vector4.Dot(rgb, cbVector),
		                                1);
		return keyYCrCbParam;
	}

    /// <summary>
    /// Only stores the record and arms step 0 of Update, so the build happens on a later frame.
    /// </summary>
    public void setDbProcessArImageImageContentsSceneMedia(DbProcessArImageImageContentsSceneMedia imageContentsSceneMedia)
    {

        g_DbProcessArImageImageContentsSceneMedia = imageContentsSceneMedia;
        g_makeStartFlg = true;
    }

    private void setMobileMovieTextur()
    {

        int tmpContentsId = g_DbProcessArImageImageContentsSceneMedia.getContentsId();
        int tmpContentsDetailNo = g_DbProcessArImageImageContentsSceneMedia.getContentsDetailNo();

        // int.Parse throws if the service id text is not an integer; that happens before any
        // object is created, and because g_taskNb is not advanced, Update retries on every frame.
        int tmpActivServiceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
        g_CContentsDownloadSceneMediaMovieManager.setActivServiceId(tmpActivServiceId);
        g_CContentsDownloadSceneMediaMovieManager.setContentsId(tmpContentsId);
        g_CContentsDownloadSceneMediaMovieManager.setContentsDetailNo(tmpContentsDetailNo);

        // The three ids must be set on the download manager before any path is read from it; the
        // movie path is used exactly as returned.
        string moviePath = g_CContentsDownloadSceneMediaMovieManager.getMovieFilePath();
        string audioPath = null;
        // Audio is loaded only for MEDIA_MATCH, with the streaming assets prefix added; otherwise
        // audioPath stays null.
        int soundDiv = g_DbProcessArImageImageContentsSceneMedia.getSoundDiv();
        if (soundDiv == (int)SOUND_DIV.MEDIA_MATCH)
        {
			audioPath = g_GUIExtension_Path.getWWWStreamingAssetsPath() + g_CContentsDownloadSceneMediaMovieManager.getAudioFilePath();
        }
        int alphaDiv = g_DbProcessArImageImageContentsSceneMedia.getAlphaDiv();


        int tmp_colorR = g_DbProcessArImageImageContentsSceneMedia.getAlphaColorR();
        int tmp_colorG = g_DbProcessArImageImageContentsSceneMedia.getAlphaColorG();
        int tmp_colorB = g_DbProcessArImageImageContentsSceneMedia.getAlphaColorB();

        // The stored 0–255 channels are scaled to 0–1, so 0, 255, 0 becomes (0, 1, 0, 1).
        Color chromakeyColor = new Color(tmp_colorR / 255.0f, tmp_colorG / 255.0f, tmp_colorB / 255.0f, 1.0f);
        // Always 0 here, so movies built through this path never loop.
        int timelineLoopDiv = 0;

        // Detail number 3 gives ARImageMobileMovieTexture_03; D2 only pads, so 123 stays 123.
        string objectName = G_OBJECT_NAME.Replace(G_OBJECT_NAME_KEY, tmpContentsDetailNo.ToString("D2"));
        string objectCanvasName = "";
        if (alphaDiv == 1)
        {
            objectCanvasName = G_OBJECT_ALPHA_CANVAS_NAME.Replace(G_OBJECT_NAME_KEY, tmpContentsDetailNo.ToString("D2"));
        }
        else
        {
            objectCanvasName = G_OBJECT_CANVAS_NAME.Replace(G_OBJECT_NAME_KEY, tmpContentsDetailNo.ToString("D2"));
        }

        // alphaDiv doubles as the chroma key flag, so 1 selects the keyed shader and alpha canvas
        // prefab, matching the canvas name chosen above.
        makeMobileMovieTextur(objectName, objectCanvasName, this.gameObject, moviePath, audioPath, alphaDiv, chromakeyColor, timelineLoopDiv);

        float tmp_offset_x = (float)g_DbProcessArImageImageContentsSceneMedia.getPositionX();
        float tmp_offset_y = (float)g_DbProcessArImageImageContentsSceneMedia.getPositionY();
        float tmp_offset_z = (float)g_DbProcessArImageImageContentsSceneMedia.getPositionZ();

        setPosition(tmp_offset_x, tmp_offset_y, tmp_offset_z);


        float tmp_rot_x = (float)g_DbProcessArImageImageContentsSceneMedia.getRotationX();
        // Adds 180 degrees to the stored Y rotation before applying it; for example, a stored 30
        // becomes 210.
        float tmp_rot_y = (float)g_DbProcessArImageImageContentsSceneMedia.getRotationY() + 180.0f;
        float tmp_rot_z = (float)g_DbProcessArImageImageContentsSceneMedia.getRotationZ();

        setRotation(tmp_rot_x, tmp_rot_y, tmp_rot_z);

        float tmp_scale_x = (float)g_DbProcessArImageImageContentsSceneMedia.getScaleX();
        float tmp_scale_y = (float)g_DbProcessArImageImageContentsSceneMedia.getScaleY();
        float tmp_scale_z = (float)g_DbProcessArImageImageContentsSceneMedia.getScaleZ();


        setScale(tmp_scale_x, tmp_scale_y, tmp_scale_z);

    }
}
