/*
 * Builds image-target objects from a sensing data set and links them to the AR camera.
 * makeImageTarget reads the set's target names, then for each pair of names it makes a target
 * object under root with the four media parents as children, adds a CARImageImageTargetManager
 * carrying the caller's handlers, and registers it with the camera. initCamera starts the camera.
 */
using UnityEngine;
using System.Collections.Generic;

/*
 * CQCATManager
 * 
 * センシングデーターからイメージターゲットを作り、カメラの認識結果を各ターゲットに渡す
 * 
 */
public class CQCATManager {

	//イメージターゲットの子オブジェクト(メディア種類ごとの親)
	private string[] G_PARENT_NAMES = {
		"parentMovieTexTure_gameObject",
		"parentAudio_gameObject",
		"parent3DModel_gameObject",
		"parentPhotoTexTure_gameObject"
	};

	/*
	 * センシングデーター(xml/dat)を読み込み、イメージターゲットを生成する
	 * targetNames[i]のゲームオブジェクトがセンシングデーター内のsensingNames[i]に対応する
	 */
	public void makeImageTarget(List<string> targetNames, string sensingFilePath, string sensingFileName, List<string> sensingNames,
		GameObject root, CARImageImageTargetManager.OnTrackingFound onTrackingFound, CARImageImageTargetManager.OnTrackingLost onTrackingLost)
	{
		Debug.Log("-------makeImageTarget----" + sensingFileName);
		DataSet dataSet = DataSet.Load(sensingFilePath);

		for (int i = 0; i < targetNames.Count; i++) {
			// sensingNames is read with the same index as targetNames, so it must be at least as
			// long; a name that is not in the file is skipped and no object is made for it.
			if (!dataSet.TargetNames.Contains(sensingNames[i])) {
				continue;
			}

			//名前はCARImageImageTargetManagerのAwake(コンテンツID取得)より前に付ける
			GameObject imageTarget = new GameObject(targetNames[i]);
			imageTarget.transform.parent = root.transform;
			foreach (string parentName in G_PARENT_NAMES) {
				new GameObject(parentName).transform.parent = imageTarget.transform;
			}

			CARImageImageTargetManager targetManager = imageTarget.AddComponent<CARImageImageTargetManager>();
			targetManager.onTrackingFound += onTrackingFound;
			targetManager.onTrackingLost += onTrackingLost;

			//カメラの認識・消失で再生・一時停止
			ARCamera.RegisterTarget(sensingNames[i], imageTarget, targetManager.playContents, targetManager.pauseContents);
		}
	}

	/*
	 * カメラ開始
	 */
	public void initCamera()
	{
		ARCamera.Start();
	}
}
