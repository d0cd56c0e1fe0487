using UnityEngine;

/// <summary>
/// ARImageのイベント用のGUIManager
/// ユーザーのボタン押下等に応じてイベントの呼び出し
/// </summary>
public class GUIManager_ARImage : GUIManager {
	// UIManager
	protected CARImageWindowIF	processManagerARImage		= null;	// CARImageWindowクラスのインスタンス格納場所
	protected CARImageWindowFactory	processManagerARImageFactory	= null;	// CARImageWindowクラスのインスタンスファクトリー

	/// <summary>
	/// Set when the app goes to the background. The next focus gain then forwards a resume to the
	/// controller only if a pause came first.
	/// </summary>
	private bool			g_returnFlg	= false;

	public GameObject		Target_Itunes;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public GUIManager_ARImage()
	{

	}

	/// <summary>
	/// Builds the controller in Awake so it exists before Start calls Init. It is activated only
	/// when the previous scene named this process as the next one.
	/// </summary>
	public override void Awake()
	{
		Debug.LogWarning ("GUIManager_ARImage Awake");
		// 基底処理
		base.Awake();

		// ファクトリーのインスタンス作成
		processManagerARImageFactory = new CARImageWindowFactory();
		// CARImageWindowのインスタンス作成
		processManagerARImage = processManagerARImageFactory.factory( this );

		// 前シーンから遷移して来た場合
		if( GUISceneManager.Instance.NextProcess.Equals(processManagerARImageFactory.ProcessName) )
		{
			// Awake処理
			processManagerARImageFactory.IsActive = true;
		}
		else{
			// (nothing)
		}
		Debug.LogWarning ("GUIManager_ARImage Awake");
	}

	/// <summary>
	/// 初期処理
	/// </summary>
	public override void Start()
	{
		// base.Start must run before Init, since Init reads the scene parameter handed over by the
		// previous scene.
		Debug.LogWarning ("GUIManager_ARImage Start");

		// 基底処理
		base.Start();
		// 初期化処理
		Init();
		Debug.LogWarning ("GUIManager_ARImage Start");
	}

	/// <summary>
	/// 初期化処理
	/// </summary>
	public void Init()
	{
		// 遷移後のインスタンスが有効
		if( (processManagerARImage != null) && (processManagerARImageFactory.IsActive) )
		{
			// 初期化処理
			processManagerARImage.Init(GUISceneManager.Instance.SceneParam);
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
			if( (processManagerARImage != null) && (processManagerARImageFactory.IsActive) )
			{
				// ポーズ処理
				processManagerARImage.OnApplicationPause();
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
				if( (processManagerARImage != null) && (processManagerARImageFactory.IsActive) )
				{
					// フォーカス処理
					processManagerARImage.OnApplicationFocus();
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
	/// OnTouch_ARImage_Back
	/// 戻る
	/// </summary>
	public virtual void OnTouch_ARImage_Back(){
		processManagerARImage.OnTouch_ARImage_Back();
	}
	
	/// <summary>
	/// OnTouch_ARImage_Itunes
	/// iTunesの紹介
	/// </summary>
	public virtual void OnTouch_ARImage_Itunes(){
		processManagerARImage.OnTouch_ARImage_Itunes();
	}
	
	/// <summary>
	/// SetActive_ARImage_Itunes
	/// iTunesの紹介を表示/非表示
	/// </summary>
	public virtual void SetActive_ARImage_Itunes( bool _active ){
		if( Target_Itunes == null ){
			Debug.Log("NULL_ERROR :: SetActive_ARImage_Itunes");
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
	/// LoadScene_Top_CTopWindow
	/// Topシーンへ
	/// </summary>
	public virtual void LoadScene_Top_CTopWindow( object _param ){
		Debug.LogWarning("LOAD_SCENE_NAME = [Top]");
		GUISceneManager.Instance.PrevSceneName	= "ARImage";
		GUISceneManager.Instance.SceneParam		= _param;
		GUISceneManager.Instance.NextProcess	= "CTopWindow";
		LoadScene("Top");
	}
}
