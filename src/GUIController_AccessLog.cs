/*
 * Periodically sends an access-log payload. After Init, each frame counts down an interval, hands
 * the payload to a code manager, waits until the manager reports done, and posts its result as a
 * form field. g_taskNb alternates between counting (0) and waiting (1), so only one payload is in
 * progress at a time. Update does nothing until Init has created the manager. Init also stores a
 * platform code: 1 for iPhone, 2 for Android and 0 otherwise.
 */
using UnityEngine;
using System.Collections;

public class GUIController_AccessLog : MonoBehaviour {
	private float	g_countTimer = 0;

	private int g_market_div;
	private GUIExtension_CodeManager g_GUIExtension_CodeManager;
	private int g_taskNb;
	private string g_sendData;

	internal void Init (){
		if (g_GUIExtension_CodeManager == null) {
			g_GUIExtension_CodeManager = new GUIExtension_CodeManager ();
		}
		// Starting from the full interval means the first send comes one interval after Init, not
		// at once.
		g_countTimer = G_INTERVAL;
		switch (Application.platform) {
		/* Iphone用 */
		case RuntimePlatform.IPhonePlayer:
			g_market_div = 1;
			break;
		/* Android用 */
		case RuntimePlatform.Android:
			g_market_div = 2;
			break;
		default:
			g_market_div = 0;
			break;
		}
	}
	
	/// <summary>
	/// Seconds between sends, read by Init and on every reset in countDown.
	/// </summary>
	public float G_INTERVAL = 300f;
	private string G_SEND_LOG_URL = "http://yahoo.co.jp";

	private string G_LOG_TAG_NAME = "AccessLog";

	//呼ばれるタイミングごとに処理
	void Update ()
	{
		if( g_GUIExtension_CodeManager == null){
			return;
		}
		switch (g_taskNb) {
			case 0: //時間カウントして送信データ取得
				if ( countDown() ){
					g_sendData = makeSendData();
					g_GUIExtension_CodeManager.makeCode( g_sendData );
					g_taskNb = 1;
				}
				break;
			case 1: //暗号化完了まち
				if (g_GUIExtension_CodeManager.isDone) {
					sendLogDataWWW(G_SEND_LOG_URL ,g_GUIExtension_CodeManager.getStrCode);
					g_taskNb = 0;
				}
				break;
		}
	}

	//ログ送信
	public void sendLogDataWWW(string sendUrl,string data){
		StartCoroutine( _sendLogDataWWW(sendUrl, data) );
	}
	private IEnumerator _sendLogDataWWW(string sendUrl,string data)
	{
		WWWForm wwwForm = new WWWForm();
		Debug.Log ("-----sendUrl-"+sendUrl+"---data-"+data );
		wwwForm.AddField(G_LOG_TAG_NAME, data);
		// The coroutine suspends at the yield until the request finishes; the outcome is only
		// logged and is not retried.
		WWW www = new WWW(sendUrl, wwwForm);

		//レスポンスが来るまで待機
		yield return www;

		if (www.error == null) {
			Debug.Log ("-----_sendLogDataWWW--OK" );
		}else{
			Debug.Log ("-----_sendLogDataWWW--NG" );
		}
	}
	/**
	 * 時間カウントし送信時間になったか
	 */
	private bool countDown (){
		bool result = false;
		// When the timer reaches zero or below it is reset to the full interval, and any overshoot
		// is dropped, so each send happens on or after its frame boundary.
		g_countTimer-=Time.deltaTime;
		//送信時間になった時
		if(g_countTimer <= 0){
			g_countTimer = G_INTERVAL;
			result = true;
		}
		return result;
	}

	/**
	 * 送信データ作成（テスト用・仮）
	 */
	private string makeSendData(){
		return "12345";
	}
}
