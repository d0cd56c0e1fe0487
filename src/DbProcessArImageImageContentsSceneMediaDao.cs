/*
 * Declares lookup and counting of DbProcessArImageImageContentsSceneMedia by contentsId, plus an
 * overload taking offset and limit.
 */
using System.Collections.Generic;


public interface DbProcessArImageImageContentsSceneMediaDao
{
	List<DbProcessArImageImageContentsSceneMedia> findByContentsId(int contentsId);
	int countByContentsId(int contentsId);
	List<DbProcessArImageImageContentsSceneMedia> findByContentsId(int contentsId, int offset, int limit);	

}
