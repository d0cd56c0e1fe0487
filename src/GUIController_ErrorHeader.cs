/*
 * Shows an error panel in one of three forms (timed, one button or two buttons) and animates it
 * with iTween together with a separate header object. Each SetError overload returns early while a
 * panel exists. Otherwise it stores the completion method name in an inherited field, builds the
 * panel through ErrorInstance, hands title, text and callback method names to the matching part
 * component, and calls OpenError. Every close, from the timer or a button, goes through
 * CloseError. Its tween callback destroys the panel and only then sends the stored method name to
 * this object.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// ヘッダー型エラー表示用クラス
/// </summary>
public class GUIController_ErrorHeader : GUIController_Error
{
    /// <summary>
    /// ヘッダーオブジェクト
    /// </summary>
    public GameObject ContentHeader;
	
    /// <summary>
    /// スライドアニメーションの設定値
    /// </summary>
    private float slidePosHeaderEnd 		= 0;
    /// <summary>
    /// The header leads and the panel lags by this delay in both directions: on open the header
    /// starts 0.25 s after the panel, and on close the panel starts 0.25 s after the header.
    /// </summary>
    private float slideTimeDelay 			= 0.25f;
    private float slideTimeStart 			= 0.75f;
    private float slideTimeEnd 				= 0.75f;
    /// <summary>
    /// Local Y targets: the panel rests at 568 while shown and leaves to 668 on close, while the
    /// header moves to -100 during an error and back to 0 afterwards.
    /// </summary>
    private float slidePosErrorStart        = 568f;
    private float slidePosErrorEnd          = 668f;
    private float slidePosHeaderStart       = -100f;
    
    #region パブリック関数
    /// <summary>
    /// エラーウィンドウ設定、表示メソッド１
    /// </summary>
    /// <param name="eTitle">タイトル表示</param>
    /// <param name="eContent">エラーメールの内容</param>
    /// <param name="eTime">表示時間（秒）</param>
    /// <param name="eComplete">閉じた後の動作名</param>
    public void SetError(string eTitle, string eContent,float eTime,string eComplete)
    {
		
		// エラーウィンドウがすでに表示されているかどうか.
        if (error != null)
        {
            Debug.LogWarning("Error window is already exist.");
            return;
        }
        //パラメータのセット
        EventBtn0Complete 				= eComplete;
        // The lines below dereference error, so ErrorInstance is expected to leave it assigned.
        ErrorInstance(0);
        
        // The timed panel is placed at its resting height of 568, so OpenError's tween to 568
        // leaves it still and only the header slides; the button variants start at 0 and slide up.
        GUIExtension_Transform.SetLocalPositionY(error.transform, slidePosErrorStart);
        
        headerManager0 = error.GetComponent<GUIParts_ErrorHeader0>();
        headerManager0.StartError(eTitle, eContent);
        
        // エラーウィンドウ表示
        OpenError();
        // Started by method name, so Header0Wait must keep that name; after eTime seconds it
        // closes the panel, and EventBtn0Complete is sent once the close tween finishes.
        StartCoroutine("Header0Wait",eTime);
    }
    internal IEnumerator Header0Wait(float _time)
    {
        yield return new WaitForSeconds(_time);
        CloseError(EventBtn0Complete);
    }
    /// <summary>
    /// エラーウィンドウ設定、表示メソッド２
    /// （ボタン１つ）
    /// </summary>
    /// <param name="eTitle">タイトル表示</param>
    /// <param name="eContent">エラーメールの内容</param>
    /// <param name="eBtn1Label">吹き出しタイトル</param>
    /// <param name="eBtn1Func">吹き出しボタン押下時の動作名（Invoke実行）</param> 
    public void SetError(string eTitle, string eContent, string eBtn1Label, string eBtn1Func)
    {

        // エラーウィンドウがすでに表示されているかどうか.
        if (error != null)
        {
            Debug.LogWarning("Error window is already exist.");
            return;
        }
        //パラメータのセット
        EventBtn1Complete 				= eBtn1Func;
        ErrorInstance(1);
        GUIExtension_Transform.SetLocalPositionY(error.transform, slidePosHeaderEnd);

        headerManager1 = error.GetComponent<GUIParts_ErrorHeader1>();
        // The callback name is a string that the part component sends back to this object, so it
        // must match the public handler name exactly.
        headerManager1.StartError(eTitle, eContent,this.gameObject,eBtn1Label,"OnClickErrorHeaderBtn1Event");
        
        // エラーウィンドウ表示
        OpenError();
    }
    
    /// <summary>
    /// エラーウィンドウ設定、表示メソッド3
    /// （ボタン２つ）
    /// </summary>
    /// <param name="eTitle">タイトル表示</param>
    /// <param name="eContent">エラーメールの内容</param>
    /// <param name="eBtn1Label">選択ボタン１タイトル</param>
    /// <param name="eBtn1Func">選択ボタン１押下時の動作名</param>
    /// <param name="eBtn2Label">選択ボタン２タイトル</param>
    /// <param name="eBtn2Func">選択ボタン２押下時の動作名</param>
    public void SetError(string eTitle, string eContent,
                         string eBtn1Label, string eBtn1Func,
                         string eBtn2Label, string eBtn2Func)
    {
        if (error != null)
        {
            Debug.LogWarning("Error window is already exist.");
            return;
        }
        EventBtn2Complete1					= eBtn1Func;
        EventBtn2Complete2					= eBtn2Func;

        ErrorInstance(2);
        GUIExtension_Transform.SetLocalPositionY(error.transform, slidePosHeaderEnd);
        
        headerManager2 = error.GetComponent<GUIParts_ErrorHeader2>();
        headerManager2.StartError(eTitle, eContent, this.gameObject,eBtn1Label,"OnClickErrorHeaderBtn2Event1",eBtn2Label,"OnClickErrorHeaderBtn2Event2");
        OpenError();
    }
    #endregion

    /// <summary>
    /// エラーウィンドウを開く
    /// </summary>
    protected override void OpenError()
    {
        isAnime = true;
        base.OpenError();
        // The panel tween runs at once and the header tween below is delayed. Only the header
        // tween's completion clears isAnime, so without ContentHeader isAnime stays true after
        // opening.
        iTween.MoveTo(error, iTween.Hash("y", slidePosErrorStart, "time", slideTimeStart, "easetype", iTween.EaseType.easeOutExpo, 
                                "islocal", true));
        if (ContentHeader == null) return;
        iTween.MoveTo(ContentHeader, iTween.Hash("y", slidePosHeaderStart, 
                                  "delay", slideTimeDelay, "time", slideTimeStart, 
                                  "easetype", iTween.EaseType.easeOutExpo, 
                                  "islocal", true,
                                  "oncompletetarget",this.gameObject,
                                  "oncomplete", "OpenErrorHeaderComplete"));
    }
    public void OpenErrorHeaderComplete(){isAnime = false;}

    /// <summary>
    /// エラーウィンドウを閉じる
    /// </summary>
    protected override void CloseError(string _oncomplete)
    {
        isAnime = true;
        base.CloseError(_oncomplete);
        if (ContentHeader != null)
        {
            iTween.MoveTo(ContentHeader, iTween.Hash("y", slidePosHeaderEnd, "time", slideTimeEnd, "easetype", iTween.EaseType.easeOutExpo, 
                                    "islocal", true));
        }
        // The panel tween carries the completion name through oncompleteparams to
        // CloseErrorHeaderComplete.
        iTween.MoveTo(error, iTween.Hash("y", slidePosErrorEnd,
                      "delay", slideTimeDelay, "time", slideTimeEnd, 
                      "easetype", iTween.EaseType.easeOutExpo, 
                      "islocal", true,
                      "oncompletetarget",this.gameObject,
                      "oncomplete", "CloseErrorHeaderComplete",
                      "oncompleteparams",_oncomplete));
    }
    /// <summary>
    /// Runs when the panel finishes sliding out. It calls ErrorDestory first and only then sends
    /// the stored method name to this object.
    /// </summary>
    void CloseErrorHeaderComplete(string _oncomplete)
    {
        isAnime = false;
        ErrorDestory();
        GUIExtension_Message.SendEvent(gameObject, _oncomplete);
    }

    /// <summary>
    /// エラーウィンドウ押下処理
    /// </summary>
    public void OnClickErrorHeaderBtn1Event()
    {
        // Button handlers only start the close; the stored method name runs later, after the
        // slide-out completes.
        CloseError(EventBtn1Complete);
    }

    /// <summary>
    /// bodyエラーウィンドウ押下処理
    /// </summary>
    public void OnClickErrorHeaderBtn2Event1()
    {
        CloseError(EventBtn2Complete1);
    }

    /// <summary>
    /// bodyエラーウィンドウ押下処理
    /// </summary>
    public void OnClickErrorHeaderBtn2Event2()
    {
        CloseError(EventBtn2Complete2);
    }
}
