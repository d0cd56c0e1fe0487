/*
 * Declares lookup and counting of DbProcessServiceDownloadService by serviceId, with an offset and
 * limit overload.
 */
using System.Collections.Generic;


public interface DbProcessServiceDownloadServiceDao
{
	List<DbProcessServiceDownloadService> findByServiceId(int serviceId);
	int countByServiceId(int serviceId);
	List<DbProcessServiceDownloadService> findByServiceId(int serviceId, int offset, int limit);	

}
