/*
 * Writes a byte array to a file under the data root on a worker thread, and for paths containing
 * ".zip" then extracts that archive beside itself. StartFileSave builds the path and launches the
 * thread, which shares the path, data, progress and done flag with the caller through
 * g_lockObjectSync. The caller then polls GetSaveProgress, which unpacks the archive once the
 * thread reports completion. The remaining methods are synchronous helpers for reading, copying,
 * deleting and sizing files, some of them going through WWW for StreamingAssets.
 */
using System;
using System.IO;
using System.Threading;
using Ionic.Zip;
using UnityEngine;

/**
 * File
 */
public class GUIExtension_File
{
	// PathManagerクラス
	private GUIExtension_Path g_CPathManager;


	// ZipManagerクラス
	private GUIExtension_Zip g_CZipManager;


	private Thread g_thread;


	/// <summary>
	/// Each save creates this anew, and it guards the path, data, progress and done flag shared
	/// with the worker thread; it is null until the first save, which GetSaveProgress and
	/// isDoneThread treat as nothing started.
	/// </summary>
	private object g_lockObjectSync;


	private string g_saveFilePath;


	private byte[] g_saveByteData;


	private bool g_isDoneThread;


	private float g_progressCount;


	private bool g_isZipFlg;


	/// <summary>
	/// Cleared at the start of each save and set by the worker when the write hits an IO or access
	/// error.
	/// </summary>
	private bool g_errorFlg;


	/**
		 * コンストラクタ
		 */
	public GUIExtension_File() {
		// PathManagerクラス生成
		if ( g_CPathManager == null ) g_CPathManager = new GUIExtension_Path();


		// ZipManagerクラス生成
		if ( g_CZipManager == null ) g_CZipManager = new GUIExtension_Zip();
	}

	/**
		 * 保存時にエラーが起きたかを返す
		 */
	public bool isError {
		get { return g_errorFlg; }
	}


	/**
		 * セーブパスとセーブデータを保存してセーブを開始する
		 */
	public void StartFileSave( string filePath, byte[] saveData ) {
		// セーブ先のパスを作成
		filePath = g_CPathManager.getRootDataPath() + filePath;


		// ファイルが圧縮ファイルか確認
		int zipCheck = filePath.IndexOf( ".zip", StringComparison.OrdinalIgnoreCase );


		// ファイルデータのセーブへ
		saveByteFile( filePath, saveData );


		// ファイルが圧縮ファイルだったら解凍処理に入る
		g_isZipFlg = zipCheck > 0;
	}


	/**
		 * セーブプログレスカウンタを返す
		 */
	public float GetSaveProgress() {
		// A non-zip save reports the worker's progress of 0 or 1; before any save there is no lock
		// object, so this stays 0.
		float progressCount = 0.0f;


		// 圧縮ファイルならスレッドが完了したか判定を組み込み一回だけZIP解凍処理を行う
		// 非圧縮ファイルならスレッドから取得した値を返す
		if ( !g_isZipFlg ) {
			// 保存ファイルが非圧縮ファイルの時の通常処理
			if ( g_lockObjectSync != null ) {
				lock ( g_lockObjectSync ) {
					progressCount = g_progressCount;
				}
			}
		} else {
			// 保存スレッドが完了した時だけ解凍する
			if ( isDoneThread() ) {
				// isDoneThread returned true and reset the done flag, so this block runs once per
				// save; later polls only read the zip manager's progress.
				try {
					// Zipファイルのセーブ先のパスを取得
					string saveFileDir = Path.GetDirectoryName( g_saveFilePath );


					// Zipファイルの解凍先フォルダがなければ作成する
					makeDir( saveFileDir );


					// Zipファイル内のエントリが解凍先フォルダ内に収まるか確認
					using ( ZipFile zip = ZipFile.Read( g_saveFilePath ) ) {
						// Every entry is checked before anything is extracted, so a single entry
						// resolving outside the directory stops the whole archive.
						foreach ( ZipEntry entry in zip ) {
							if ( !isEntryInsideDir( entry.FileName, saveFileDir ) ) {
								throw new Exception( "zip entry path err" );
							}
						}
					}


					// Zipファイルの解凍処理を開始
					g_CZipManager.extractFile( g_saveFilePath, saveFileDir );
				} catch {
					// Any failure here, including the entry path check, reaches the caller as this
					// one exception.
					throw new Exception( "GetSaveProgress err" );
				}
			}


			// zipファイルならGUIExtension_Zip.cs内のプログレスを返却
			progressCount = g_CZipManager.getProgressCount();
		}


		// プログレスを返す
		return progressCount;
	}


