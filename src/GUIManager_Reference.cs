using UnityEngine;

/// <summary>
/// Referenceのイベント用のGUIManager
/// ユーザーのボタン押下等に応じてイベントの呼び出し
/// </summary>
public class GUIManager_Reference : GUIManager {
	// UIManager
	protected CReferenceWindowIF	processManagerReference		= null;	// CReferenceWindowクラスのインスタンス格納場所
	protected CReferenceWindowFactory	processManagerReferenceFactory	= null;	// CReferenceWindowクラスのインスタンスファクトリー

	/// <summary>
	/// Set when the app goes to the background. The next focus gain then forwards a resume to the
	/// controller only if a pause came first.
	/// </summary>
	private bool			g_returnFlg	= false;


	/// <summary>
	/// コンストラクタ
	/// </summary>
	public GUIManager_Reference()
	{

	}

	/// <summary>
	/// Builds the controller in Awake so it exists before Start calls Init. It is activated only
	/// when the previous scene named this process as the next one.
	/// </summary>
	public override void Awake()
	{
		Debug.LogWarning ("GUIManager_Reference Awake");
		// 基底処理
		base.Awake();

		// ファクトリーのインスタンス作成
		processManagerReferenceFactory = new CReferenceWindowFactory();
		// CReferenceWindowのインスタンス作成
		processManagerReference = processManagerReferenceFactory.factory( this );

		// 前シーンから遷移して来た場合
		if( GUISceneManager.Instance.NextProcess.Equals(processManagerReferenceFactory.ProcessName) )
		{
			// Awake処理
			processManagerReferenceFactory.IsActive = true;
		}
		else{
			// (nothing)
		}
		Debug.LogWarning ("GUIManager_Reference Awake");
	}

	/// <summary>
	/// 初期処理
	/// </summary>
	public override void Start()
	{
		// base.Start must run before Init, since Init reads the scene parameter handed over by the
		// previous scene.
		Debug.LogWarning ("GUIManager_Reference Start");

		// 基底処理
		base.Start();
		// 初期化処理
		Init();
		Debug.LogWarning ("GUIManager_Reference Start");
	}

	/// <summary>
	/// 初期化処理
	/// </summary>
	public void Init()
	{
		// 遷移後のインスタンスが有効
		if( (processManagerReference != null) && (processManagerReferenceFactory.IsActive) )
		{
			// 初期化処理
			processManagerReference.Init(GUISceneManager.Instance.SceneParam);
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
			if( (processManagerReference != null) && (processManagerReferenceFactory.IsActive) )
			{
				// ポーズ処理
				processManagerReference.OnApplicationPause();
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
				if( (processManagerReference != null) && (processManagerReferenceFactory.IsActive) )
				{
					// フォーカス処理
					processManagerReference.OnApplicationFocus();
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
	/// OnTouch_Reference_Back
	/// 戻る
	/// </summary>
	public virtual void OnTouch_Reference_Back(){
		processManagerReference.OnTouch_Reference_Back();
	}
	
	/// <summary>
	/// LoadScene_Top_CTopWindow
	/// Topシーンへ
	/// </summary>
	public virtual void LoadScene_Top_CTopWindow( object _param ){
		Debug.LogWarning("LOAD_SCENE_NAME = [Top]");
		GUISceneManager.Instance.PrevSceneName	= "Reference";
		GUISceneManager.Instance.SceneParam		= _param;
		GUISceneManager.Instance.NextProcess	= "CTopWindow";
		LoadScene("Top");
	}
}
