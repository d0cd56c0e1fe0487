using UnityEngine;

/// <summary>
/// AR画像画面インターフェース
/// </summary>
public interface CARImageWindowIF
{
	/// <summary>
	/// 画面を初期化する
	/// </summary>
	/// <param name="_sceneParam">シーンパラメータ</param>
	void Init(object _sceneParam);
	/// <summary>
	/// OnApplicationFocus
	/// </summary>
	void OnApplicationFocus();
	/// <summary>
	/// OnApplicationPause
	/// </summary>
	void OnApplicationPause();
	/// <summary>
	/// OnApplicationQuit
	/// </summary>
	void OnApplicationQuit();

	/// <summary>
	/// NAVIGATIONBARの戻るボタン押下時の割込み処理
	/// </summary>
	void OnTouch_ARImage_Back();
	
	/// <summary>
	/// Itunesボタン押下時の割込み処理
	/// </summary>
	void OnTouch_ARImage_Itunes();
}
