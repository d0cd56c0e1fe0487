/*
 * Declares lookup and counting by serviceId for DbProcessArImageImageContentsGroup, plus an offset
 * and limit overload.
 */
using System.Collections.Generic;


public interface DbProcessArImageImageContentsGroupDao
{
	List<DbProcessArImageImageContentsGroup> findIsActive(int serviceId);
	int countIsActive(int serviceId);
	List<DbProcessArImageImageContentsGroup> findIsActive(int serviceId, int offset, int limit);	

}
