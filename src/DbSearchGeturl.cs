/// <summary>
/// Table
/// </summary>
public class DbSearchGeturl {

	/// <summary>
	/// ID
	/// </summary>
	public int detailNo;

	/// <summary>
	/// GET用URL
	/// </summary>
	public string geturl;

	/// <summary>
	/// IDを取得する。
	/// </summary>  
	/// <return>
	/// 　ID
	/// </return> 
	public int getDetailNo() {
		// The detail number is also the key used for update and delete.
		return detailNo;
	}

	/// <summary>
	/// GET用URLを取得する。
	/// </summary>  
	/// <return>
	/// 　GET用URL
	/// </return> 
	public string getGeturl() {
		return geturl;
	}

	/// <summary>
	/// IDをセットする。
	/// </summary>  
	/// <param name = value>IDをセットする。</param> 
	public void setDetailNo(int value) {
		this.detailNo = value;
	}

	/// <summary>
	/// GET用URLをセットする。
	/// </summary>  
	/// <param name = value>GET用URLをセットする。</param> 
	public void setGeturl(string value) {
		this.geturl = value;
	}

} // Table
