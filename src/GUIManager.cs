using UnityEngine;

/// <summary>
/// 各シーンのGUIManager_XXXの基底クラス
/// シーン遷移、デバッグログ、読み込んだデータの受け渡しを行う
/// </summary>
public class GUIManager : MonoBehaviour {
	// Start(Init)が一度実行されたか
	protected bool			firstInit	= false;

	/// <summary>
	/// Awake
	/// </summary>
	public virtual void Awake()
	{
	}

	/// <summary>
	/// 初期処理
	/// </summary>
	public virtual void Start()
	{
	}

	/// <summary>
	/// シーン読み込み
	/// </summary>
	public void LoadScene( string _sceneName )
	{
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
	/// 読み込み完了したデータのデコード開始
	/// </summary>
	protected virtual void GUIExtension_Json_StartFileDecode(byte[] _byte)
	{
	}
}
