/*
 * Declares lookup and counting of DbProcessServiceDownloadImageContents by contentsGroupId, with
 * an overload that adds offset and limit.
 */
using System.Collections.Generic;


public interface DbProcessServiceDownloadImageContentsDao
{
	List<DbProcessServiceDownloadImageContents> findByContentsGroupId(int contentsGroupId);
	int countByContentsGroupId(int contentsGroupId);
	List<DbProcessServiceDownloadImageContents> findByContentsGroupId(int contentsGroupId, int offset, int limit);	

}
