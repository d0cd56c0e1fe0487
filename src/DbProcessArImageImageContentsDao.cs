/*
 * Declares only lookup and counting of DbProcessArImageImageContents by contentsGroupId, with an
 * overload that adds offset and limit.
 */
using System.Collections.Generic;


public interface DbProcessArImageImageContentsDao
{
	List<DbProcessArImageImageContents> findByContentsGroupId(int contentsGroupId);
	int countByContentsGroupId(int contentsGroupId);
	List<DbProcessArImageImageContents> findByContentsGroupId(int contentsGroupId, int offset, int limit);	

}
