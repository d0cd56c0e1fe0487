using UnityEngine;

/// <summary>
/// トップ画面インターフェース
/// </summary>
public interface CTopWindowIF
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
	/// 家族検索ボタン押下時処理
	/// </summary>
	void OnTouch_Top_SearchMember();
	/// <summary>
	/// 思い出ブロマイドボタン押下時処理
	/// </summary>
	void OnTouch_Top_Bromide();
	/// <summary>
	/// スペシャルコンテンツボタン押下時処理
	/// </summary>
	void OnTouch_Top_SpecialContents();
	/// <summary>
	/// 引用・参考文献ボタン押下時処理
	/// </summary>
	void OnTouch_Top_Reference();
	/// <summary>
	/// Itunesボタン押下時処理
	/// </summary>
	void OnTouch_Top_Itunes();
	/// <summary>
	/// スペシャルコンテンツ画面 動画再生中の×ボタン
	/// </summary>
	void OnCloseMovie_Top_SpecialContents();
}
