/*
 * Sets up image recognition targets for every registered content, in groups of at most 50. The
 * constructor creates the ARImageTargetRoot instance and sizes the group arrays from the content
 * count. It copies each numbered sensing XML and its .dat file from streaming assets to the data
 * path until one is missing, then fills each group with content ids and ImageTarget names.
 * setImageTarget hands each sensing file, with its group's lists and the tracking events, to
 * CQCATManager and then starts the camera.
 */
using UnityEngine;
using System;

using System.Xml.Serialization;

using System.Collections.Generic;

using System.Linq;

using System.Text.RegularExpressions;


/*
 * CARImageCQCARManager
 * 
 * QCATの認識を処理するマネージャー
 * 
 */
public class CARImageCQCARManager {
	
	//const定義
	private const string G_SENSING_FILE_NAME_KEY = "XXX";
	private const string G_SENSING_DIR_PATH_KEY = "XXX";

	private const string G_IMAGE_TARGET_NAME_KEY = "XXX"; //連番付与
	
	//
	string G_SENSING_FILE_NAME = G_SENSING_FILE_NAME_KEY + "_sensing_data.xml";  //ファイル名称
	string G_SENSING_DIR_PATH = "image_contents_group/" + G_SENSING_DIR_PATH_KEY + "/sensing/";   //ファイル管理
	
	string G_IMAGE_TARGET_NAME = "ImageTarget" + G_IMAGE_TARGET_NAME_KEY; //GameObject名称
	
	//Member
	string g_pathSensing;

	/// <summary>
	/// Next sensing file number to probe; it starts at 1 and is never reset, so the search runs
	/// once per instance.
	/// </summary>
	int g_checkFileSensingCount = 1;
	int G_SENSING_MAX=50; //カテゴリ別にImageTargetのデータを生成する単位最大値

	List<string> g_sensingFileNamePathList;		//取得センシングデーターリスト

	/// <summary>
	/// Each element is a List&lt;string&gt; created by makeDivisionList and filled by the name
	/// builders; element i is group i.
	/// </summary>
	object[] g_imageTargetGameObjectNameDivisionList;    //ImamgeTarget gameObject名称 リスト
	List<string> g_imageTargetGameObjectNameList;	//最大50個単位の取得ImamgeTarget gameObject名称リスト

	object[] g_sensingNameDivisionList;    //センシング xmlの各名称 リスト
	List<string> g_sensingNameList;	//最大50個単位の取得センシングxmlの各名称リスト
	
	GameObject g_imageTargetRoot;

	//SystemCall
	CQCATManager g_CQCATManager;	//認識処理
	GUIExtension_File g_GUIExtension_File;
	CContentsInfoManager g_CContentsInfoManager;
	GUIExtension_Path g_GUIExtension_Path;


	/*
	 * コンストラクタ
	 */
	public CARImageCQCARManager ()
	{
		//マネージャー
		if(g_sensingFileNamePathList == null){
			g_sensingFileNamePathList = new List<string> ();
		}

		if(g_GUIExtension_Path == null){
			g_GUIExtension_Path = new GUIExtension_Path();
		}
		if(g_CQCATManager == null){
			g_CQCATManager = new CQCATManager ();
		}
		if(g_CContentsInfoManager == null){
			g_CContentsInfoManager = new CContentsInfoManager ();
		}
		if(g_GUIExtension_File == null){
			g_GUIExtension_File = new GUIExtension_File ();
		}

		//イメージターゲットルート
		g_imageTargetRoot = UnityEngine.Object.Instantiate(Resources.Load("ARImageTargetRoot"), new Vector3(0, 0, 0), Quaternion.identity) as GameObject;

		//登録数
		int contentsCount = g_CContentsInfoManager.getContentsCount();

		//分割数
		makeDivisionList(contentsCount);

		//センシングデーターのパスを収集して、必要なimgateTargetを取得
		setPathSensing();

		//センシングデーターリストを収集 (分割用)
		makeSensingNameList(contentsCount);

		//imageTarget名リストを収集 (分割用)
		makeImageTargetGameObjectNameList(contentsCount);

	}

