using UnityEngine;

/// <summary>
/// Startのイベント用のGUIManager
/// ユーザーのボタン押下等に応じてイベントの呼び出し
/// </summary>
public class GUIManager_Start : GUIManager {
	// UIManager
	protected CStartWindowIF	processManagerStart		= null;	// CStartWindowクラスのインスタンス格納場所
	protected CStartWindowFactory	processManagerStartFactory	= null;	// CStartWindowクラスのインスタンスファクトリー

	/// <summary>
	/// Set when the app goes to the background. The next focus gain then forwards a resume to the
	/// controller only if a pause came first.
	/// </summary>
	private bool			g_returnFlg	= false;


	/// <summary>
	/// コンストラクタ
	/// </summary>
	public GUIManager_Start()
	{

	}

	/// <summary>
	/// Builds the controller in Awake so it exists before Start calls Init. It is activated only
	/// when the previous scene named this process as the next one.
	/// </summary>
	public override void Awake()
	{
		Debug.LogWarning ("GUIManager_Start Awake");
		// 基底処理
		base.Awake();

		// ファクトリーのインスタンス作成
		processManagerStartFactory = new CStartWindowFactory();
		// CStartWindowのインスタンス作成
		processManagerStart = processManagerStartFactory.factory( this );

		// 前シーンから遷移して来た場合
		if( GUISceneManager.Instance.NextProcess.Equals(processManagerStartFactory.ProcessName) )
		{
			// Awake処理
			processManagerStartFactory.IsActive = true;
		}
		else{
			// (nothing)
		}
		Debug.LogWarning ("GUIManager_Start Awake");
	}

	/// <summary>
	/// 初期処理
	/// </summary>
	public override void Start()
	{
		// base.Start must run before Init, since Init reads the scene parameter handed over by the
		// previous scene.
		Debug.LogWarning ("GUIManager_Start Start");

		// 基底処理
		base.Start();
		// 初期化処理
		Init();
		Debug.LogWarning ("GUIManager_Start Start");
	}

	/// <summary>
	/// 初期化処理
	/// </summary>
	public void Init()
	{
		// 遷移後のインスタンスが有効
		if( (processManagerStart != null) && (processManagerStartFactory.IsActive) )
		{
			// 初期化処理
			processManagerStart.Init(GUISceneManager.Instance.SceneParam);
		}
		else{
			// (nothing)
		}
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
			if( (processManagerStart != null) && (processManagerStartFactory.IsActive) )
			{
				// ポーズ処理
				processManagerStart.OnApplicationPause();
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
				if( (processManagerStart != null) && (processManagerStartFactory.IsActive) )
				{
					// フォーカス処理
					processManagerStart.OnApplicationFocus();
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
	/// OnTouch_Start_Back
	/// 戻る
	/// </summary>
	public virtual void OnTouch_Start_Back(){
		processManagerStart.OnTouch_Start_Back();
	}
	
	/// <summary>
	/// OnTouch_Start_ArCamera
	/// ARカメラ
	/// </summary>
	public virtual void OnTouch_Start_ArCamera(){
		processManagerStart.OnTouch_Start_ArCamera();
	}
	
	/// <summary>
	/// LoadScene_Top_CTopWindow
	/// Topシーンへ
	/// </summary>
	public virtual void LoadScene_Top_CTopWindow( object _param ){
		Debug.LogWarning("LOAD_SCENE_NAME = [Top]");
		GUISceneManager.Instance.PrevSceneName	= "Start";
		GUISceneManager.Instance.SceneParam		= _param;
		GUISceneManager.Instance.NextProcess	= "CTopWindow";
		LoadScene("Top");
	}
	
	/// <summary>
	/// LoadScene_ARImage_CARImageWindow
	/// ARImageシーンへ
	/// </summary>
	public virtual void LoadScene_ARImage_CARImageWindow( object _param ){
		Debug.LogWarning("LOAD_SCENE_NAME = [ARImage]");
		GUISceneManager.Instance.PrevSceneName	= "Start";
		GUISceneManager.Instance.SceneParam		= _param;
		GUISceneManager.Instance.NextProcess	= "CARImageWindow";
		LoadScene("ARImage");
	}
}
