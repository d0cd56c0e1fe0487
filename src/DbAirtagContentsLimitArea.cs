/// <summary>
/// airtag_contents_limit_area(情報タグコンテンツ表示発生制限範囲マスタ)
/// </summary>



				    
/**
 * airtag_contents_limit_area(情報タグコンテンツ表示発生制限範囲マスタ)
 * テーブル情報格納クラス. 
 *
 */
public class DbAirtagContentsLimitArea {
	
	//コンテンツID
	public int contentsId;
	//コンテンツ詳細NO
	public int contentsDetailNo;
	//位置情報発生条件区分
	public int latlngLimitDiv;
	//緯度
	public double lat;
	//経度
	public double lng;
	//高度発生条件区分
	public int elevationLimitDiv;
	//高度
	public int elevation;


	/// <summary>
	/// コンストラクタ
	/// </summary>
	public DbAirtagContentsLimitArea() {
	}

	/// <summary>
	/// Gets コンテンツID
	/// </summary>
	/// <returns>コンテンツID</returns>
	public int getContentsId() {
		// Row holder for airtag_contents_limit_area. Fields are public and also exposed through
		// get/set pairs, and both paths hold the same value.
		return contentsId;
	}

	/// <summary>
	/// Gets コンテンツ詳細NO
	/// </summary>
	/// <returns>コンテンツ詳細NO</returns>
	public int getContentsDetailNo() {
		return contentsDetailNo;
	}

	/// <summary>
	/// Gets 位置情報発生条件区分
	/// </summary>
	/// <returns>位置情報発生条件区分</returns>
	public int getLatlngLimitDiv() {
		return latlngLimitDiv;
	}

	/// <summary>
	/// Gets 緯度
	/// </summary>
	/// <returns>緯度</returns>
	public double getLat() {
		return lat;
	}

	/// <summary>
	/// Gets 経度
	/// </summary>
	/// <returns>経度</returns>
	public double getLng() {
		return lng;
	}

	/// <summary>
	/// Gets 高度発生条件区分
	/// </summary>
	/// <returns>高度発生条件区分</returns>
	public int getElevationLimitDiv() {
		return elevationLimitDiv;
	}

	/// <summary>
	/// Gets 高度
	/// </summary>
	/// <returns>高度</returns>
	public int getElevation() {
		// Elevation is an int. Convert.ToInt32 on a REAL column rounds to nearest even, so 12.5
		// becomes 12 and 13.5 becomes 14.
		return elevation;
	}

		
	/// <summary>
	/// Sets コンテンツID
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setContentsId(int value) {
		contentsId = value;
	}

	/// <summary>
	/// Sets コンテンツ詳細NO
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setContentsDetailNo(int value) {
		contentsDetailNo = value;
	}

	/// <summary>
	/// Sets 位置情報発生条件区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setLatlngLimitDiv(int value) {
		latlngLimitDiv = value;
	}

	/// <summary>
	/// Sets 緯度
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setLat(double value) {
		lat = value;
	}

	/// <summary>
	/// Sets 経度
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setLng(double value) {
		lng = value;
	}

	/// <summary>
	/// Sets 高度発生条件区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setElevationLimitDiv(int value) {
		elevationLimitDiv = value;
	}

	/// <summary>
	/// Sets 高度
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setElevation(int value) {
		elevation = value;
	}

	

}
