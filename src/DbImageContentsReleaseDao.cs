using System.Collections.Generic;


/// <summary>
/// Declares operations on DbImageContentsRelease entries keyed by a contentsId and
/// releaseContentsId pair: full listing and counting, lookup by key, update, delete and insert.
/// </summary>
public interface DbImageContentsReleaseDao
{
	List<DbImageContentsRelease> findAll();
	int countAll();
	List<DbImageContentsRelease> findAll(int offset, int limit);
	List<DbImageContentsRelease> findByPrimaryKey(int contentsId, int releaseContentsId);
	int countByPrimaryKey(int contentsId, int releaseContentsId);
	List<DbImageContentsRelease> findByPrimaryKey(int contentsId, int releaseContentsId, int offset, int limit);
	/// <summary>
	/// The key pair is passed separately from the entity argument.
	/// </summary>
	void updateByPrimaryKey(DbImageContentsRelease dbImageContentsRelease, int contentsId, int releaseContentsId);
	void deleteByPrimaryKey(int contentsId, int releaseContentsId);
	void insert(DbImageContentsRelease dbImageContentsRelease);	

}
