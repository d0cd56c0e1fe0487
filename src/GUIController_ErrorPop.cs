/*
 * Shows an error panel as a pop-up that grows with an elastic iTween scale animation, in timed,
 * one-button and two-button variants. Each SetError overload returns early if a panel exists.
 * Otherwise it stores the completion method name, builds the panel with ErrorInstance, passes text
 * and callback method names to the part component, and calls OpenError. Closing shrinks the panel
 * back to half size, then destroys it and sends the stored name to this object.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// ポップアップ型エラー表示用クラス
/// 設定、表示するために3つのメソッドを用意している
/// </summary>
public class GUIController_ErrorPop : GUIController_Error
{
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
        ErrorInstance(0);
        // The panel starts at half scale and OpenError grows it to full size; the two-button
        // variant below starts at zero instead, so it grows from nothing.
        error.transform.localScale = new Vector3(0.5f,0.5f,0.5f);
        popManager0 = error.GetComponent<GUIParts_ErrorPop0>();
        popManager0.StartError(eTitle, eContent);
        OpenError();
        // Started by method name, so Pop0Wait must keep that name; after eTime seconds it closes
        // the panel through the same path the buttons use.
        StartCoroutine("Pop0Wait",eTime);
    }
    internal IEnumerator Pop0Wait(float _time)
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
        error.transform.localScale = new Vector3(0.5f,0.5f,0.5f);
        popManager1 = error.GetComponent<GUIParts_ErrorPop1>();
        popManager1.StartError(eTitle, eContent, this.gameObject,eBtn1Label,"OnClickPopBtn1Event");
        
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
        error.transform.localScale = Vector3.zero;
        popManager2 = error.GetComponent<GUIParts_ErrorPop2>();
        // Both callback names are sent back to this object by the part component and must match
        // the handler names below character for character, exactly as spelled there.
        popManager2.StartError(eTitle, eContent, this.gameObject,eBtn1Label,"OnCllckPopBtn21Event",eBtn2Label,"OnClickPopBtn22Event");

        // エラーウィンドウ表示
        OpenError();
    }
    #endregion

    /// <summary>
    /// エラーウィンドウを開く
    /// </summary>
    protected override void OpenError()
    {
        base.OpenError();
        // No time is given, so iTween's default duration applies; the completion callback clears
        // isAnime.
        iTween.ScaleTo(error, iTween.Hash("scale", Vector3.one, "easetype", iTween.EaseType.easeOutElastic, 
                       "oncompletetarget",this.gameObject,
                       "oncomplete", "OpenErrorPopComplete"));
    }
    public void OpenErrorPopComplete(){isAnime = false;}

    /// <summary>
    /// エラーウィンドウを閉じる
    /// </summary>
    protected override void CloseError(string _oncomplete)
    {
        base.CloseError(_oncomplete);
        isAnime = true;
        // The panel shrinks to 0.5, not to zero, with the elastic ease; the completion name rides
        // in oncompleteparams so CloseErrorPopComplete can send it after destruction.
        iTween.ScaleTo(error, iTween.Hash("scale", new Vector3(0.5f,0.5f,0.5f), "easetype", iTween.EaseType.easeOutElastic,
                       "oncompletetarget",this.gameObject,
                       "oncomplete", "CloseErrorPopComplete",
                       "oncompleteparams",_oncomplete));
    }

    /// <summary>
    /// エラー破棄処理
    /// </summary>
    void CloseErrorPopComplete(string _oncomplete)
    {
        isAnime = false;
        ErrorDestory();
        // Sent only after ErrorDestory has run.
        GUIExtension_Message.SendEvent(gameObject, _oncomplete);
    }

    /// <summary>
    /// body押下処理
    /// </summary>
    public void OnClickPopBtn1Event()
    {
        CloseError(EventBtn1Complete);
    }
    /// <summary>
    /// bodyエラーウィンドウ押下処理
    /// </summary>
    public void OnCllckPopBtn21Event()
    {
        // Button one of the two-button variant: it only closes, and the stored EventBtn2Complete1
        // name fires when the shrink tween completes.
        CloseError(EventBtn2Complete1);
    }

    /// <summary>
    /// bodyエラーウィンドウ押下処理
    /// </summary>
    public void OnClickPopBtn22Event()
    {
        CloseError(EventBtn2Complete2);
    }
  
}
