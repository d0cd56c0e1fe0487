using System;



/// <summary>
/// Table
/// </summary>
public class DbProcessStartupDbCheckAgreementPrivacyPolicy {

	/// <summary>
	/// 版数
	/// </summary>
	public int versionId;

	/// <summary>
	/// 利用規約
	/// </summary>
	public string agreement;

	/// <summary>
	/// プライバシーポリシー
	/// </summary>
	public string privacyPolicy;

	/// <summary>
	/// バージョン更新日時
	/// </summary>
	public DateTime versionUpdateDate;

	/// <summary>
	/// 同意区分
	/// </summary>
	public int agreeDiv;

	/// <summary>
	/// 版数を取得する。
	/// </summary>  
	/// <return>
	/// 　版数
	/// </return> 
	public int getVersionId() {
		// The version id is the key that the DAO selects the maximum of.
		return versionId;
	}

	/// <summary>
	/// 利用規約を取得する。
	/// </summary>  
	/// <return>
	/// 　利用規約
	/// </return> 
	public string getAgreement() {
		return agreement;
	}

	/// <summary>
	/// プライバシーポリシーを取得する。
	/// </summary>  
	/// <return>
	/// 　プライバシーポリシー
	/// </return> 
	public string getPrivacyPolicy() {
		return privacyPolicy;
	}

	/// <summary>
	/// バージョン更新日時を取得する。
	/// </summary>  
	/// <return>
	/// 　バージョン更新日時
	/// </return> 
	public DateTime getVersionUpdateDate() {
		return versionUpdateDate;
	}

	/// <summary>
	/// 同意区分を取得する。
	/// </summary>  
	/// <return>
	/// 　同意区分
	/// </return> 
	public int getAgreeDiv() {
		return agreeDiv;
	}

	/// <summary>
	/// 版数をセットする。
	/// </summary>  
	/// <param name = value>版数をセットする。</param> 
	public void setVersionId(int value) {
		this.versionId = value;
	}

	/// <summary>
	/// 利用規約をセットする。
	/// </summary>  
	/// <param name = value>利用規約をセットする。</param> 
	public void setAgreement(string value) {
		this.agreement = value;
	}

	/// <summary>
	/// プライバシーポリシーをセットする。
	/// </summary>  
	/// <param name = value>プライバシーポリシーをセットする。</param> 
	public void setPrivacyPolicy(string value) {
		this.privacyPolicy = value;
	}

	/// <summary>
	/// バージョン更新日時をセットする。
	/// </summary>  
	/// <param name = value>バージョン更新日時をセットする。</param> 
	public void setVersionUpdateDate(DateTime value) {
		// This holds ticks converted by the DAO into a DateTime with Kind Unspecified.
		this.versionUpdateDate = value;
	}

	/// <summary>
	/// 同意区分をセットする。
	/// </summary>  
	/// <param name = value>同意区分をセットする。</param> 
	public void setAgreeDiv(int value) {
		this.agreeDiv = value;
	}

} // Table
