/*
 * Declares key-free lookup and counting of DbProcessStartupDbCheckAgreementPrivacyPolicy, with an
 * overload that adds only offset and limit.
 */
using System.Collections.Generic;


public interface DbProcessStartupDbCheckAgreementPrivacyPolicyDao
{
	List<DbProcessStartupDbCheckAgreementPrivacyPolicy> findByMaxVersionId();
	int countByMaxVersionId();
	List<DbProcessStartupDbCheckAgreementPrivacyPolicy> findByMaxVersionId(int offset, int limit);	

}
