/*
 * Extracts a zip on the calling thread. Another thread can poll the counter, which is 0 during the
 * work and 1 after it. If reading or extracting throws, the counter stays at 0.
 */
using Ionic.Zip;

/**
 * Zip
 */
public class GUIExtension_Zip
{
	private object g_lockObjectSync = new object();


	private float g_progressCount;


	/**
	 * Zipファイルを指定フォルダへ解凍する
	 */
	public void extractFile( string zipPath, string destDir ) {
		lock ( g_lockObjectSync ) {
			g_progressCount = 0;
		}


		// Existing files are replaced with no prompt.
		using ( ZipFile zip = ZipFile.Read( zipPath ) ) {
			zip.ExtractAll( destDir, ExtractExistingFileAction.OverwriteSilently );
		}


		lock ( g_lockObjectSync ) {
			g_progressCount = 1.0f;
		}
	}


	/**
	 * 解凍プログレスカウンタを返す(完了で1)
	 */
	public float getProgressCount() {
		lock ( g_lockObjectSync ) {
			return g_progressCount;
		}
	}
}
