/*
 * Fetches bytes from a URL with WWW inside a coroutine, by GET when no form fields are given and
 * by POST otherwise, and can try a list of URLs in turn. Progress, the finished bytes and failure
 * are reported through static events, so every instance shares the same subscribers. OnLoad waits
 * for the request and then hands over to OnLoadComplete, which either raises EventComplete or
 * passes to OnLoadError to start the next URL or raise EventError.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// URLからファイルを読み込む。リトライ回数は１。
/// </summary>
public class GUIExtension_Load : MonoBehaviour
{
    #region クラス使用コンポーネント
	
    // WWWクラス
    private WWW www;
    private WWWForm wwwForm;
    
    //Retry用のリスト配列
    private String[] listURL;
    /// <summary>
    /// Counts finished attempts; in Retry mode it also indexes the next URL to try.
    /// </summary>
    private int loadCount;
    private LoadType type;

    #endregion


    #region イベント変数
    /// <summary>
    /// ファイルを読み込み完了後、読み込んだバイト配列を引き渡す
    /// </summary>
    public delegate void WWWLoadEventComplete(byte[] _byte);

    /// <summary>
    /// 読み込み完了後処理
    /// </summary>
    public static event WWWLoadEventComplete EventComplete;

    /// <summary>
    /// エラーが起きた時に、各マネージャークラスに処理を引き渡す
    /// </summary>
    public delegate void WWWLoadEventError();

    /// <summary>
    /// （ネットワーク、ダウンロードエラー）をエラーマネージャーに引き渡す
    /// </summary>
    public static event WWWLoadEventError EventError;

    /// <summary>
    /// 読み込みの進捗を引き渡す
    /// </summary>
    public delegate void WWWLoadEventUpdate(float _progress);

    /// <summary>
    /// 読み込み進捗更新処理
    /// </summary>
    public static event WWWLoadEventUpdate EventUpdate;
    
    #endregion
    
    #region パブリック関数
    /// <summary>
    /// 画像ファイル読み込み開始
    /// _url = 読み込み先
    /// </summary>
    public void StartFileLoad(string _url, String[] _urlParamKey, String[] _urlParamValue)
    {
        type = LoadType.Normal;
        loadCount = 0;
        makeForm(_urlParamKey,_urlParamValue);
        StartCoroutine ("OnLoad", _url);
    }

    /// <summary>
    /// 画像ファイル読み込み開始
    /// _url = 読み込み先
    /// </summary>
    public void StartFileLoad(String[] _url, String[] _urlParamKey, String[] _urlParamValue)
    {
        type = LoadType.Retry;
        loadCount = 0;
        // Copied so that later changes to the caller's array do not alter the retry list; the
        // array must hold at least one URL because index 0 is loaded at once.
        listURL = (String[])_url.Clone();
        makeForm(_urlParamKey,_urlParamValue);
        Debug.LogWarning("GUIExtension_Load listURL.Count = " + listURL.Length);
        StartCoroutine ("OnLoad", listURL[0]);
    }

    /// <summary>
    /// WWWFormの作成、中身の生成
    /// </summary>
    /// <param name="_urlParamKey"></param>
    /// <param name="_urlParamValue"></param>
    private void makeForm(String[] _urlParamKey, String[] _urlParamValue)
    {
        //キーの数と値の数が一致していない場合
        if(_urlParamKey.Length != _urlParamValue.Length)
        {
            // Keys and values are paired by index, so unequal lengths are refused before any
            // request is made.
            throw new IndexOutOfRangeException();
        }
        //FormData 作成(項目がなければGET)
        wwwForm = null;
        // With no fields, the form stays null and OnLoad issues a GET.
        if (_urlParamKey.Length > 0)
        {
            wwwForm = new WWWForm();
        }
        for (int i = 0; i < _urlParamKey.Length; i++)
        {
            Debug.Log("GUIExtension_Load MakeForm = [" + _urlParamKey[i] + "]:[" + _urlParamValue[i] + "]");
            wwwForm.AddField(_urlParamKey[i], _urlParamValue[i]);
        }
    }
        
    #endregion
    
    #region ロード、リロード処理
    /// <summary>
    /// 受け取った変数から、画像ファイルの読み込みを開始する
    /// _url = 読む込み先URL
    /// </summary>
    /// <param name="_url">
    /// A <see cref="System.String"/>
    /// </param>
    /// <returns>
    /// A <see cref="IEnumerator"/>
    /// </returns>
    private IEnumerator OnLoad(String _url)
    {
        //パラメータによってGETかPostか切り分け
        if(wwwForm == null)
        {
        //データ読み込み
        www = new WWW(_url);
        }
        else
        {
        www = new WWW(_url, wwwForm);
        }
        //読み込みが終わるまでループで待機
        while(!www.isDone)
        {
            // Progress is raised on every frame while the request runs.
            if (www.progress <= 1 && EventUpdate != null)
            {
                EventUpdate(www.progress);
            }
            yield return 0;
        }
        
        //死活ちぇく
        yield return www;

        //読み込み完了処理
        OnLoadComplete();
    }
    /// <summary>
    /// 読み込み完了後、エラーだったらエラーの処理をさせ、ファイルデータを渡す
    /// </summary>
    private void OnLoadComplete()
    {
        //読み込みアタック回数を記録
        loadCount++;
        
        //エラーだった場合
        if(www.error != null)
        {
            // Progress is reset to 0 before the failure is handled.
            if(EventUpdate != null) EventUpdate(0);
            OnLoadError();
            return;
        }
        //画像データ返し
        if(www.isDone && EventComplete != null)
        {
            // Delivery happens only when EventComplete has subscribers; it is then cleared, so
            // each subscription receives one result.
            listURL = null;
            if(EventUpdate != null) EventUpdate(1);
            EventComplete(www.bytes);
            EventComplete = null;
        }
    }
    /// <summary>
    /// エラー時の再取得ルーチン
    /// </summary>
    private void OnLoadError()
    {
        //リトライタイプの場合
        if(type == LoadType.Retry)
        {
            // Example with three URLs: failures at counts 1 and 2 start listURL[1] and listURL[2];
            // a third failure makes the count equal the length, so no further request starts.
            if (!listURL.Length.Equals(loadCount))
            {
                StartCoroutine("OnLoad", listURL[loadCount]);
            }
        }
        
        //エラーイベントがnull時は何もしない
        if(EventError == null) return;
        
        if(type == LoadType.Retry)
        {    
            //エラーの数とロードカウントが一致したら
            if (listURL.Length.Equals(loadCount))
            {
                // EventError fires only once all URLs have failed, which is when the count reaches
                // the list length; a Normal load raises it after its single failure.
                EventError();
            }
        }
        if(type == LoadType.Normal)
        {
            //読み込み失敗のため、エラーメッセージへ
            EventError();
        }
    }
    #endregion
    
    /// <summary>
    /// ロード方法のタイプ
    /// Normal = 1つのURLから読む
    /// Retry = 複数のURLから読み込む
    /// </summary>
    private enum LoadType{Normal,Retry}
}
