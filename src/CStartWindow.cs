using UnityEngine;
using System;

/// <summary>
/// STARTウィンドウ
/// </summary>
public class CStartWindow : CWindow, CStartWindowIF
{

    /// <summary>
    /// コンストラクター
    /// </summary>
    public CStartWindow(GUIManager_Start gUIManager_Start)
    {
        this.gUIManager_Start = gUIManager_Start;
    }

    /// <summary>
    /// 初期化処理.
    /// </summary>
	public void Init(System.Object _sceneParam)
    {
        // _sceneParam is ignored; initialisation only writes a marker line to the debug log.
        gUIManager_Start.SetDebugLog("###################### Start" + " - " + "Start");
    }

    /// <summary>
    /// アプリケーションがフォーカスを取得したときに呼び出されるメソッド.
    /// </summary>
    public void OnApplicationFocus()
    {

    }

    /// <summary>
    /// アプリケーションが一時停止状態になったときに呼び出されるメソッド.
    /// </summary>
    public void OnApplicationPause()
    {

    }

    /// <summary>
    /// アプリケーションが終了する直前に呼び出されるメソッド.
    /// </summary>
    public void OnApplicationQuit()
    {

    }

    /// <summary>
    /// 戻るタッチ処理のイベントハンドラ.
    /// </summary>
    public void OnTouch_Start_Back()
    {
        // Back always returns to the Top scene with an empty scene parameter.
        gUIManager_Start.LoadScene_Top_CTopWindow(string.Empty);
    }


    /// <summary>
    /// ARカメラタッチ処理のイベントハンドラ.
    /// </summary>
    public void OnTouch_Start_ArCamera()
    {
        // The AR camera scene is opened with an empty scene parameter as well.
        gUIManager_Start.LoadScene_ARImage_CARImageWindow(string.Empty);
    }


    /*以下プロパティ*/

    private GUIManager_Start gUIManager_Start;

}
