/*
 * Declares contentsId-based lookup and counting of
 * DbProcessServiceDownloadImageContentsSceneMedia, plus an overload that also takes offset and
 * limit.
 */
using System.Collections.Generic;


public interface DbProcessServiceDownloadImageContentsSceneMediaDao
{
	List<DbProcessServiceDownloadImageContentsSceneMedia> findByContentsId(int contentsId);
	int countByContentsId(int contentsId);
	List<DbProcessServiceDownloadImageContentsSceneMedia> findByContentsId(int contentsId, int offset, int limit);	

}
