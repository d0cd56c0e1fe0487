/*
 * Drives the top screen. Init opens the database through a shared db_cl_base, counts top image
 * contents rows to decide whether the special-contents button is shown, and hides the iTunes
 * button. The two service buttons write the active service through CURLSchemeManager, each inside
 * its own open, transaction and close sequence, and then load the start scene. The other handlers
 * load the reference scene, play a bundled movie or open an external link. The database handlers
 * rely on Init having already created g_db_cl_base and g_CURLSchemeManager.
 */
using UnityEngine;
using System;

/// <summary>
/// TOPウィンドウ
/// </summary>
public class CTopWindow : CWindow, CTopWindowIF
{
    /// <summary>
    /// コンストラクター
    /// </summary>
    public CTopWindow(GUIManager_Top gUIManager_Top)
    {
        this.gUIManager_Top = gUIManager_Top;
    }

    /// <summary>
    /// 初期化処理.
    /// </summary>
	public void Init(System.Object _sceneParam)
    {
        gUIManager_Top.SetDebugLog("###################### Top" + " - " + "Top");

        try
        {
            // The three helpers are built once per window. The DAO is given this same db_cl_base,
            // so its counts run on the connection opened below.
            if (null == g_db_cl_base)
            {
                g_db_cl_base = new db_cl_base();
            }
            if (null == g_CURLSchemeManager)
            {
                g_CURLSchemeManager = new CURLSchemeManager();
            }
             if (null == g_dbBoyfriendProcessTopImageContentsDao)
            {
                g_dbBoyfriendProcessTopImageContentsDao = 
                    new DbBoyfriendProcessTopImageContentsDaoImpl(g_db_cl_base);
            }


			// Both counts run inside one transaction, and the database is closed again before any
			// button visibility is changed.
			g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
            
            
            //スペシャル１
            int iCountAll = g_dbBoyfriendProcessTopImageContentsDao.countAll();
            int iCountWatchCheckingDiv1 = g_dbBoyfriendProcessTopImageContentsDao.countByWatchCheckingDiv1();

			g_db_cl_base.endTransaction();
            g_db_cl_base.CloseDB();

            // The special button shows only when every row has watch-checking division 1. For
            // example, 5 of 5 shows it and 4 of 5 hides it, and an empty table (0 equals 0) also
            // shows it.
            if (iCountAll == iCountWatchCheckingDiv1)
            {
                gUIManager_Top.SetActive_Top_SpecialContents(true);
            }
            else
            {
                gUIManager_Top.SetActive_Top_SpecialContents(false);
            }
            
            //iTunesボタン(非表示)
            gUIManager_Top.SetActive_Top_Itunes(false);
        }
        catch (Exception ex)
        {
	        // Only the exception's Source is logged. A failure before the iTunes line leaves that
	        // button in whatever state it already had.
	        gUIManager_Top.SetDebugLog(ex.Source);
        }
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
    /// 彼女を探すタッチ処理のイベントハンドラ.
    /// </summary>
    public void OnTouch_Top_SearchMember()
    {
		// The active service is switched to ID 1, division 1, inside this handler's own
		// transaction, because setActiveService neither opens nor ends one.
		g_db_cl_base.OpenDB();
        g_db_cl_base.startTransaction();
		
        //カレントサービス変更（彼女を探す）
        g_CURLSchemeManager.setActiveService(g_db_cl_base, 1, 1);
        
        g_db_cl_base.endTransaction();
        g_db_cl_base.CloseDB();
        
        gUIManager_Top.LoadScene_Start_CStartWindow(string.Empty);
    }


    /// <summary>
    /// さらなる幸せムスンタッチ処理のイベントハンドラ.
    /// </summary>
    public void OnTouch_Top_Bromide()
    {
		// Same sequence as the search-member handler, but it writes service ID 2, division 1.
		g_db_cl_base.OpenDB();
        g_db_cl_base.startTransaction();
		
        //カレントサービス変更（さらなる幸せムスン）
        g_CURLSchemeManager.setActiveService(g_db_cl_base, 2, 1);
        
        g_db_cl_base.endTransaction();
        g_db_cl_base.CloseDB();
        
        gUIManager_Top.LoadScene_Start_CStartWindow(string.Empty);
    }


    /// <summary>
    /// スペシャルコンテンツのタッチ処理のイベントハンドラ.
    /// </summary>
    public void OnTouch_Top_SpecialContents()
    {
        // The path helper is created on the first touch only.
        if (null == g_GUIExtension_Path)
        {
            g_GUIExtension_Path = new GUIExtension_Path();
        }
        
        //スペシャルマンションコンテンツ一番目
        string path = "special.mp4";
        gUIManager_Top.PlayMovie_Top_SpecialContents(path);
    }



    /// <summary>
    /// 自分の彼女はどんな子?タッチ処理のイベントハンドラ.
    /// </summary>
    public void OnTouch_Top_Reference()
    {
        gUIManager_Top.LoadScene_Reference_CReferenceWindow(string.Empty);
    }

    /// <summary>
    /// iTunesタッチ処理のイベントハンドラ.
    /// </summary>
    public void OnTouch_Top_Itunes()
    {
        // Application.OpenURL hands the fixed store link to the operating system, and the app
        // keeps running.
        string url = "https://itunes.apple.com/jp/album/id647055325";
        Application.OpenURL(url);
    }

    /// <summary>
    /// ムービーを閉じたときのイベントハンドラ　スペシャルコンテンツ
    /// </summary>
    public void OnCloseMovie_Top_SpecialContents()
    {
    }


    /*以下プロパティ*/

    private GUIManager_Top gUIManager_Top;
    
    /// <summary>
    /// DAO准拠の基底クラス
    /// </summary>
    private db_cl_base g_db_cl_base;

    /// <summary>
    /// 自コンストラクションのURLスキーム取得、保存、登録処理
    /// </summary>
    private CURLSchemeManager g_CURLSchemeManager = null;

    /// <summary>
    /// Counts all top image contents and those with watch-checking division 1. It is built in Init
    /// on top of g_db_cl_base.
    /// </summary>
    private DbBoyfriendProcessTopImageContentsDao g_dbBoyfriendProcessTopImageContentsDao = null;
    
    private GUIExtension_Path g_GUIExtension_Path;
}
