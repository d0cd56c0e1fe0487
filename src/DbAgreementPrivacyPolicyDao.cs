using System.Collections.Generic;
/// <summary>
/// DbAgreementPrivacyPolicyインターフェースクラス
/// </summary>
public interface DbAgreementPrivacyPolicyDao
{
	/// <summary>
	/// 全件取得	
	/// </summary>
	List<DbAgreementPrivacyPolicy> findAll ();
	
	/// <summary>
	/// 全体件数を取得
	/// </summary>
	int countAll ();
	
	/// <summary>
	/// 全件取得	指定したページの範囲
	/// </summary>
	List<DbAgreementPrivacyPolicy> findAll (int offset, int limit);
	
	/// <summary>
	/// 主キー指定のデータ取得
	/// </summary>
	List<DbAgreementPrivacyPolicy> findByPrimaryKey (int versionId);
	
	/// <summary>
	/// 主キー指定のデータの件数を取得
	/// </summary>
	int countByPrimaryKey (int versionId);
	
	/// <summary>
	/// 主キー指定のデータ取得	指定したページの範囲
	/// </summary>
	List<DbAgreementPrivacyPolicy> findByPrimaryKey (int versionId, int offset, int limit);
	
	/// <summary>
	/// 主キー指定の更新
	/// </summary>
	void updateByPrimaryKey (DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy, int versionId);
	
	/// <summary>
	/// 主キー指定の削除
	/// </summary>
	void deleteByPrimaryKey (int versionId);
	
	/// <summary>
	/// データの挿入
	/// </summary>
	void insert (DbAgreementPrivacyPolicy dbAgreementPrivacyPolicy);
}
