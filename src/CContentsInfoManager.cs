/*
 * Reads the active service's image-recognition content records from a local database and builds
 * network-access objects for that content's media. Most query methods follow the same path: parse
 * the active service id from the URL scheme manager, ask the group DAO for active groups, and use
 * only the first group returned. All DAOs share one database base object. Each query method checks
 * getopenFlg first. It opens the database and starts a transaction only if none is open, and it
 * closes only what it opened itself. This lets callers wrap several queries in one transaction by
 * calling the TransactionStart/TransactionEnd pair around them.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// コンテンツ情報マネージャ.
/// </summary>
public class CContentsInfoManager
{
    /// <summary>
    /// コンストラクター
    /// </summary>
    public CContentsInfoManager()
    {
        // The fields are declared null, so on a new instance every check here is true. The base
        // object must be created first because each DAO constructor receives it, which ties all
        // DAOs to the same connection and transaction state.
        if (null == g_db_cl_base)
        {
            g_db_cl_base = new db_cl_base();
        }
        if (null == g_DbProcessArImageImageContentsGroupDaoImpl)
        {
            g_DbProcessArImageImageContentsGroupDaoImpl = 
                new DbProcessArImageImageContentsGroupDaoImpl(g_db_cl_base);
        }
        if (null == g_DbProcessArImageImageContentsDaoImpl)
        {
            g_DbProcessArImageImageContentsDaoImpl =
                new DbProcessArImageImageContentsDaoImpl(g_db_cl_base);
        }
        if (null == g_DbProcessArImageImageContentsSceneMediaDaoImp)
        {
            g_DbProcessArImageImageContentsSceneMediaDaoImp =
                new DbProcessArImageImageContentsSceneMediaDaoImpl(g_db_cl_base);
        }
        if (null == g_CURLSchemeManager)
        {
            g_CURLSchemeManager = new CURLSchemeManager();
        }
    }
    
    /// <summary>
    /// カレントサービスのコンテンツ数を配列で取得する（現状１次元サイズ１）.
    /// </summary>
    /// <returns></returns>
    public int getContentsCount()
    {
        // int.Parse throws FormatException if the active service id is not integer text, and
        // ArgumentNullException if it is null. Either exception leaves this method before any
        // database work.
        int serviceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
        
        //画像認識コンテンツグループデータを取得する
        List<DbProcessArImageImageContentsGroup> arlistDbProcessArImageImageContentsGroup;
        
        //＜トランザクション指示＞
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        // A true flag means a caller already holds the database open. In that case this method
        // neither opens nor closes, so the caller's transaction stays in control. A false flag
        // makes this method the owner of the open/close pair.
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }
        
        int iCount;
        // The finally block ends the transaction and closes the database even if a DAO call
        // throws. Without it, the database would stay open, and later calls would see the open
        // flag and skip their own open/close.
        try
        {
            // Only the first active group is counted. For example, with two active groups only the
            // first group's contents are counted; with none, the result is 0 and no count query
            // runs.
            arlistDbProcessArImageImageContentsGroup = g_DbProcessArImageImageContentsGroupDaoImpl.findIsActive(serviceId);

            //画像認識コンテンツデータを件数を取得する
            iCount = (0 != arlistDbProcessArImageImageContentsGroup.Count) ?
                g_DbProcessArImageImageContentsDaoImpl.countByContentsGroupId(arlistDbProcessArImageImageContentsGroup[0].contentsGroupId) : 0;
        }
        finally
        {
            //＜トランザクション指示＞
            if (!blnStartedTransaction)
            {
                // Ending the transaction comes before closing, the reverse of the open order.
                g_db_cl_base.endTransaction();
                g_db_cl_base.CloseDB();
            }
        }
        
        return iCount;
    }
    

    /// <summary>
    /// カレントサービスのコンテンツグループIDを配列で取得する（現状１次元サイズ１）.
    /// </summary>
    /// <returns></returns>
    public int getContentsGroupId()
    {
        // Same service id parsing and open-ownership check as getContentsCount, but here the
        // lookup is not wrapped in try/finally.
        int serviceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
        
        //画像認識コンテンツグループデータを取得する
        List<DbProcessArImageImageContentsGroup> arlistDbProcessArImageImageContentsGroup;
        
        //＜トランザクション指示＞
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }
        
        arlistDbProcessArImageImageContentsGroup = g_DbProcessArImageImageContentsGroupDaoImpl.findIsActive(serviceId);
        
        //＜トランザクション指示＞
        if (!blnStartedTransaction)
        {
            g_db_cl_base.endTransaction();
            g_db_cl_base.CloseDB();
        }
        
        // Returns 0 when no active group is found; otherwise it returns the first group's id.
        int iContentsGroupId = (0 != arlistDbProcessArImageImageContentsGroup.Count) ? arlistDbProcessArImageImageContentsGroup[0].contentsGroupId : 0;
        return iContentsGroupId;
    }


    /// <summary>
    /// カレントサービスのコンテンツ情報リストを取得する.
    /// </summary>
    /// <returns></returns>
    public List<DbProcessArImageImageContents> getImageContentsList()
    {
        int serviceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
        
        //画像認識コンテンツグループデータを取得する
        List<DbProcessArImageImageContentsGroup> arlistDbProcessArImageImageContentsGroup;
        
        //＜トランザクション指示＞
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }
        
        List<DbProcessArImageImageContents> arlistDbProcessArImageImageContents;
        try
        {
            // When there is no active group, an empty list is returned instead of null, so callers
            // such as getImageContentsTitle can iterate without a null check.
            arlistDbProcessArImageImageContentsGroup = g_DbProcessArImageImageContentsGroupDaoImpl.findIsActive(serviceId);

            //画像認識コンテンツデータを取得する
            arlistDbProcessArImageImageContents = (0 != arlistDbProcessArImageImageContentsGroup.Count) ?
                g_DbProcessArImageImageContentsDaoImpl.findByContentsGroupId(arlistDbProcessArImageImageContentsGroup[0].contentsGroupId) : new List<DbProcessArImageImageContents>();
        }
        finally
        {
            //＜トランザクション指示＞
            if (!blnStartedTransaction)
            {
                g_db_cl_base.endTransaction();
                g_db_cl_base.CloseDB();
            }
        }

        return arlistDbProcessArImageImageContents;
    }



    /// <summary>
    /// 画像認識コンテンツのシーンメディアリストを取得する.
    /// </summary>
    /// <param name="contentsId">コンテンツコンテンツID.</param>
    /// <returns></returns>
    public List<DbProcessArImageImageContentsSceneMedia> getImageContentsSceneMediaList(int contentsId)
    {
        //画像認識コンテンツグループデータを取得する
        List<DbProcessArImageImageContentsSceneMedia> arlistDbProcessArImageImageContentsSceneMedia;
        
        //＜トランザクション指示＞
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        // This lookup takes the contents id as given and does not check it against the active
        // service or group.
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }
        
        //画像認識コンテンツデータを取得する
        arlistDbProcessArImageImageContentsSceneMedia = g_DbProcessArImageImageContentsSceneMediaDaoImp.findByContentsId(contentsId);
        
        //＜トランザクション指示＞
        if (!blnStartedTransaction)
        {
            g_db_cl_base.endTransaction();
            g_db_cl_base.CloseDB();
        }
        
        return arlistDbProcessArImageImageContentsSceneMedia;
    }
    
    
    /// <summary>
    /// 画像認識コンテンツのシーンメディアリストを取得する(トランザクション開始).
    /// </summary>
    public void getImageContentsSceneMediaListTransactionStart()
    {
        // Opens and starts a transaction unconditionally. If getopenFlg then reports the database
        // open, the query methods skip their own open/close until
        // getImageContentsSceneMediaListTransactionEnd is called, so the two methods are meant to
        // bracket a batch of queries in that order.
        g_db_cl_base.OpenDB();
        g_db_cl_base.startTransaction();
    }

    /// <summary>
    /// 画像認識コンテンツのシーンメディアリストを取得する(トランザクション終了).
    /// </summary>
    public void getImageContentsSceneMediaListTransactionEnd()
    {
        // Closes whatever transaction and connection the start method opened; it does not check
        // the open flag first.
        g_db_cl_base.endTransaction();
        g_db_cl_base.CloseDB();
    }

    /// <summary>
    /// アクティブサービスを取得する.
    /// </summary>
    /// <returns></returns>
    public int getActivServiceId()
    {
        // Shares the parsing rules of the other methods: non-integer text throws instead of
        // returning a default.
        int serviceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
        return serviceId;
    }

    /// <summary>
    /// コンテンツサーバーのURLリストを取得する.
    /// </summary>
    /// <returns></returns>
    public List<DbContentsGeturl> getContentsGeturlList()
    {
        //＜トランザクション指示＞
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }

        // A new URL DAO is built on the shared base for each call, so it runs inside whatever
        // transaction is current, whether opened here or by the caller.
        List<DbContentsGeturl> list = new DbContentsGeturlDaoImpl(g_db_cl_base).findAll();

        //＜トランザクション指示＞
        if (!blnStartedTransaction)
        {
            g_db_cl_base.endTransaction();
            g_db_cl_base.CloseDB();
        }

        return list;
    }

    /// <summary>
    /// シーンメディアを取得する.
    /// </summary>
    /// <returns></returns>
    public NetAccessArCameraImageContentsSceneMedia getNetAccessSceneMedia(int contents_id, int contents_detail_no, int media_div)
    {
        // Each network-access builder re-reads the service id and the full content server URL list
        // from the database. A caller creating several of these objects inside one transaction
        // avoids repeated open/close cycles.
        int serviceId = getActivServiceId();
        NetAccessArCameraImageContentsSceneMedia netAccessArCameraImageContentsSceneMedia =
            new NetAccessArCameraImageContentsSceneMedia(getContentsGeturlList(), serviceId, contents_id, contents_detail_no, media_div);
        return netAccessArCameraImageContentsSceneMedia;
    }

    /// <summary>
    /// 音声を取得する.
    /// </summary>
    /// <returns></returns>
    public NetAccessArCameraImageContentsSceneMediaSound getNetAccessSound(int contents_id, int contents_detail_no, int media_div)
    {
        // Same inputs as the scene media builder, passed to the sound access type.
        int serviceId = getActivServiceId();
        NetAccessArCameraImageContentsSceneMediaSound netAccessArCameraImageContentsSceneMediaSound =
            new NetAccessArCameraImageContentsSceneMediaSound(getContentsGeturlList(), serviceId, contents_id, contents_detail_no, media_div);
        return netAccessArCameraImageContentsSceneMediaSound;
    }

    /// <summary>
    /// アイコンを取得する.
    /// </summary>
    /// <returns></returns>
    public NetAccessArCameraImageContentsIcon getNetAccessIcon(int contents_id)
    {
        // Icons are identified by contents id alone, so no detail number or media division is
        // passed.
        int serviceId = getActivServiceId();
        NetAccessArCameraImageContentsIcon netAccessArCameraImageContentsIcon =
            new NetAccessArCameraImageContentsIcon(getContentsGeturlList(), serviceId, contents_id);
        return netAccessArCameraImageContentsIcon;
    }

    /// <summary>
    /// スナップ写真差込画像を取得する.
    /// </summary>
    /// <returns></returns>
    public NetAccessArCameraImageContentsSnapshotPictureInsertImage getNetAccessSnapshot(int contents_id)
    {
        // Same URL list and service id lookup as the icon builder, for the snapshot insert image.
        int serviceId = getActivServiceId();
        NetAccessArCameraImageContentsSnapshotPictureInsertImage netAccessArCameraImageContentsSnapshotPictureInsertImage =
            new NetAccessArCameraImageContentsSnapshotPictureInsertImage(getContentsGeturlList(), serviceId, contents_id);
        return netAccessArCameraImageContentsSnapshotPictureInsertImage;
    }

    /// <summary>
    /// カレントサービスのコンテンツグループ名（タイトル）を取得する.
    /// </summary>
    /// <returns></returns>
    public string getImageContentsGroupTitle()
    {
        // Stays empty when no active group exists, so callers get an empty string rather than
        // null.
        string str = string.Empty;
        
        int serviceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
        
        //画像認識コンテンツグループデータを取得する
        List<DbProcessArImageImageContentsGroup> arlistDbProcessArImageImageContentsGroup;
        
        //＜トランザクション指示＞
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }
        
        arlistDbProcessArImageImageContentsGroup = g_DbProcessArImageImageContentsGroupDaoImpl.findIsActive(serviceId);
        
        //＜トランザクション指示＞
        if (!blnStartedTransaction)
        {
            g_db_cl_base.endTransaction();
            g_db_cl_base.CloseDB();
        }
        
        // Takes the display title from the first active group only.
        if (0 != arlistDbProcessArImageImageContentsGroup.Count) { str = arlistDbProcessArImageImageContentsGroup[0].getDisplayTitle(); }
        
        return str;
    }


    /// <summary>
    /// カレントサービスのコンテンツグループ名（テロップ）を取得する.
    /// </summary>
    /// <returns></returns>
    public string getImageContentsGroupTelop()
    {
        string str = string.Empty;
        
        int serviceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
        
        //画像認識コンテンツグループデータを取得する
        List<DbProcessArImageImageContentsGroup> arlistDbProcessArImageImageContentsGroup;
        
        //＜トランザクション指示＞
        bool blnStartedTransaction = g_db_cl_base.getopenFlg();
        if (!blnStartedTransaction)
        {
            g_db_cl_base.OpenDB();
            g_db_cl_base.startTransaction();
        }
        
        arlistDbProcessArImageImageContentsGroup = g_DbProcessArImageImageContentsGroupDaoImpl.findIsActive(serviceId);

        //＜トランザクション指示＞
        if (!blnStartedTransaction)
        {
            g_db_cl_base.endTransaction();
            g_db_cl_base.CloseDB();
        }
        
        // Takes the display telop from the first active group only; with no group, the empty
        // string is returned.
        if (0 != arlistDbProcessArImageImageContentsGroup.Count) { str = arlistDbProcessArImageImageContentsGroup[0].getDisplayTelop(); }

        return str;
    }
    

    /// <summary>
    /// カレントサービスのコンテンツ名を指定のシーンID（contentsId）のもので抽出する.
    /// </summary>
    /// <param name="contentsId">シーンＩＤ.</param>
    /// <returns></returns>
    public string getImageContentsTitle(int contentsId)
    {
        string str = string.Empty;
        
        // Loads the full contents list of the first active group through a separate database read,
        // then scans it in memory.
        List<DbProcessArImageImageContents> arlistDbProcessArImageImageContents = getImageContentsList();

        foreach (DbProcessArImageImageContents dbProcessArImageImageContents in arlistDbProcessArImageImageContents)
        {
            // Linear scan in which the first matching id wins. If no row matches, or there is no
            // active group, the empty string is returned.
            if (dbProcessArImageImageContents.getContentsId() == contentsId)
            {
                str = dbProcessArImageImageContents.getDisplayTitle();
                break;
            }
        }

        return str;
    }

    /// <summary>
    /// カレントサービスの有無チェック.
    /// </summary>
    public bool checkActiveService()
    {
        //戻り値.
        bool rtnBool = false;

        //現状１次元サイズ１.

        int serviceId = int.Parse(g_CURLSchemeManager.getActivServiceId());
        // Unlike the other query methods, this one does not open the database or start a
        // transaction itself. The group lookup runs on whatever state the shared base is in when
        // this is called.
        List<DbProcessArImageImageContentsGroup> arlistDbProcessArImageImageContentsGroup =
            g_DbProcessArImageImageContentsGroupDaoImpl.findIsActive(serviceId);
        // Reports true if at least one active group exists for the service, regardless of how
        // many.
        if (0 != arlistDbProcessArImageImageContentsGroup.Count) { rtnBool = true; }

        return rtnBool;
    }

    /*ここからプロパティ行*/
    /// <summary>
    /// DAO准拠の基底クラス
    /// </summary>
    private db_cl_base g_db_cl_base = null;

    /// <summary>
    /// 画像認識コンテンツグループデータDAO実装クラス
    /// </summary>
    private DbProcessArImageImageContentsGroupDaoImpl g_DbProcessArImageImageContentsGroupDaoImpl = null;

    /// <summary>
    /// 画像認識コンテンツデータDAO実装クラス
    /// </summary>
    private DbProcessArImageImageContentsDaoImpl g_DbProcessArImageImageContentsDaoImpl = null;

    /// <summary>
    /// 画像認識コンテンツシーンメディアデータDAO実装クラス
    /// </summary>
    private DbProcessArImageImageContentsSceneMediaDaoImpl g_DbProcessArImageImageContentsSceneMediaDaoImp = null;

    /// <summary>
    /// 自コンストラクションのURLスキーム取得、保存、登録処理
    /// </summary>
    private CURLSchemeManager g_CURLSchemeManager = null;

}
