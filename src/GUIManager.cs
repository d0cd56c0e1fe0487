/*
 * Base MonoBehaviour for the scene managers. Awake adds the loader component, so overrides must
 * call base.Awake. StartJsonLoad and StartFileLoad choose a mode, either a decoder or a save path,
 * and StartLoad subscribes to the loader's static events. When the bytes arrive they are decoded
 * or saved. Update then polls for the end and passes the decoded object or the save path to
 * g_onLoaded. All of this uses one set of fields, so only one load is tracked at a time.
 */
using System;
using UnityEngine;

/// <summary>
/// 各シーンのGUIManager_XXXの基底クラス
/// シーン遷移、デバッグログ、通信(GUIExtension_Load)で読み込んだデータのデコード・保存を行う
/// </summary>
public class GUIManager : MonoBehaviour {
	// Start(Init)が一度実行されたか
	protected bool			firstInit	= false;

	// 読み込み
	private GUIExtension_Load	g_GUIExtension_Load;
	// JSONデコード
	private GUIExtension_Json	g_GUIExtension_Json	= new GUIExtension_Json();
	// ファイル保存
	private GUIExtension_File	g_GUIExtension_File	= new GUIExtension_File();

	// 読み込んだJSONのデコード開始処理(JSON読み込み時)
	private Action<byte[]>		g_decodeStart;
	// 保存先パス(ファイル読み込み時)
	private string				g_savePath;
	// デコード・保存完了時の処理
	private Action<object>		g_onLoaded;
	private bool				g_isDecoding	= false;
	private bool				g_isSaving		= false;

	/// <summary>
	/// Awake
	/// </summary>
	public virtual void Awake()
	{
		g_GUIExtension_Load = gameObject.AddComponent<GUIExtension_Load>();
	}

	/// <summary>
	/// 初期処理
	/// </summary>
	public virtual void Start()
	{
	}

	/// <summary>
	/// デコード・保存の完了待ち
	/// </summary>
	public virtual void Update()
	{
		// An error is checked before completion, and after an error g_onLoaded is not called.
		if( g_isDecoding && g_GUIExtension_Json.isError ){
			g_isDecoding = false;
			g_GUIExtension_Json.isError = false;
			SetDebugLog("GUIExtension_Json decode error");
		}
		else if( g_isDecoding && g_GUIExtension_Json.isDone ){
			g_isDecoding = false;
			g_onLoaded(g_GUIExtension_Json.GetOutObject);
		}
		// The callback runs only when the save progress is exactly 1.
		if( g_isSaving && g_GUIExtension_File.GetSaveProgress() == 1 ){
			g_isSaving = false;
			g_onLoaded(g_savePath);
		}
	}

	/// <summary>
	/// 通信でJSONを読み込み、Typeにデコードして_onLoadedに渡す
	/// </summary>
	public void StartJsonLoad<Type>( NetAccess _netAccess, Action<object> _onLoaded )
	{
		// The lambda keeps the generic type, so decoding can start later when the bytes arrive.
		g_decodeStart	= _byte => g_GUIExtension_Json.readJsonData<Type>(_byte);
		// A null save path sends the completed bytes to the decode branch.
		g_savePath		= null;
		StartLoad(_netAccess, _onLoaded);
	}

	/// <summary>
	/// 通信でファイルを読み込み、データフォルダの_savePathに保存して(zipは解凍)_onLoadedにパスを渡す
	/// </summary>
	public void StartFileLoad( NetAccess _netAccess, string _savePath, Action<object> _onLoaded )
	{
		g_decodeStart	= null;
		g_savePath		= _savePath;
		StartLoad(_netAccess, _onLoaded);
	}

	private void StartLoad( NetAccess _netAccess, Action<object> _onLoaded )
	{
		g_onLoaded = _onLoaded;
		// Removing the handler before adding it keeps repeated loads from subscribing twice to the
		// static event.
		GUIExtension_Load.EventComplete	-= GUIExtension_Json_StartFileDecode;
		GUIExtension_Load.EventComplete	+= GUIExtension_Json_StartFileDecode;
		GUIExtension_Load.EventError	-= GUIExtension_Load_Error;
		GUIExtension_Load.EventError	+= GUIExtension_Load_Error;
		g_GUIExtension_Load.StartFileLoad(_netAccess.getUrlList(), _netAccess.getPostKyes(), _netAccess.getPostValues());
	}

	/// <summary>
	/// 読み込みエラー(全URLで失敗)
	/// </summary>
	private void GUIExtension_Load_Error()
	{
		SetDebugLog("GUIExtension_Load error");
	}

	void OnDestroy()
	{
		// The events are static, so without this a manager destroyed by a scene change would still
		// be called.
		GUIExtension_Load.EventComplete	-= GUIExtension_Json_StartFileDecode;
		GUIExtension_Load.EventError	-= GUIExtension_Load_Error;
	}

	/// <summary>
	/// シーン読み込み
	/// </summary>
	public void LoadScene( string _sceneName )
	{
		// Sets nothing itself; the LoadScene_* methods fill GUISceneManager before they call this.
		Application.LoadLevel(_sceneName);
	}

	/// <summary>
	/// デバッグログ出力
	/// </summary>
	public void SetDebugLog( string _log )
	{
		Debug.Log(_log);
	}

	/// <summary>
	/// 読み込み完了したデータのデコード(JSON)または保存(ファイル)を開始する
	/// </summary>
	protected virtual void GUIExtension_Json_StartFileDecode(byte[] _byte)
	{
		// A save path selects saving and is later passed to g_onLoaded; otherwise the stored
		// decoder runs.
		if( g_savePath != null ){
			g_GUIExtension_File.StartFileSave(g_savePath, _byte);
			g_isSaving = true;
		}
		else{
			g_decodeStart(_byte);
			g_isDecoding = true;
		}
	}
}
