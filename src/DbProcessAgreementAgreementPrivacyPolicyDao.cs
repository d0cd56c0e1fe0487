/// <summary>
/// Declares one operation, updateAgreeDiv1, taking a DbProcessAgreementAgreementPrivacyPolicy
/// value.
/// </summary>
public interface DbProcessAgreementAgreementPrivacyPolicyDao
{
	void updateAgreeDiv1(DbProcessAgreementAgreementPrivacyPolicy dbProcessAgreementAgreementPrivacyPolicy);	

}
