/*
 * Builds the writable data folder path and the StreamingAssets folder path, each ending in a
 * separator, and maps a data-folder path to the same relative path under StreamingAssets.
 */
using System.IO;
using UnityEngine;

/**
 * Path
 */
public class GUIExtension_Path
{
	/**
	 * 書き込み可能なデータフォルダ(末尾に区切り文字)
	 */
	public string getRootDataPath() {
		return Application.persistentDataPath + Path.DirectorySeparatorChar;
	}


	/**
	 * StreamingAssetsフォルダ(末尾に区切り文字)
	 */
	public string getRootStreamingAssets() {
		return Application.streamingAssetsPath + Path.DirectorySeparatorChar;
	}


	/**
	 * WWWで読み込むStreamingAssetsフォルダのURL
	 */
	public string getWWWStreamingAssetsPath() {
		return "file://" + getRootStreamingAssets();
	}


	/**
	 * データフォルダのパスを同じファイルのStreamingAssetsのパスに変換
	 */
	public string changeRootDataPath2RootStreamingAsset( string path ) {
		// path must begin with the data folder path, because exactly that many characters are cut
		// from its front.
		return getRootStreamingAssets() + path.Substring( getRootDataPath().Length );
	}
}
