using System;
/// <summary>
/// アプリケーションGETURLテーブル
/// </summary>
public class DbApplicationGeturl {
	/// <summary>
	/// Primary key of application_geturl, used in every WHERE clause of its DAO.
	/// </summary>
	public int detailNo;
	public string geturl;

	/// <summary>
	/// Fields default to 0 and null.
	/// </summary>
	public DbApplicationGeturl() {

	}

	/// <summary>
	/// 詳細Noを返す
	/// </summary>
	/// <returns>詳細No</returns>
	public int getDetailNo() {
		return this.detailNo;
	}
	/// <summary>
	/// GETURLを返す
	/// </summary>
	/// <returns>GETURL</returns>
	public String getGeturl() {
		return this.geturl;
	}
	/// <summary>
	/// 詳細Noを設定
	/// </summary>
	/// <param name="value">詳細No</param>
	public void setDetailNo(int value) {
		this.detailNo = value;
	}
	/// <summary>
	/// GETURLを設定
	/// </summary>
	/// <param name="value">GETURL</param>
	public void setGeturl(String value) {
		this.geturl = value;
	}
} // End Class