	/**
		 * [Android/Windows] StreamingAssetsフォルダの読み込み
		 */
	public byte[] loadStreamingAssetsData( string filePath ) {
		// 戻り値用のバイトコード開始
		byte[] bytes = null;


		// パス作成 Windows/Android で参照位置が違うので注意
		string path = g_CPathManager.getRootStreamingAssets() + filePath;


		// 読み込みパスがあるか判定後ファイル読み込み開始
		try {
			// The loop below spins until WWW finishes or reports an error, so this call blocks the
			// calling thread.
			WWW www = new WWW( path );


			// 読み込みが完了するまでwhileで待機
			while ( !www.isDone && www.error == null ) {}


			// This exception is not an IOException, so it passes the handler below and reaches the
			// caller; only an IOException yields null.
			if ( www.error != null ) {
				throw new Exception( "loadStreamingAssetsData err" );
			}


			bytes = www.bytes;
		} catch ( System.IO.IOException ) {
			bytes = null;
		}


		return bytes;
	}


	/**
		 * [Windows] ファイルチェック
		 */
	public bool checkExistenceFile( string path ) {
		bool result = false;


		if ( File.Exists( path ) ) {
			result = true;
		} else {
			result = false;
		}


		return result;
	}


	/**
		 * [Windows] 全文読み込み
		 */
	public string readAllText( string path ) {
		// 文字列テキスト返却
		return File.ReadAllText( path );
	}


	/**
		 * [Windows] ファイルコピー
		 */
	public void copyFile( string srcPath, string copyPath ) {
		Debug.Log( "-------------------copyFile---srcPath=" + srcPath + "---copyPath=" + copyPath );


		// When the two path strings compare equal, nothing is read or written.
		if ( srcPath.CompareTo( copyPath ) != 0 ) {
			try {
				byte[] saveData = File.ReadAllBytes( srcPath );
				File.WriteAllBytes( copyPath, saveData );
			} catch {
				throw new Exception( "copyFile err" );
			}
		}
	}


	/**
		 * [Android] StreamingAssetsのファイルをコピー
		 */
	public void copyFileStreamingAssetsToSD( string srcPath, string copyPath ) {
		Debug.Log( "-------------copyFileStreamingAssetsToSD-----srcPath=" + srcPath + "----copyPath=" + copyPath );


		WWW www = new WWW( srcPath );


		while ( !www.isDone && www.error == null ) {}


		// If WWW reports an error, the method returns without writing or throwing.
		if ( www.error == null ) {
			try {
				// 保存先のディレクトリを取得 & 保存先のディレクトリ無ければ作る
				string saveDir = Path.GetDirectoryName( copyPath );
				makeDir( saveDir );


				File.WriteAllBytes( copyPath, www.bytes );
			} catch {
				throw new Exception( "copyFileStreamingAssetsToSD err" );
			}


			Debug.Log( "-------------copyFileStreamingAssetsToSD-----OK" );
		}
	}


