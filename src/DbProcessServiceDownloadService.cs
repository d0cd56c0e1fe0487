using System;



/// <summary>
/// Table
/// </summary>
public class DbProcessServiceDownloadService {

	/// <summary>
	/// サービスID
	/// </summary>
	public int serviceId;

	/// <summary>
	/// サービス名
	/// </summary>
	public string serviceName;

	/// <summary>
	/// サービス種別
	/// </summary>
	public int serviceDiv;

	/// <summary>
	/// サービスグループID
	/// </summary>
	public int serviceGroupId;

	/// <summary>
	/// 登録日時
	/// </summary>
	public DateTime insertDate;

	/// <summary>
	/// 最終更新日時
	/// </summary>
	public DateTime lastUpdateDate;

	/// <summary>
	/// 削除区分
	/// </summary>
	public int deleteDiv;

	/// <summary>
	/// サービスIDを取得する。
	/// </summary>  
	/// <return>
	/// 　サービスID
	/// </return> 
	public int getServiceId() {
		// Public fields and get/set pairs both reach the same storage; code may use either.
		return serviceId;
	}

	/// <summary>
	/// サービス名を取得する。
	/// </summary>  
	/// <return>
	/// 　サービス名
	/// </return> 
	public string getServiceName() {
		return serviceName;
	}

	/// <summary>
	/// サービス種別を取得する。
	/// </summary>  
	/// <return>
	/// 　サービス種別
	/// </return> 
	public int getServiceDiv() {
		return serviceDiv;
	}

	/// <summary>
	/// サービスグループIDを取得する。
	/// </summary>  
	/// <return>
	/// 　サービスグループID
	/// </return> 
	public int getServiceGroupId() {
		return serviceGroupId;
	}

	/// <summary>
	/// 登録日時を取得する。
	/// </summary>  
	/// <return>
	/// 　登録日時
	/// </return> 
	public DateTime getInsertDate() {
		return insertDate;
	}

	/// <summary>
	/// 最終更新日時を取得する。
	/// </summary>  
	/// <return>
	/// 　最終更新日時
	/// </return> 
	public DateTime getLastUpdateDate() {
		return lastUpdateDate;
	}

	/// <summary>
	/// 削除区分を取得する。
	/// </summary>  
	/// <return>
	/// 　削除区分
	/// </return> 
	public int getDeleteDiv() {
		return deleteDiv;
	}

	/// <summary>
	/// サービスIDをセットする。
	/// </summary>  
	/// <param name = value>サービスIDをセットする。</param> 
	public void setServiceId(int value) {
		// Setters accept any value without checks; the DAO fills every field from one row.
		this.serviceId = value;
	}

	/// <summary>
	/// サービス名をセットする。
	/// </summary>  
	/// <param name = value>サービス名をセットする。</param> 
	public void setServiceName(string value) {
		this.serviceName = value;
	}

	/// <summary>
	/// サービス種別をセットする。
	/// </summary>  
	/// <param name = value>サービス種別をセットする。</param> 
	public void setServiceDiv(int value) {
		this.serviceDiv = value;
	}

	/// <summary>
	/// サービスグループIDをセットする。
	/// </summary>  
	/// <param name = value>サービスグループIDをセットする。</param> 
	public void setServiceGroupId(int value) {
		this.serviceGroupId = value;
	}

	/// <summary>
	/// 登録日時をセットする。
	/// </summary>  
	/// <param name = value>登録日時をセットする。</param> 
	public void setInsertDate(DateTime value) {
		// A DateTime field left unset keeps default(DateTime), which is tick 0.
		this.insertDate = value;
	}

	/// <summary>
	/// 最終更新日時をセットする。
	/// </summary>  
	/// <param name = value>最終更新日時をセットする。</param> 
	public void setLastUpdateDate(DateTime value) {
		this.lastUpdateDate = value;
	}

	/// <summary>
	/// 削除区分をセットする。
	/// </summary>  
	/// <param name = value>削除区分をセットする。</param> 
	public void setDeleteDiv(int value) {
		// The DAO queries return only rows whose delete flag is not 1, so a loaded record never
		// holds 1 here.
		this.deleteDiv = value;
	}

} // Table
