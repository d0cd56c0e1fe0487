/*
 * Declares listing and counting of all DbProcessCommonCURLSchemeManagerUrlScheme entries, plus two
 * updates that take only the entity and no separate key.
 */
using System.Collections.Generic;


public interface DbProcessCommonCURLSchemeManagerUrlSchemeDao
{
	List<DbProcessCommonCURLSchemeManagerUrlScheme> findAll();
	int countAll();
	List<DbProcessCommonCURLSchemeManagerUrlScheme> findAll(int offset, int limit);
	void updateActiveService(DbProcessCommonCURLSchemeManagerUrlScheme dbProcessCommonCURLSchemeManagerUrlScheme);
	void update(DbProcessCommonCURLSchemeManagerUrlScheme dbProcessCommonCURLSchemeManagerUrlScheme);	

}
