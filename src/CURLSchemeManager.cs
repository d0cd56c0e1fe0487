/*
 * Handles the custom-scheme string passed in by a parent application. analysis checks the header,
 * validates and decodes the data part through GUIExtension_NumCodeManager, and cuts the decoded
 * text into service ID, client ID and service division. analysisURLScheme stores those values with
 * the return scheme in a single database record. The getters read the first row of findAll and
 * fall back to defaults when the table is empty. setActiveService writes inside the caller's
 * transaction. getUrlScheme fetches the raw string from an Android plugin, and returnApplication
 * opens the stored return scheme and quits.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using Ionic;
using Ionic.Zip;

/// <summary>
/// URLスキーム管理クラス.
/// </summary>
public class CURLSchemeManager
{	
    /// <summary>
    /// 親アプリケーションからコールするときのURLスキーマ
    /// </summary>
    private string G_ARV_URL_SCHEME_H = "arviewer://post?";
    
    /// <summary>
    /// 親アプリケーションからコールするときのURLスキーマ
    /// </summary>
    private string[] G_ARV_URL_SCHEME_SECOND_H =
        new string[]{
            "&r="
        };

    /// <summary>
    /// 親アプリケーションからコールするときのURLスキーマの引数
    /// </summary>
    private int[] G_SUBSTRING_TBL =
        new int[]{
            5,
            6,
            7
        };

    /// <summary>
    /// Gives the width of the service division field for each table row. analysis only ever selects
    /// row 0 or row 1.
    /// </summary>
    private int[] G_DIV_SUBSTRING_TBL =
        new int[]{
            2,
            2,
            2
        };

    /// <summary>
    /// コンストラクター
    /// </summary>
    public CURLSchemeManager()
    {
        // Every field is still null while the constructor runs, so each helper is always created
        // here. The DAO gets this instance's db_cl_base, so later OpenDB calls cover its queries.
        if (null == g_db_cl_base)
        {
            g_db_cl_base = new db_cl_base();
        }
        if (null == g_DbProcessCommonCURLSchemeManagerUrlScheme)
        {
            g_DbProcessCommonCURLSchemeManagerUrlScheme = new DbProcessCommonCURLSchemeManagerUrlScheme();
        }
        if (null == g_DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl)
        {
            g_DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl =
                new DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl(g_db_cl_base);
        }
        if (null == g_numCodeManager)
        {
            g_numCodeManager =new GUIExtension_NumCodeManager();
        }
    }


    /// <summary>
    /// 親アプリケーションコール.
    /// </summary>
    public void callParentApp()
    {
    }


    /// <summary>
    /// URLスキーム解析.
    /// </summary>
    public void analysisURLScheme(string urlSchemeStr)
    {
        string str_serviceId = string.Empty;
        string str_clientId = string.Empty;
        string str_serviceDiv = string.Empty;
        string str_clientUrlScheme = string.Empty;

        //解析
        bool blnAnalysis =
            analysis(urlSchemeStr, out str_serviceId, out str_clientId, out str_serviceDiv, out str_clientUrlScheme);

        //解析OKの場合は、URLスキームを登録する
        if (blnAnalysis)
        {
            // Convert.ToInt32 with base 10 throws FormatException if a decoded field has non-digit
            // text. Leading zeros are fine, so "00001" becomes 1.
            int serviceId = System.Convert.ToInt32(str_serviceId, 10);
            int clientId = System.Convert.ToInt32(str_clientId, 10);
            int ServiceDiv = System.Convert.ToInt32(str_serviceDiv, 10);
            
            g_DbProcessCommonCURLSchemeManagerUrlScheme
                .setUrlScheme(urlSchemeStr);
            g_DbProcessCommonCURLSchemeManagerUrlScheme
                .setServiceId(serviceId);
            // The parsed service also becomes the active one, so a new scheme resets any choice
            // made through setActiveService.
            g_DbProcessCommonCURLSchemeManagerUrlScheme
                .setActiveServiceId(serviceId);
            g_DbProcessCommonCURLSchemeManagerUrlScheme
                .setClientId(clientId);
            g_DbProcessCommonCURLSchemeManagerUrlScheme
                .setServiceDiv(ServiceDiv);
            g_DbProcessCommonCURLSchemeManagerUrlScheme
                .setActiveServiceDiv(ServiceDiv);
            g_DbProcessCommonCURLSchemeManagerUrlScheme
                .setRetrunUrlScheme(str_clientUrlScheme);

            // If update throws, the empty catch lets the method return normally without
            // endTransaction. The finally block still closes the database.
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
            try
            {
                g_DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl
                    .update(g_DbProcessCommonCURLSchemeManagerUrlScheme); //存在すれば更新。
                g_db_cl_base.endTransaction();
            }
            catch
            {
            }
            finally
            {
                g_db_cl_base.CloseDB();
            }
        }
    }


    /// <summary>
    /// カレントサービスをトランザクション無しで更新するし、activeServiceIdを変更
    /// </summary>
    /// <param name="_db_cl_base">トランザクション制御クラス</param>
    /// <param name="activeServiceId">サービスＩＤ</param>
    /// <param name="activeServiceDiv">サービス区分</param>
    public void setActiveService(db_cl_base _db_cl_base, int activeServiceId, int activeServiceDiv)
    {
        // The DAO is built on the caller's db_cl_base, so the update joins a transaction the
        // caller has already opened. The caller must open the database, start the transaction and
        // later end it.
        DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl _DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl =
            new DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl(_db_cl_base);
        
        // Only the active fields of the shared record change. The other fields keep what
        // analysisURLScheme last set, or their initial values.
        g_DbProcessCommonCURLSchemeManagerUrlScheme.setActiveServiceId(activeServiceId);
        g_DbProcessCommonCURLSchemeManagerUrlScheme.setActiveServiceDiv(activeServiceDiv);
        _DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl.updateActiveService(g_DbProcessCommonCURLSchemeManagerUrlScheme);  //存在すれば更新
    }

    /// <summary>
    /// カレントサービスＩＤを取得
    /// </summary>
    public string getActivServiceId()
    {
        string str = null;

        List<DbProcessCommonCURLSchemeManagerUrlScheme> rtnList = null;
        // getopenFlg shows whether a caller already opened the database. In that case the caller
        // owns the transaction, and this method neither starts nor ends it.
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }
        try
        {
            rtnList = g_DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl.findAll();
        }
        catch
        {
        }
        finally
        {
            if (!blnStartedTransaction)
            {
                g_db_cl_base.endTransaction();
                g_db_cl_base.CloseDB();
            }
        }

        // Only the first row is read. With an empty table the method returns "1"; with a stored
        // active ID of 2 it returns "2".
        if (0 != rtnList.Count)
        {
            str = rtnList[0].getActiveServiceId().ToString();
        }
        else
        {
            str = "1";
        }

        return str;
    }

    /// <summary>
    /// カレントサービス区分を取得
    /// </summary>
    public string getActivServiceDiv()
    {
        string str = null;

        List<DbProcessCommonCURLSchemeManagerUrlScheme> rtnList = null;
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }
        try
        {
            rtnList = g_DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl.findAll();
        }
        catch
        {
        }
        finally
        {
            if (!blnStartedTransaction)
            {
                g_db_cl_base.endTransaction();
                g_db_cl_base.CloseDB();
            }
        }

        // As with the service ID, an empty table yields the default division "1".
        if (0 != rtnList.Count)
        {
            str = rtnList[0].getActiveServiceDiv().ToString();
        }
        else
        {
            str = "1";
        }

        return str;
    }


    /// <summary>
    /// URLスキーム取得.
    /// </summary>
    public string getUrlScheme()
    {
        string urlScheme = null;

        
        Debug.Log("-----------------------------------------CURLSchemeManager----getUrlScheme---1");

        // This works only in the Android player. The current Activity is read from UnityPlayer's
        // static currentActivity field and passed to the plugin's static getUrlScheme.
        AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

        Debug.Log("-----------------------------------------CURLSchemeManager----getUrlScheme---2" + playerClass);

        AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");

        Debug.Log("-----------------------------------------CURLSchemeManager----getUrlScheme---3" + activity);

        AndroidJavaClass arvClass =
            new AndroidJavaClass("plugin.ARViewerPlugin.ARViewerPlugin");

        Debug.Log("-----------------------------------------CURLSchemeManager----getUrlScheme---4" + arvClass);
        
        urlScheme = arvClass.CallStatic<string>(
            "getUrlScheme",
            activity
        );

        Debug.Log("-----------------------------------------CURLSchemeManager----getUrlScheme---" + urlScheme);


        return urlScheme;
    }

    /// <summary>
    /// URLスキーム比較.
    /// </summary>
    public bool cmpURLScheme(string urlScheme)
    {
        bool blnAnalysis = false;

        string str_serviceId = string.Empty;
        string str_clientId = string.Empty;
        string str_serviceDiv = string.Empty;
        string str_clientUrlScheme;
        // Starting at -1 makes the method return false whenever analysis does not succeed.
        int result = -1;

        //解析してチェック
        blnAnalysis = analysis(urlScheme, out str_serviceId, out str_clientId, out str_serviceDiv, out str_clientUrlScheme);

        //アクティブサービスＩＤと解析したサービスＩＤを(数値として)比較
        if (blnAnalysis)
        {
            string _activerId = getActivServiceId();
            // The IDs are compared as numbers, not as text. For example, an active "1" and a
            // parsed "00001" both become 1, CompareTo gives 0, and the method returns true.
            result = Convert.ToInt32(_activerId, 10).CompareTo(Convert.ToInt32(str_serviceId, 10));
        }

        //from and toが等しいかどうかに基づいて整数を返します
        blnAnalysis = (result == 0);
        return blnAnalysis;
    }


    /// <summary>
    /// 別アプリケーション起動
    /// </summary>
    public void returnApplication()
    {
        string urlscheme = getReturnUrlScheme();
        // The return scheme is opened before Quit, so the other application is launched before
        // this one exits.
        Application.OpenURL(urlscheme);
        Application.Quit();
    }

    /// <summary>
    /// 戻り用のURLスキーム取得.
    /// </summary>
    /// <returns></returns>
    private string getReturnUrlScheme()
    {
        string str = null;

        List<DbProcessCommonCURLSchemeManagerUrlScheme> rtnList = null;
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }
        try
        {
            rtnList = g_DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl.findAll();
        }
        catch
        {
        }
        finally
        {
            if (!blnStartedTransaction)
            {
                g_db_cl_base.endTransaction();
                g_db_cl_base.CloseDB();
            }
        }

        if (0 != rtnList.Count)
        {
            str = rtnList[0].getRetrunUrlScheme();
        }
        else
        {
            // This fixed web address is used when no record has been stored yet.
            str = "http://www.vendor-home.example/";
        }

        return str;
    }




    /// <summary>
    /// 解析.
    /// </summary>
    private bool analysis(string urlSchemeStr, out string out_strServiceId, out string out_strClientId, out string out_strServiceDiv, out string out_strClientUrlScheme)
    {
        bool blnAnalysis = false;

        out_strServiceId = string.Empty;
        out_strClientId = string.Empty;
        out_strServiceDiv = string.Empty;
        out_strClientUrlScheme = string.Empty;
        
        //データ確認
        //正規化　小文字を大文字へ
        //数字を除去
        //チェックディジットチェック
        //デコード

        string strBuff = urlSchemeStr;
        // A null input returns false with all four outputs empty. Every other failure below throws
        // instead.
        if (strBuff != null)
        {
            //ＵＲＬスキーマ確認
            int nFindPosition = strBuff.IndexOf(G_ARV_URL_SCHEME_H);
            if (nFindPosition == -1)
            {
                throw new Exception("URL Scheme err");
            }

            //ＵＲＬスキーマが存在すれば、削除しメインデータと区画データを分離
            strBuff = strBuff.Replace(G_ARV_URL_SCHEME_H, String.Empty);
            // Replace removes every copy of the header. Splitting on "&r=" leaves the encoded data
            // in element 0 and the return scheme in element 1.
            string[] strSplit = strBuff.Split(
                G_ARV_URL_SCHEME_SECOND_H,
                StringSplitOptions.RemoveEmptyEntries
            );

            //区分取得
            string str = strSplit[0].Substring(0, 2);

            //２文字削除してデータ部確認
            strSplit[0] = strSplit[0].Remove(0, 2);

            //正規化　小文字を大文字へ
            strSplit[0] = strSplit[0].ToUpper();
            //数字を除去
            strSplit[0] = System.Text.RegularExpressions.Regex.Replace(strSplit[0], @"[\d]", String.Empty);

            //チェックディジットチェック
            g_numCodeManager.checksum(strSplit[0]);
            // The wait spins until the code manager reports done, so the checksum result is read
            // only after it is final.
            while (!g_numCodeManager.isDone) { }
            if (!g_numCodeManager.getBoolChecksum)
            {
                throw new Exception("URL Scheme err");
            }

            // デコード
            g_numCodeManager.decode(strSplit[0]);
            // The decoded text is read later from getStrDecode, so the wait must finish first.
            while (!g_numCodeManager.isDone) { }
            
            //ＵＲＬ取得
            string strSpritKey = G_ARV_URL_SCHEME_SECOND_H[0];
            // The input needs a non-empty part after "&r=". Without it, strSplit[1] throws
            // IndexOutOfRangeException.
            out_strClientUrlScheme = strSplit[1];
            
            //内部区分          
            int _tbl_inner = 0;

            int nNum;
            // The first two characters are taken before uppercasing and digit removal. Non-hex
            // characters make this throw FormatException.
            nNum = Convert.ToInt32(str, 16); //16進数として解釈する
            // A value of 62 selects row 0 and 210 selects row 1. Any other value keeps row 0.
            switch(nNum)
            {
            case 62:
                _tbl_inner = 0;
                break;
            case 210:
                _tbl_inner = 1;
                break;
            }
            
            int start;
            int length;

            //サービスＩＤ、クライアントＩＤ、サービス区分に分解
            start = 0;
            // Row 0 traced: the service ID is characters 0 to 4, the client ID 5 to 9 and the
            // service division 10 to 11. Row 1 gives 0 to 5, 6 to 11 and 12 to 13.
            length = G_SUBSTRING_TBL[_tbl_inner];
            out_strServiceId = g_numCodeManager.getStrDecode.Substring(start, length);
            // The client ID starts right after the service ID and has the same width. A decoded
            // string shorter than 12 characters (row 0) or 14 (row 1) makes Substring throw
            // ArgumentOutOfRangeException.
            start = G_SUBSTRING_TBL[_tbl_inner];
            length = G_SUBSTRING_TBL[_tbl_inner];
            out_strClientId = g_numCodeManager.getStrDecode.Substring(start, length);
            start = G_SUBSTRING_TBL[_tbl_inner] + G_SUBSTRING_TBL[_tbl_inner];
            length = G_DIV_SUBSTRING_TBL[_tbl_inner];
            out_strServiceDiv = g_numCodeManager.getStrDecode.Substring(start, length);

            // True is reached only after the header, checksum and all three substrings have
            // succeeded.
            blnAnalysis = true;
        }

        return blnAnalysis;
    }

    /*ここからプロパティ行*/

    /// <summary>
    /// DAO准拠の基底クラス
    /// </summary>
    private db_cl_base g_db_cl_base;

    /// <summary>
    /// This single record object is shared by analysisURLScheme and setActiveService and carries
    /// the latest values into each update.
    /// </summary>
    private DbProcessCommonCURLSchemeManagerUrlScheme g_DbProcessCommonCURLSchemeManagerUrlScheme;

    private DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl g_DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl;

    private GUIExtension_NumCodeManager g_numCodeManager;
}
