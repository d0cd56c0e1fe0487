/*
 * Declares list, count, keyed lookup, update, delete and insert operations on DbUrlScheme entries
 * addressed by an int schemeId.
 */
using System.Collections.Generic;


public interface DbUrlSchemeDao
{
	List<DbUrlScheme> findAll();
	int countAll();
	List<DbUrlScheme> findAll(int offset, int limit);
	List<DbUrlScheme> findByPrimaryKey(int schemeId);
	int countByPrimaryKey(int schemeId);
	List<DbUrlScheme> findByPrimaryKey(int schemeId, int offset, int limit);
	void updateByPrimaryKey(DbUrlScheme dbUrlScheme, int schemeId);
	void deleteByPrimaryKey(int schemeId);
	void insert(DbUrlScheme dbUrlScheme);	

}
