using UnityEngine;

///<summary>
///引用・参考文献インターフェース
///</summary>
public interface CReferenceWindowIF {

	///<summary>
	///画面を初期化する。
	///</summary>
	///<param name="_sceneParam">シーンパラメータ。</param>
	void Init(object _sceneParam);

	///<summary>
	///OnApplicationFocus。
	///</summary>
	void OnApplicationFocus();

	///<summary>
	///OnApplicationPause。
	///</summary>
	void OnApplicationPause();

	///<summary>
	///OnApplicationQuit。
	///</summary>
	void OnApplicationQuit();

	///<summary>
	///NAVIGATIONBARの戻るボタン押下時の割込み処理。
	///</summary>
	void OnTouch_Reference_Back();
}
