/*
 * Sets up the image recognition screen: Init creates its helpers, subscribes to tracking events,
 * registers the image targets and then downloads missing contents one after another. When a target
 * is found, its contents id is marked in the database inside a transaction. The touch handlers
 * either return to the top scene or open an external store page.
 */
using UnityEngine;

public class CARImageWindow : CWindow, CARImageWindowIF {
	private CARImageCQCARManager g_CARImageCQCARManager;
	private CContentsDownLoadManager g_CContentsDownLoadManager;
	
	private CContentsInfoManager g_CContentsInfoManager;
	private CURLSchemeManager g_CURLSchemeManager;
	private db_cl_base g_db_cl_base	;
	private DbBoyfriendProcessARImageImageContentsDao g_dbBoyfriendProcessARImageImageContentsDao;
    private GUIManager_ARImage gUIManager_ARImage;

	/// <summary>
	/// Holds the last contents id reported by OnTrackingFound, and -1 before any report.
	/// </summary>
	private int g_reservationContentsId = -1;

    public CARImageWindow(GUIManager_ARImage gUIManager_ARImage)
    {
        this.gUIManager_ARImage = gUIManager_ARImage;
    }

    public void Init(object _sceneParam)
    {
		gUIManager_ARImage.SetDebugLog( "###################### ARImage - ARImage");
		if (g_CARImageCQCARManager == null)
		{
			g_CARImageCQCARManager = new CARImageCQCARManager();
		}
		
		if (g_CContentsDownLoadManager == null)
		{
			g_CContentsDownLoadManager = new CContentsDownLoadManager();
		}
		
		if (g_CContentsInfoManager == null)
		{
			g_CContentsInfoManager = new CContentsInfoManager();
		}
		
		if (g_CURLSchemeManager == null)
		{
			g_CURLSchemeManager = new CURLSchemeManager();
		}
		if (g_db_cl_base == null)
		{
			g_db_cl_base = new db_cl_base();
		}
		if (g_dbBoyfriendProcessARImageImageContentsDao == null)
		{
			g_dbBoyfriendProcessARImageImageContentsDao = new DbBoyfriendProcessARImageImageContentsDaoImpl(g_db_cl_base);
		}
		
 
 
		// Each Init call subscribes again to the same reused manager, so the handlers run once per
		// subscription.
		g_CARImageCQCARManager.onTrackingFound += new CARImageImageTargetManager.OnTrackingFound(OnTrackingFound);
		g_CARImageCQCARManager.onTrackingLost += new CARImageImageTargetManager.OnTrackingLost(OnTrackingLost);			
		
		float st = Time.realtimeSinceStartup;
 
		g_CARImageCQCARManager.setImageTarget();

		float ed = Time.realtimeSinceStartup;
		// Elapsed seconds times 1000 for the log; for example, 0.25 s becomes 250 ms.
		float t = (ed - st) * 1000;
 
		Debug.Log("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxTest1 time = " + t.ToString() + "(ms)");
		
		g_CContentsDownLoadManager.setList();
		downloadNext();


        gUIManager_ARImage.SetActive_ARImage_Itunes(false);
    }

	/// <summary>
	/// 端末にないコンテンツを一つずつダウンロードし、保存したら完了にして次へ進む
	/// </summary>
	private void downloadNext()
	{
		// A null result ends the chain, and the next download starts only from the completion
		// callback, so this chain keeps one download running at a time.
		NetAccess netAccess = g_CContentsDownLoadManager.getNextDownloadNetAccess();
		if (netAccess != null)
		{
			gUIManager_ARImage.StartFileLoad(netAccess, g_CContentsDownLoadManager.getSaveScenePath(), _savePath => {
				g_CContentsDownLoadManager.setDownloadComplete();
				downloadNext();
			});
		}
	}

    public void OnApplicationFocus()
    {
    }

    public void OnApplicationPause()
    {
    }

    public void OnApplicationQuit()
    {
    }

    public void OnTouch_ARImage_Back()
    {
        gUIManager_ARImage.LoadScene_Top_CTopWindow(string.Empty);
    }

    public void OnTouch_ARImage_Itunes()
    {
        string url = "https://itunes.apple.com/jp/album/id647055325";

        Application.OpenURL(url);
    }


	/// <summary>
	/// Open, start, update, end and close run in this order on every detection, including repeated
	/// detections of the same id.
	/// </summary>
	public void OnTrackingFound(int contentsId){
		Debug.Log("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxOnTrackingFound =" + contentsId);

		g_reservationContentsId = contentsId;
		
		g_db_cl_base.OpenDB();
		g_db_cl_base.startTransaction();
			
		// Passes null as the first argument and targets the rows of the detected contents id.
		g_dbBoyfriendProcessARImageImageContentsDao.updateWatchCheckingDiv1ByContentsId(null, g_reservationContentsId);
			
		g_db_cl_base.endTransaction();
		g_db_cl_base.CloseDB();
	}
	
	public void OnTrackingLost(int contentsId){
	}





}
