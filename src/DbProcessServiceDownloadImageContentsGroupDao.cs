/*
 * Declares serviceId-based lookup and counting of DbProcessServiceDownloadImageContentsGroup, with
 * an offset and limit overload.
 */
using System.Collections.Generic;


public interface DbProcessServiceDownloadImageContentsGroupDao
{
	List<DbProcessServiceDownloadImageContentsGroup> findIsActive(int serviceId);
	int countIsActive(int serviceId);
	List<DbProcessServiceDownloadImageContentsGroup> findIsActive(int serviceId, int offset, int limit);	

}
