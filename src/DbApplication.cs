using System;
using UnityEngine;

/// <summary>
/// アプリケーションバージョン情報テーブル
/// </summary>
public class DbApplication {
	/// <summary>
	/// Public fields duplicate the getters and setters; both paths touch the same storage.
	/// </summary>
	public int versionId;
	public string versionName;
	/// <summary>
	/// Stored in the table as a tick count; the default value is 0001-01-01 00:00.
	/// </summary>
	public DateTime versionUpdateDate;
	/// <summary>
	/// Version id from which an update is forced; compared against versionId by callers.
	/// </summary>
	public int compulsionUpdateVersionId;
	public string applicationUpdateUrl;

	/// <summary>
	/// All fields start at their defaults: 0, null and DateTime.MinValue.
	/// </summary>
	public DbApplication() {

	}


	/// <summary>
	/// バージョンIDを返す
	/// </summary>
	/// <returns>バージョンID</returns>
	public int getVersionId() {
		return this.versionId;
	}
	/// <summary>
	/// バージョン名を返す
	/// </summary>
	/// <returns>バージョン名</returns>
	public String getVersionName() {
		return this.versionName;
	}
	/// <summary>
	/// バージョン更新日時を返す
	/// </summary>
	/// <returns>バージョン更新日時</returns>
	public DateTime getVersionUpdateDate() {
		return this.versionUpdateDate;
	}
	/// <summary>
	/// 強制アップデートバージョンIDを返す
	/// </summary>
	/// <returns>強制アップデートバージョンID</returns>
	public int getCompulsionUpdateVersionId() {
		return this.compulsionUpdateVersionId;
	}
	/// <summary>
	/// アプリケーションアップデートURLを返す
	/// </summary>
	/// <returns>アプリケーションアップデートURL</returns>
	public String getApplicationUpdateUrl() {
		return this.applicationUpdateUrl;
	}
	/// <summary>
	/// バージョンIDを設定
	/// </summary>
	/// <param name="value">バージョンID</param>
	public void setVersionId(int value) {
		this.versionId = value;
	}
	/// <summary>
	/// バージョン名を設定
	/// </summary>
	/// <param name="value">バージョン名</param>
	public void setVersionName(String value) {
		this.versionName = value;
	}
	/// <summary>
	/// バージョン更新日時を設定
	/// </summary>
	/// <param name="value">バージョン更新日時</param>
	public void setVersionUpdateDate(DateTime value) {
		this.versionUpdateDate = value;
	}
	/// <summary>
	/// 強制アップデートバージョンIDを設定
	/// </summary>
	/// <param name="value">強制アップデートバージョンID</param>
	public void setCompulsionUpdateVersionId(int value) {
		this.compulsionUpdateVersionId = value;
	}
	/// <summary>
	/// アプリケーションアップデートURLを設定
	/// </summary>
	/// <param name="value">アプリケーションアップデートURL</param>
	public void setApplicationUpdateUrl(String value) {
		this.applicationUpdateUrl = value;
	}
} // End Class