	/**
		 * [Android/Windows] ファイル削除
		 */
	public void deleteFile( string fileName ) {
		// ファイル情報を作る.
		FileInfo fileInfo = new FileInfo( fileName );


		try {
			// ファイルがあったときだけ消す.
			if ( fileInfo.Exists ) {
				// 属性が読み取り専用だったら属性は書き込みに変える.
				if ( ( fileInfo.Attributes & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly ) {
					// Clearing the read-only attribute keeps Delete from being refused for such a
					// file.
					fileInfo.Attributes = FileAttributes.Normal;
				}
				
				fileInfo.Delete();
			}
		} catch {
			throw new Exception( "deleteFile err" );
		}
	}


	/**
	 * [Android/Windows] ディレクトリ作成
	 */
	private bool makeDir( string path ) {
		// Returns whether the directory already existed; false means it has just been created.
		bool result = Directory.Exists( path );


		if ( !result ) {
			Directory.CreateDirectory( path );
			return false;
		}


		return true;
	}


	/**
	 * エントリの展開先が指定ディレクトリ内かを判定
	 */
	private static bool isEntryInsideDir( string entryName, string baseDir ) {
		// The trailing separator stops a sibling such as /data/save2 from matching the base
		// /data/save. For example, entry ../x under /data/save resolves to /data/x, which lacks
		// the prefix /data/save/, so the result is false.
		string basePath = Path.GetFullPath( baseDir ).TrimEnd( Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar ) + Path.DirectorySeparatorChar;
		string targetPath = Path.GetFullPath( Path.Combine( baseDir, entryName ) );
		return targetPath.StartsWith( basePath, StringComparison.Ordinal );
	}


	/**
		 * 保存ファイル保存スレッド開始処理
		 */
	private void saveByteFile( string saveFilePath, byte[] saveByteData ) {
		// 変数初期化
		g_lockObjectSync = new object();
		g_progressCount = 0;


		// スレッド作成
		g_thread = new Thread( _saveByteFile );


		// 保存ファイル情報の作成
		g_saveFilePath = saveFilePath;
		// These fields are set before Start so that the thread reads this call's path and data.
		g_saveByteData = saveByteData;


		// スレッド開始
		g_thread.Start();
	}


	/**
		 * 保存ファイル保存スレッド
		 */
	private void _saveByteFile() {
		Thread.Sleep( 0 );


		string saveFilePath = null;
		byte[] saveByteData = null;


		// The worker copies the shared inputs under the lock and then works on its copies.
		lock ( g_lockObjectSync ) {
			saveFilePath = g_saveFilePath;
			saveByteData = g_saveByteData;


			// プログレスカウンタをリセット
			g_progressCount = 0;
		}


		// エラーフラグをリセット
		g_errorFlg = false;


		// 保存先のディレクトリを取得
		string saveDir = Path.GetDirectoryName( saveFilePath );


		// Only IOException and UnauthorizedAccessException are caught here; any other exception
		// leaves the block below unreached, so g_isDoneThread stays false.
		try {
			// 保存先のディレクトリ無ければ作る
			makeDir( saveDir );


			// 保存処理
			File.WriteAllBytes( saveFilePath, saveByteData );
		} catch ( IOException ) {
			// 書き込みエラー
			g_errorFlg = true;
		} catch ( UnauthorizedAccessException ) {
			// 書き込み権限なし
			g_errorFlg = true;
		}


		// Progress jumps straight from 0 to 1, and the done flag is set even when the write
		// failed, so callers must check isError.
		lock ( g_lockObjectSync ) {
			g_isDoneThread = true;


			// プログレスを1.0(100%)に
			g_progressCount = 1.0f;
		}
	}


	/**
		 * 保存ファイル保存スレッド完了判定処理
		 */
	private bool isDoneThread() {
		if ( g_lockObjectSync == null ) return false;


		lock ( g_lockObjectSync ) {
			bool result = g_isDoneThread;


			// 保存処理が完了したら初期化しスレッド停止
			if ( result && g_thread != null ) {
				// Completion is consumed here: the flag is cleared, so only the first poll after a
				// save sees true.
				g_thread.Abort();
				g_thread = null;
				g_isDoneThread = false;
			}


			return result;
		}
	}

	/**
	 * ファイルサイズを返す
	 */
	public long checkFileSize (string path ) {
		// A missing file makes Length throw, which is swallowed, so the result is 0.
		long res = 0;
		FileInfo fileInfo = new FileInfo (path);
		try {
			res = fileInfo.Length;
		} catch {
		}
		return res;
	}
}
