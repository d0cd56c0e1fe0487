/*
 * Drives the Top scene by building a CTopWindowIF through its factory in Awake and forwarding
 * start-up, pause, focus and button touches to it. The window is marked active only when
 * GUISceneManager names its process as the next one, or when NextProcess_Top is called later.
 * Until then it is not initialised and gets no pause or focus calls. Scene changes write the
 * previous scene, a parameter and the next process into GUISceneManager before loading the scene,
 * which is the same state this class reads when it wakes. The two GameObject fields are shown or
 * hidden on request.
 */
using UnityEngine;

/// <summary>
/// Topのイベント用のGUIManager
/// ユーザーのボタン押下等に応じてイベントの呼び出し
/// </summary>
public class GUIManager_Top : GUIManager {
	// UIManager
	protected CTopWindowIF	processManagerTop		= null;	// CTopWindowクラスのインスタンス格納場所
	protected CTopWindowFactory	processManagerTopFactory	= null;	// CTopWindowクラスのインスタンスファクトリー

	/// <summary>
	/// Set when a pause begins and cleared on every focus gain, so only a focus gain that follows a
	/// pause reaches the window; the first focus at launch does not.
	/// </summary>
	private bool			g_returnFlg	= false;

	/// <summary>
	/// Panel toggled by SetActive_Top_SpecialContents; if unassigned, the toggle only logs.
	/// </summary>
	public GameObject		Target_SpecialContents;
	public GameObject		Target_Itunes;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public GUIManager_Top()
	{

	}

	public override void Awake()
	{
		Debug.LogWarning ("GUIManager_Top Awake");
		// 基底処理
		base.Awake();

		// ファクトリーのインスタンス作成
		processManagerTopFactory = new CTopWindowFactory();
		// CTopWindowのインスタンス作成
		processManagerTop = processManagerTopFactory.factory( this );

		// 前シーンから遷移して来た場合
		if( GUISceneManager.Instance.NextProcess.Equals(processManagerTopFactory.ProcessName) )
		{
			// Awake処理
			processManagerTopFactory.IsActive = true;
		}
		else{
			// (nothing)
		}
		Debug.LogWarning ("GUIManager_Top Awake");
	}

	/// <summary>
	/// 初期処理
	/// </summary>
	public override void Start()
	{
		Debug.LogWarning ("GUIManager_Top Start");

		// 基底処理
		base.Start();
		// 初期化処理
		Init();
		Debug.LogWarning ("GUIManager_Top Start");
	}

	/// <summary>
	/// 初期化処理
	/// </summary>
	public void Init()
	{
		// 遷移後のインスタンスが有効
		if( (processManagerTop != null) && (processManagerTopFactory.IsActive) )
		{
			// 初期化処理
			processManagerTop.Init(GUISceneManager.Instance.SceneParam);
		}
		else{
			// (nothing)
		}
		// Set even when the window is inactive, so a later NextProcess_Top knows Start has passed
		// and runs Init itself.
		firstInit = true;
	}

	/// <summary>
	/// ポーズ処理(バックグラウンド、ロック通知など)
	/// </summary>
	/// <param name="pause">ポーズを発生させるかどうか
	///							true:ポーズ有効、アプリケーションをバックグラウンドなどに
	///							落とした際にくるようになる。
	///							false:ポーズ停止、アプリケーションが
	///							お知らせやロックなどから復帰したときに来る
	///	</param>
	void OnApplicationPause( bool pause )
	{
		// ポーズ開始
		if( pause == true )
		{
			// 復帰フラグオン
			g_returnFlg = true;

			// 遷移後のインスタンスが有効
			if( (processManagerTop != null) && (processManagerTopFactory.IsActive) )
			{
				// ポーズ処理
				processManagerTop.OnApplicationPause();
			}
			else{
				// (nothing)
			}
		}
		else
		{

		}
	}
	
	/// <summary>
	/// フォーカス変更
	/// </summary>
	/// <param name="focus">フォーカス状態
	///							true:フォーカスを得た(先頭)
	///							false:フォーカスを失った(後ろ)
	///	</param>
	void OnApplicationFocus( bool focus )
	{
		// フォーカスを得た(戻ってきた)
		if( focus == true )
		{
			// 復帰フラグオン
			if( g_returnFlg )
			{
				// 遷移後のインスタンスが有効
				if( (processManagerTop != null) && (processManagerTopFactory.IsActive) )
				{
					// フォーカス処理
					processManagerTop.OnApplicationFocus();
				}
				else{
					// (nothing)
				}
			}
			else{
				// (nothing)
			}
			// 復帰フラグオフ
			g_returnFlg = false;
		}
		else
		{

		}
	}

