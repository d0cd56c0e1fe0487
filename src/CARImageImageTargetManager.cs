/*
 * Manages the media shown on one image target. Its numeric id is parsed from the GameObject's
 * name, media records for that id arrive through onEventDownloadCompleteContents, and Update marks
 * them ready shortly after. playContents then builds one prefab instance per record (photo, 3D,
 * audio or movie), parents it under a named child of this target, starts it and sends the id
 * through the broadcast object. A play requested before the data is ready is held as a reservation
 * and replayed from Update. stopContents and pauseContents both halt and destroy every instance,
 * so each play rebuilds them from the cached records.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Ionic.Zip;

public class CARImageImageTargetManager : MonoBehaviour {

	/// <summary>
	/// Raised by playContents with this target's id on every call. This includes a call made before
	/// the data is ready and the later replay from Update, so a reserved play raises it twice.
	/// </summary>
	public delegate void OnTrackingFound(int contentsId);
	public event OnTrackingFound onTrackingFound;


	/// <summary>
	/// Raised by pauseContents with this target's id before anything is torn down, even when the
	/// data is not ready yet.
	/// </summary>
	public delegate void OnTrackingLost(int contentsId);
	public event OnTrackingLost onTrackingLost;


	/// <summary>
	/// Id parsed from the GameObject name in Awake; it stays zero until then.
	/// </summary>
	public int ContentsId {
		get {
			return g_contentsId;
		}
	}
	
	/// <summary>
	/// Resources paths of the four media prefabs. Each is also the prefix of an instance's name,
	/// followed by the two-digit detail number.
	/// </summary>
	private string G_RESOURCES_NAME_PHOTO = "ARImagePhotoManager_GameObgect";
	private string G_RESOURCES_NAME_3D = "ARImage3DManager_GameObgect";
	private string G_RESOURCES_NAME_MOVIE = "ARImageMovieManager_GameObgect";
	private string G_RESOURCES_NAME_AUDIO = "ARImageAudioManager_GameObgect";

	private const string G_IMAGE_TARGET_NAME_KEY = "ImageTarget";
	/// <summary>
	/// Names of children of this target that setContents looks up as parents for the movie, audio,
	/// 3D and photo instances.
	/// </summary>
	private string G_PARENT_MOVIE_TEXTURE = "parentMovieTexTure_gameObject";


	private string G_PARENT_AUDIO = "parentAudio_gameObject";
	private string G_PARENT_3DMODEL = "parent3DModel_gameObject";

	private string G_PARENT_PHOTO_TEXTURE = "parentPhotoTexTure_gameObject";

	/// <summary>
	/// Set on the second Update after the download event and never cleared. Until it is true, play
	/// only reserves, and stop and pause leave the media lists alone.
	/// </summary>
	private bool g_contentsCompleteFlg  = false;
	/// <summary>
	/// Private clones of the records for this id, kept so that every play can rebuild the
	/// instances.
	/// </summary>
	private List<DbProcessArImageImageContentsSceneMedia> g_DbProcessArImageImageContentsSceneMedia;

	/// <summary>
	/// Live instances per media type. setContents fills them, and stopContents and pauseContents
	/// empty them after destroying their objects.
	/// </summary>
	private List<GameObject> g_ARImageMovieManager_GameObgectList;

	private List<GameObject> g_ARImage3DManager_GameObgectList;
	private List<GameObject> g_ARImagePhotoManager_GameObgectList;
	private List<GameObject> g_ARImageAudioManager_GameObgectList;

	private int g_contentsId;
	/// <summary>
	/// Update's step: 0 means waiting for data, 1 is set when data arrives, and 2 means ready.
	/// </summary>
	private int g_taskNb = 0;

	/// <summary>
	/// Set when playContents runs before the data is ready. Update replays the play once ready, and
	/// stop or pause cancel it.
	/// </summary>
	private bool g_playReservationFlg = false;
	/// <summary>
	/// True from a completed play until stopContents or a stop from onPlayEvent or onChangeEvent;
	/// pauseContents leaves it set.
	/// </summary>
	private bool g_isPlayContets = false;

	/// <summary>
	/// Looked up on the first completed play and reused afterwards.
	/// </summary>
	private CBroadcastMessageObject g_CBroadcastMessageObject;
	private bool g_setContentsFlg;
	/// <summary>
	/// The lists are created before the id is parsed. If the name holds no digit, the parse throws
	/// and the id stays zero.
	/// </summary>
	void Awake() {
		if (g_ARImageMovieManager_GameObgectList == null) {
			g_ARImageMovieManager_GameObgectList = new List<GameObject>();
		}

		if (g_ARImage3DManager_GameObgectList == null) {
			g_ARImage3DManager_GameObgectList = new List<GameObject>();
		}

		if (g_ARImagePhotoManager_GameObgectList == null) {
			g_ARImagePhotoManager_GameObgectList = new List<GameObject>();
		}

		if (g_ARImageAudioManager_GameObgectList == null) {
			g_ARImageAudioManager_GameObgectList = new List<GameObject>();
		}
		setContentsId();
	}

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update () {
		// Step 1 only advances to 2, so the ready flag is set one frame later than the data. Step
		// 2 then repeats every frame and fires any pending play.
		switch(g_taskNb){
		case 0:
			break;
		case 1:
			g_taskNb = 2;
			break;
		case 2:
			g_contentsCompleteFlg = true;
			if(g_playReservationFlg){
				playContents();
			}
			break;
		}
	}

	/// <summary>
	/// When ready, the instances are built fresh from the cached records, every one is started, and
	/// the id is sent through the broadcast object; otherwise the play is only reserved.
	/// </summary>
	public void playContents(){

		if (onTrackingFound != null){
			onTrackingFound(g_contentsId);
		}

		if(g_contentsCompleteFlg){
			g_playReservationFlg = false;
			setContents();

			foreach (GameObject g_ARImageMovieManager_GameObgect in g_ARImageMovieManager_GameObgectList) {
				g_ARImageMovieManager_GameObgect.GetComponentInChildren<CARImageMovieManager>().playMovie();
			}

			foreach (GameObject g_ARImage3DManager_GameObgect in g_ARImage3DManager_GameObgectList) {
				g_ARImage3DManager_GameObgect.GetComponentInChildren<CARImage3dManager>().play3d();
			}

			foreach (GameObject g_ARImagePhotoManager_GameObgect in g_ARImagePhotoManager_GameObgectList) {
				g_ARImagePhotoManager_GameObgect.GetComponentInChildren<CARImagePhotoManager>().playPhoto();
			}

			foreach (GameObject g_ARImageAudioManager_GameObgect in g_ARImageAudioManager_GameObgectList) {
				g_ARImageAudioManager_GameObgect.GetComponentInChildren<CARImageAudioManager>().playAudio();
			}

			g_isPlayContets = true;
			
			if(g_CBroadcastMessageObject == null){
					// Needs an object with exactly this clone name in the scene. Find returns null
					// otherwise, and the next line then throws.
					GameObject g_ARBroadcastMessageObject = GameObject.Find("ARBroadcastMessageObject(Clone)");
					g_CBroadcastMessageObject = g_ARBroadcastMessageObject.GetComponent<CBroadcastMessageObject>();
			}
			g_CBroadcastMessageObject.sendMessageImageTargetPlay(g_contentsId);

		}else{
			g_playReservationFlg = true;
		}

	}
	/// <summary>
	/// Every instance is stopped before Destroy, and the lists are cleared so destroyed objects are
	/// never played again. Before the data is ready, this only cancels the reservation.
	/// </summary>
	public void stopContents(){
		g_playReservationFlg = false;
		if(g_contentsCompleteFlg){
			foreach (GameObject g_ARImageMovieManager_GameObgect in g_ARImageMovieManager_GameObgectList) {
				g_ARImageMovieManager_GameObgect.GetComponentInChildren<CARImageMovieManager>().stopMovie();
				Destroy (g_ARImageMovieManager_GameObgect);
			}
			g_ARImageMovieManager_GameObgectList.Clear ();

			foreach (GameObject g_ARImage3DManager_GameObgect in g_ARImage3DManager_GameObgectList) {
				g_ARImage3DManager_GameObgect.GetComponentInChildren<CARImage3dManager>().stop3d();
				Destroy (g_ARImage3DManager_GameObgect);
			}
			g_ARImage3DManager_GameObgectList.Clear ();



			foreach (GameObject g_ARImagePhotoManager_GameObgect in g_ARImagePhotoManager_GameObgectList) {
				g_ARImagePhotoManager_GameObgect.GetComponentInChildren<CARImagePhotoManager>().stopPhoto();
				Destroy (g_ARImagePhotoManager_GameObgect);
			}
			g_ARImagePhotoManager_GameObgectList.Clear ();

			foreach (GameObject g_ARImageAudioManager_GameObgect in g_ARImageAudioManager_GameObgectList) {
				g_ARImageAudioManager_GameObgect.GetComponentInChildren<CARImageAudioManager>().stopAudio();
				Destroy (g_ARImageAudioManager_GameObgect);
			}
			g_ARImageAudioManager_GameObgectList.Clear ();
			g_isPlayContets = false;
		}
	}

	/// <summary>
	/// Pauses each instance and then destroys it, just as stopContents does, so the next
	/// playContents starts from new instances. g_isPlayContets is not reset here.
	/// </summary>
	public void pauseContents(){
		if (onTrackingLost != null){
			onTrackingLost(g_contentsId);
		}
		
		g_playReservationFlg = false;
		if(g_contentsCompleteFlg){
			foreach (GameObject g_ARImageMovieManager_GameObgect in g_ARImageMovieManager_GameObgectList) {
				g_ARImageMovieManager_GameObgect.GetComponentInChildren<CARImageMovieManager>().pauseMovie();
				Destroy (g_ARImageMovieManager_GameObgect);
			}
			g_ARImageMovieManager_GameObgectList.Clear ();

			foreach (GameObject g_ARImage3DManager_GameObgect in g_ARImage3DManager_GameObgectList) {
				g_ARImage3DManager_GameObgect.GetComponentInChildren<CARImage3dManager>().pause3d();
				Destroy (g_ARImage3DManager_GameObgect);
			}
			g_ARImage3DManager_GameObgectList.Clear ();



			foreach (GameObject g_ARImagePhotoManager_GameObgect in g_ARImagePhotoManager_GameObgectList) {
				g_ARImagePhotoManager_GameObgect.GetComponentInChildren<CARImagePhotoManager>().pausePhoto();
				Destroy (g_ARImagePhotoManager_GameObgect);
			}
			g_ARImagePhotoManager_GameObgectList.Clear ();

			foreach (GameObject g_ARImageAudioManager_GameObgect in g_ARImageAudioManager_GameObgectList) {
				g_ARImageAudioManager_GameObgect.GetComponentInChildren<CARImageAudioManager>().pauseAudio();
				Destroy (g_ARImageAudioManager_GameObgect);
			}
			g_ARImageAudioManager_GameObgectList.Clear ();
		}
	}

	/// <summary>
	/// The first record's id decides whether the list belongs to this target, so an empty list
	/// throws and any other argument type fails the cast. Matching records are cloned into a new
	/// list, and Update is moved to step 1.
	/// </summary>
	public void onEventDownloadCompleteContents( System.Object parentObject){
		List<DbProcessArImageImageContentsSceneMedia> p_DbProcessArImageImageContentsSceneMedia = (List<DbProcessArImageImageContentsSceneMedia>)parentObject;
		if(g_contentsId == p_DbProcessArImageImageContentsSceneMedia[0].getContentsId()){

			g_DbProcessArImageImageContentsSceneMedia = new List<DbProcessArImageImageContentsSceneMedia>();
			foreach (DbProcessArImageImageContentsSceneMedia DbProcessArImageImageContentsSceneMedia_work in p_DbProcessArImageImageContentsSceneMedia) {
				// 実態コピー
				DbProcessArImageImageContentsSceneMedia g_DbProcessArImageImageContentsSceneMedia_work = (DbProcessArImageImageContentsSceneMedia)DbProcessArImageImageContentsSceneMedia_work.Clone();
				g_DbProcessArImageImageContentsSceneMedia.Add(g_DbProcessArImageImageContentsSceneMedia_work);
			}
			g_taskNb = 1;
			g_setContentsFlg = true;
		}
	}

	/// <summary>
	/// For any other id, this target stops only if it is currently playing; its own id just logs.
	/// </summary>
	public void onPlayEvent( System.Object paramObject){
		int p_contentsId = (int)paramObject;
		if( g_contentsId != p_contentsId){
			if(g_isPlayContets){
				g_isPlayContets = false;
				stopContents ();
			}
		}else{
			Debug.Log("---------------------onPlayEvent------not stop---------"+p_contentsId);
		}
	}

	/// <summary>
	/// Like onPlayEvent, but it stops for any other id whether or not this target is playing.
	/// </summary>
	public void onChangeEvent( System.Object paramObject){
		int p_contentsId = (int)paramObject;
		if( g_contentsId != p_contentsId){
			g_isPlayContets = false;
			stopContents ();
		}else{
			Debug.Log("---------------------onChangeEvent------not stop---------"+p_contentsId);
		}
	}
	 /// <summary>
	 /// Builds one instance per cached record, choosing the prefab by media division; records of
	 /// any other division are skipped.
	 /// </summary>
	 private void setContents() {

		foreach (DbProcessArImageImageContentsSceneMedia DbProcessArContentsSceneMedia_work in g_DbProcessArImageImageContentsSceneMedia) {
			Debug.Log("-------------------------------------------------onEventDownloadCompleteContents--getContentsId--"+DbProcessArContentsSceneMedia_work.getContentsId());
			int p_mediaDiv = DbProcessArContentsSceneMedia_work.getMediaDiv();
			int p_contentsDetailNo = DbProcessArContentsSceneMedia_work.getContentsDetailNo();

			if (p_mediaDiv == (int)em_MediaDiv.em_MediaDiv_Stil_Image) {
				#region 静止画
			
				GameObject g_ARImagePhotoManager_GameObgect_work = Instantiate(Resources.Load(G_RESOURCES_NAME_PHOTO), new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
				// The detail number is padded to two digits: 3 gives
				// ARImagePhotoManager_GameObgect03, while 123 stays 123.
				g_ARImagePhotoManager_GameObgect_work.name = G_RESOURCES_NAME_PHOTO + p_contentsDetailNo.ToString("D2");
				// If no child has that name, FindChild returns null and the instance ends up at
				// the scene root.
				Transform parentObject = this.gameObject.transform.FindChild(G_PARENT_PHOTO_TEXTURE);
				g_ARImagePhotoManager_GameObgect_work.transform.parent = parentObject;
				g_ARImagePhotoManager_GameObgectList.Add(g_ARImagePhotoManager_GameObgect_work);

					// The record is handed to the manager here; playContents starts the instances
					// only after this whole loop.
					g_ARImagePhotoManager_GameObgect_work.GetComponentInChildren<CARImagePhotoManager>().setDbProcessArImageImageContentsSceneMedia(DbProcessArContentsSceneMedia_work);
				#endregion
			} else if(p_mediaDiv == (int)em_MediaDiv.em_MediaDiv_3d){

				#region 動的3Dモデル

					GameObject g_ARImage3DManager_GameObgect_work = Instantiate(Resources.Load(G_RESOURCES_NAME_3D), new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
					g_ARImage3DManager_GameObgect_work.name = G_RESOURCES_NAME_3D + p_contentsDetailNo.ToString("D2");
					Transform parentObject3D = this.gameObject.transform.FindChild(G_PARENT_3DMODEL);
					g_ARImage3DManager_GameObgect_work.transform.parent = parentObject3D;
					g_ARImage3DManager_GameObgectList.Add(g_ARImage3DManager_GameObgect_work);
					
					g_ARImage3DManager_GameObgect_work.GetComponentInChildren<CARImage3dManager>().setDbProcessArImageImageContentsSceneMedia(DbProcessArContentsSceneMedia_work);
				#endregion
			} else if(p_mediaDiv == (int)em_MediaDiv.em_MediaDiv_Sound){
				#region 音声付き
				GameObject g_ARImageAudioManager_GameObgect_work = Instantiate(Resources.Load(G_RESOURCES_NAME_AUDIO), new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
				g_ARImageAudioManager_GameObgect_work.name = G_RESOURCES_NAME_AUDIO + p_contentsDetailNo.ToString("D2");
				Transform parentObjectAudio = this.gameObject.transform.FindChild(G_PARENT_AUDIO);
				g_ARImageAudioManager_GameObgect_work.transform.parent = parentObjectAudio;
				g_ARImageAudioManager_GameObgectList.Add(g_ARImageAudioManager_GameObgect_work);
				
				g_ARImageAudioManager_GameObgect_work.GetComponentInChildren<CARImageAudioManager>().setDbProcessArImageImageContentsSceneMedia(DbProcessArContentsSceneMedia_work);
				#endregion
			} else if(p_mediaDiv == (int)em_MediaDiv.em_MediaDiv_Motion_Image){
				#region 動画
				GameObject g_prefabMovieController_work = Instantiate(Resources.Load(G_RESOURCES_NAME_MOVIE), new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
				g_prefabMovieController_work.name = G_RESOURCES_NAME_MOVIE + p_contentsDetailNo.ToString("D2");
				Transform parentMovieTextureObject = this.gameObject.transform.FindChild(G_PARENT_MOVIE_TEXTURE);
				g_prefabMovieController_work.transform.parent = parentMovieTextureObject;
				g_ARImageMovieManager_GameObgectList.Add(g_prefabMovieController_work);
				
				g_prefabMovieController_work.GetComponentInChildren<CARImageMovieManager>().setDbProcessArImageImageContentsSceneMedia(DbProcessArContentsSceneMedia_work);
				#endregion
			}
		}
	}
	
	/// <summary>
	/// Same steps as setContents, but it builds only 3D model instances and ignores every other
	/// media division.
	/// </summary>
	private void setContents3D() {
		
		foreach (DbProcessArImageImageContentsSceneMedia DbProcessArContentsSceneMedia_work in g_DbProcessArImageImageContentsSceneMedia) {
			Debug.Log("-------------------------------------------------onEventDownloadCompleteContents--getContentsId--"+DbProcessArContentsSceneMedia_work.getContentsId());
			int p_mediaDiv = DbProcessArContentsSceneMedia_work.getMediaDiv();
			int p_contentsDetailNo = DbProcessArContentsSceneMedia_work.getContentsDetailNo();
			
			if (p_mediaDiv == (int)em_MediaDiv.em_MediaDiv_Stil_Image) {
				
			} else if(p_mediaDiv == (int)em_MediaDiv.em_MediaDiv_3d){
				#region 動的3Dモデル
				
				GameObject g_ARImage3DManager_GameObgect_work = Instantiate(Resources.Load(G_RESOURCES_NAME_3D), new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
				g_ARImage3DManager_GameObgect_work.name = G_RESOURCES_NAME_3D + p_contentsDetailNo.ToString("D2");
				Transform parentObject3D = this.gameObject.transform.FindChild(G_PARENT_3DMODEL);
				g_ARImage3DManager_GameObgect_work.transform.parent = parentObject3D;
				g_ARImage3DManager_GameObgectList.Add(g_ARImage3DManager_GameObgect_work);
				
				g_ARImage3DManager_GameObgect_work.GetComponentInChildren<CARImage3dManager>().setDbProcessArImageImageContentsSceneMedia(DbProcessArContentsSceneMedia_work);
				#endregion
			} else if(p_mediaDiv == (int)em_MediaDiv.em_MediaDiv_Sound){
			} else if(p_mediaDiv == (int)em_MediaDiv.em_MediaDiv_Motion_Image){
			}
		}
	}
	 /// <summary>
	 /// Concatenates every digit in the name, in order, and parses the result. ImageTarget12 gives
	 /// 12 and A1B2 also gives 12. A name with no digit throws FormatException, and too many digits
	 /// throw OverflowException.
	 /// </summary>
	 private void setContentsId() {
		string gameObjectName = this.name;
		string targetNumberString = string.Empty;
		foreach (char ch in gameObjectName) {
			if (0 <= ch.CompareTo ('0') && ch.CompareTo ('9') <= 0) {
				targetNumberString += ch;
			}		
		}
		
		g_contentsId = int.Parse (targetNumberString);
	}
}