	/*
	 * イメージターゲット第二次段階処理
	 */ 
	public void setImageTarget(){

		// File i+1 goes with group i. Files past the groups made from the content count are
		// skipped.
		for(int i = 0; i < g_sensingFileNamePathList.Count && i < g_imageTargetGameObjectNameDivisionList.Length; i++){

			List<string> imageTargetGameObjectNameList = (List<string>)g_imageTargetGameObjectNameDivisionList[i];
			List<string> sensingNameList = (List<string>)g_sensingNameDivisionList[i];

			//イメージターゲットファイル作り
			string sensingFileName = G_SENSING_FILE_NAME.Replace (G_SENSING_FILE_NAME_KEY,(i+1).ToString()); 
			// The event delegates are passed by value here, so handlers must be subscribed before
			// setImageTarget is called.
			g_CQCATManager.makeImageTarget(imageTargetGameObjectNameList,g_sensingFileNamePathList[i],sensingFileName,sensingNameList,g_imageTargetRoot,onTrackingFound,onTrackingLost);
		}
		
		// The camera starts even when there are no contents and no targets were made.
		g_CQCATManager.initCamera ();
	}

	//認識されているかどうかのイベント
	public event CARImageImageTargetManager.OnTrackingFound onTrackingFound;
	public event CARImageImageTargetManager.OnTrackingLost onTrackingLost;


	//--------------メソッド------------Start

	/*
	  *  センシングデーターのパス生成
	  */
	void setPathSensing()
	{
		string contentsGroupId = g_CContentsInfoManager.getContentsGroupId ().ToString ();
		// Example: group id 5 gives the root data path plus image_contents_group/5/sensing/, where
		// 1_sensing_data.xml, 2_sensing_data.xml and so on are probed.
		string pathSensing = g_GUIExtension_Path.getRootDataPath () + G_SENSING_DIR_PATH.Replace (G_SENSING_DIR_PATH_KEY,contentsGroupId);
		//保存しているデータを取得して
		checkFileSensing(pathSensing);
	}

	/*
	 *   image_contents_group/XXX/sensing/のXXX_sensing_data.xmlの数をチェックする
	 *   1 2 3 4 と順にチェック　ファイルがなければ終了
	 *   
	 */
	void checkFileSensing(string pathSensing){
		string g_FileSensingName = Regex.Replace (G_SENSING_FILE_NAME, G_SENSING_FILE_NAME_KEY, g_checkFileSensingCount.ToString ());
		g_FileSensingName = pathSensing + g_FileSensingName;
		// The copy runs before the existence check, so a file present only in streaming assets is
		// found; the probe for the first missing number also attempts a copy.
		copySensingDataToSDCard (g_FileSensingName);  //SDにコピー
		
		Debug.Log("-------checkFileSensing----" + g_FileSensingName);
		if(g_GUIExtension_File.checkExistenceFile(g_FileSensingName)){
			// Recursion continues until the first missing number, so files 1, 2 and 4 yield only 1
			// and 2.
			g_checkFileSensingCount++;

			g_sensingFileNamePathList.Add(g_FileSensingName);
			
			//再帰
			checkFileSensing(pathSensing);
		}
	}