	/// <summary>
	/// 遷移先プロセスの実行
	/// </summary>
	public virtual void NextProcess_Top()
	{
		// 遷移後のインスタンスを有効化
		processManagerTopFactory.IsActive = true;
		// Before Start has run, Init is left to Start, which then sees IsActive true; this keeps
		// Init from running twice.
		if( firstInit )
		{
			// 初期化処理
			Init();
		}
	}
	
	/// <summary>
	/// Adds nothing to the base decoding of the bytes.
	/// </summary>
	protected override void GUIExtension_Json_StartFileDecode(byte[] _byte)
	{
		base.GUIExtension_Json_StartFileDecode(_byte);
	}

	/// <summary>
	/// OnTouch_Top_SearchMember
	/// 会員検索
	/// </summary>
	public virtual void OnTouch_Top_SearchMember(){
		// The touch handlers call the window with no null or IsActive check, so they rely on Awake
		// having created it.
		processManagerTop.OnTouch_Top_SearchMember();
	}
	
	/// <summary>
	/// OnTouch_Top_Bromide
	/// ブロマイド一覧
	/// </summary>
	public virtual void OnTouch_Top_Bromide(){
		processManagerTop.OnTouch_Top_Bromide();
	}
	
	/// <summary>
	/// OnTouch_Top_SpecialContents
	/// スペシャルコンテンツ
	/// </summary>
	public virtual void OnTouch_Top_SpecialContents(){
		processManagerTop.OnTouch_Top_SpecialContents();
	}
	
	/// <summary>
	/// OnTouch_Top_Reference
	/// 参照画像一覧
	/// </summary>
	public virtual void OnTouch_Top_Reference(){
		processManagerTop.OnTouch_Top_Reference();
	}
	
	/// <summary>
	/// OnTouch_Top_Itunes
	/// iTunesの紹介
	/// </summary>
	public virtual void OnTouch_Top_Itunes(){
		processManagerTop.OnTouch_Top_Itunes();
	}
	
	/// <summary>
	/// SetActive_Top_SpecialContents
	/// スペシャルコンテンツ案内を表示/非表示
	/// </summary>
	public virtual void SetActive_Top_SpecialContents( bool _active ){
		if( Target_SpecialContents == null ){
			Debug.Log("NULL_ERROR :: SetActive_Top_SpecialContents");
			return;
		}
		if( _active ){
			NGUITools.SetActive(Target_SpecialContents, true);
		}
		else{
			NGUITools.SetActive(Target_SpecialContents, false);
		}
	}
	
	/// <summary>
	/// SetActive_Top_Itunes
	/// iTunesの紹介を表示/非表示
	/// </summary>
	public virtual void SetActive_Top_Itunes( bool _active ){
		if( Target_Itunes == null ){
			Debug.Log("NULL_ERROR :: SetActive_Top_Itunes");
			return;
		}
		if( _active ){
			NGUITools.SetActive(Target_Itunes, true);
		}
		else{
			NGUITools.SetActive(Target_Itunes, false);
		}
	}
	
	/// <summary>
	/// LoadScene_Start_CStartWindow
	/// Startシーンへ
	/// </summary>
	public virtual void LoadScene_Start_CStartWindow( object _param ){
		Debug.LogWarning("LOAD_SCENE_NAME = [Start]");
		// Set before loading so the next scene's manager can read them, as Awake here reads
		// NextProcess and Init reads SceneParam.
		GUISceneManager.Instance.PrevSceneName	= "Top";
		GUISceneManager.Instance.SceneParam		= _param;
		GUISceneManager.Instance.NextProcess	= "CStartWindow";
		LoadScene("Start");
	}
	
	/// <summary>
	/// LoadScene_Reference_CReferenceWindow
	/// Referenceシーンへ
	/// </summary>
	public virtual void LoadScene_Reference_CReferenceWindow( object _param ){
		Debug.LogWarning("LOAD_SCENE_NAME = [Reference]");
		GUISceneManager.Instance.PrevSceneName	= "Top";
		GUISceneManager.Instance.SceneParam		= _param;
		GUISceneManager.Instance.NextProcess	= "CReferenceWindow";
		LoadScene("Reference");
	}
	
	/// <summary>
	/// PlayMovie_Top_SpecialContents
	/// スペシャルコンテンツの再生
	/// </summary>
	public virtual void PlayMovie_Top_SpecialContents( string _path ){
		// The window is told the movie closed as soon as the play call returns.
		Handheld.PlayFullScreenMovie (_path, Color.black, FullScreenMovieControlMode.Full, FullScreenMovieScalingMode.AspectFit);
		processManagerTop.OnCloseMovie_Top_SpecialContents();
	}
}