	/*
	 *  センシングデーターリスト作成
	 */
	void makeSensingNameList(int contentsCount){
		//分割リストにセット
		foreach(var subSensingList in g_sensingNameDivisionList.Select((v, i) => new {v = v, i = i})){
			List<string> sensingList = (List<string>)subSensingList.v;
			List<DbProcessArImageImageContents> db_process_image_contents_list = g_CContentsInfoManager.getImageContentsList ();
			// Index example with 120 contents: group 2 reads entries 100 to 119, then
			// contentsCount reaches 0 and the loop breaks.
			for (int dbCount=0; dbCount<G_SENSING_MAX;dbCount++) {
				// contentsCount is shared across groups, so it counts down over all contents and
				// stops the last, partial group.
				if(contentsCount==0){
					break;
				}

				//CContentsはDBを元に生成したデーターである
				//索引を固定化すると、コンテンツ増加時に対応処理が必要

				string contentsId = db_process_image_contents_list[subSensingList.i*G_SENSING_MAX+dbCount].getContentsId().ToString();
				sensingList.Add (contentsId);

				contentsCount--;
			}
			g_sensingNameDivisionList[subSensingList.i] = sensingList;
		}
	}

	/*
	 *  イメージターゲットゲームオブジェクト名称毎のデータ数
	 */
	void makeImageTargetGameObjectNameList(int contentsCount){
		//分割リストにセット
		foreach(var subSensingList in g_imageTargetGameObjectNameDivisionList.Select((v, i) => new {v = v, i = i})){
			List<string> sensingList = (List<string>)subSensingList.v;
			List<DbProcessArImageImageContents> db_process_image_contents_list = g_CContentsInfoManager.getImageContentsList ();
			for (int dbCount=0; dbCount<G_SENSING_MAX;dbCount++) {
				if(contentsCount==0){
					break;
				}
				
				//CContentsはDBを元に生成したデーターである
				//索引を固定化すると、コンテンツ増加時に対応処理が必要
				
				string contentsId = db_process_image_contents_list[subSensingList.i*G_SENSING_MAX+dbCount].getContentsId().ToString("D8");
				// D8 pads the id to eight digits, so id 42 becomes ImageTarget00000042.
				contentsId = G_IMAGE_TARGET_NAME.Replace(G_IMAGE_TARGET_NAME_KEY,contentsId);
				sensingList.Add (contentsId);
				
				contentsCount--;
			}
			g_imageTargetGameObjectNameDivisionList[subSensingList.i] = sensingList;
		}
	}

	//データー数から、いくつに分けるかを決める
	void makeDivisionList(int contentsCount){
		// Rounds up: 120 contents give 2, then 3 groups of 50, 50 and 20; 0 contents give no
		// groups, so setImageTarget makes no targets. This must run before the list builders in
		// the constructor, which fill these arrays.
		int divisionNum = contentsCount / G_SENSING_MAX;
		if (contentsCount%G_SENSING_MAX != 0) {
			divisionNum++;
		}


		// Existing arrays are kept, so this sizing only takes effect on the first call.
		if(g_imageTargetGameObjectNameDivisionList == null){
			g_imageTargetGameObjectNameDivisionList = new object[divisionNum];
		}

		if(g_sensingNameDivisionList == null){
			g_sensingNameDivisionList = new object[divisionNum];
		}
		
        // リストを分割してリスト化
        for (var i = 0; i < divisionNum; i++)
        {
			List<string> nameList = new List<string>();
			List<string> sensingNameList = new List<string>();
			g_imageTargetGameObjectNameDivisionList[i] = nameList;
			g_sensingNameDivisionList[i] = sensingNameList;

        }
    }

	//先ずは各ディレクトリに入ってるデーターをSDカードにコピーしていく
	void copySensingDataToSDCard(string srcPath){
		string streamingAssetPath = g_GUIExtension_Path.changeRootDataPath2RootStreamingAsset (srcPath);
		g_GUIExtension_File.copyFileStreamingAssetsToSD (streamingAssetPath, srcPath);
		
		// The .dat file beside each sensing XML is copied with the same paths, .xml swapped for
		// .dat.
		streamingAssetPath = streamingAssetPath.Replace(".xml", ".dat");
		srcPath = srcPath.Replace(".xml", ".dat");
		g_GUIExtension_File.copyFileStreamingAssetsToSD (streamingAssetPath, srcPath);
	}



}
