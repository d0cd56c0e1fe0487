/*
 * Tests the image contents DAOs in two ways: a Dao.RoundTrip for each table, then the filtered
 * finders of the DbProcess and DbBoyfriendProcess classes, each checked with Dao.Finds. Rows come
 * from Dao.Make with distinct seeds, then only the filter columns are set by hand. Every case then
 * shows which rows a finder must return and which it must leave out. Each test runs on a fresh
 * data folder that the constructor sets up.
 */
using System;
using System.Linq;
using Xunit;

/// <summary>The DAOs of image_contents and its group, scene media, animation, actions, limit area and release.</summary>
public class DaoImageContentsTests
{
	public DaoImageContentsTests() { App.NewDevice(); }

	[Fact] public void ImageContents() { Dao.RoundTrip<DbImageContents>(db => new DbImageContentsDaoImpl(db), e => new object[] { e.getContentsId() }); }
	[Fact] public void ImageContentsGroup() { Dao.RoundTrip<DbImageContentsGroup>(db => new DbImageContentsGroupDaoImpl(db), e => new object[] { e.getContentsGroupId() }); }
	[Fact] public void SceneMedia() { Dao.RoundTrip<DbImageContentsSceneMedia>(db => new DbImageContentsSceneMediaDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo() }); }
	[Fact] public void SceneMediaAnimation() { Dao.RoundTrip<DbImageContentsSceneMediaAnimation>(db => new DbImageContentsSceneMediaAnimationDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo(), e.getAnimationNo() }); }
	[Fact] public void DisplayAction() { Dao.RoundTrip<DbImageContentsDisplayAction>(db => new DbImageContentsDisplayActionDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo() }); }
	[Fact] public void InfomationAction() { Dao.RoundTrip<DbImageContentsInfomationAction>(db => new DbImageContentsInfomationActionDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo() }); }
	[Fact] public void LimitArea() { Dao.RoundTrip<DbImageContentsLimitArea>(db => new DbImageContentsLimitAreaDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo() }); }
	/// <summary>
	/// The release table is keyed by the contents id together with the release contents id.
	/// </summary>
	[Fact] public void Release() { Dao.RoundTrip<DbImageContentsRelease>(db => new DbImageContentsReleaseDaoImpl(db), e => new object[] { e.getContentsId(), e.getReleaseContentsId() }); }

	/// <summary>
	/// Distinct seeds give distinct contents ids, because Make fills each int from seed * 100 plus
	/// its place among the setters. The inserted row is returned so a test can compare it with what
	/// a finder gives back.
	/// </summary>
	static DbImageContents Content(int seed, int groupId, int deleteDiv)
	{
		var row = Dao.Make<DbImageContents>(seed);
		row.setContentsGroupId(groupId);
		row.setDeleteDiv(deleteDiv);
		Dao.Run(db => new DbImageContentsDaoImpl(db).insert(row));
		return row;
	}

	[Fact]
	public void ContentsOfAGroupLeaveOutDeletedOnes()
	{
		// Delete flag 1 alone counts as deleted here: the row with 2 is expected back and the row
		// with 1 is not. Seed 4 is left out only because it is in group 51.
		object[] kept = { Content(1, 50, 0), Content(3, 50, 2) };
		Content(2, 50, 1);
		Content(4, 51, 0);
		// Both process DAOs must return the same two rows for group 50, from their finder and
		// their counter alike.
		Dao.Finds(db => new DbProcessArImageImageContentsDaoImpl(db), "findByContentsGroupId", "countByContentsGroupId", new object[] { 50 }, kept);
		Dao.Finds(db => new DbProcessServiceDownloadImageContentsDaoImpl(db), "findByContentsGroupId", "countByContentsGroupId", new object[] { 50 }, kept);
	}

	static DbImageContentsGroup Group(int seed, int serviceId, int activeDiv, int deleteDiv)
	{
		var row = Dao.Make<DbImageContentsGroup>(seed);
		row.setServiceId(serviceId);
		row.setActiveDiv(activeDiv);
		row.setDeleteDiv(deleteDiv);
		Dao.Run(db => new DbImageContentsGroupDaoImpl(db).insert(row));
		return row;
	}

	[Fact]
	public void ActiveGroupsOfAServiceLeaveOutInactiveAndDeletedOnes()
	{
		// Kept rows are active (1) in service 60 with any delete flag other than 1. Seed 2 drops
		// out as inactive, seed 3 for its delete flag of 1, and seed 4 for being in service 61.
		object[] kept = { Group(1, 60, 1, 0), Group(5, 60, 1, 2) };
		Group(2, 60, 0, 0);
		Group(3, 60, 1, 1);
		Group(4, 61, 1, 0);
		Dao.Finds(db => new DbProcessArImageImageContentsGroupDaoImpl(db), "findIsActive", "countIsActive", new object[] { 60 }, kept);
		Dao.Finds(db => new DbProcessServiceDownloadImageContentsGroupDaoImpl(db), "findIsActive", "countIsActive", new object[] { 60 }, kept);
	}

	[Fact]
	public void SceneMediaOfAContent()
	{
		// The seeds run 1, 2, 3 from the index, so each row has its own key. The first two rows
		// share contents id 70, and the third, with 71, must not be found.
		DbImageContentsSceneMedia[] media = new[] { 70, 70, 71 }.Select((contentsId, i) =>
		{
			var row = Dao.Make<DbImageContentsSceneMedia>(i + 1);
			row.setContentsId(contentsId);
			Dao.Run(db => new DbImageContentsSceneMediaDaoImpl(db).insert(row));
			return row;
		}).ToArray();
		Dao.Finds(db => new DbProcessArImageImageContentsSceneMediaDaoImpl(db), "findByContentsId", "countByContentsId", new object[] { 70 }, media[0], media[1]);
		Dao.Finds(db => new DbProcessServiceDownloadImageContentsSceneMediaDaoImpl(db), "findByContentsId", "countByContentsId", new object[] { 70 }, media[0], media[1]);
	}

	[Fact]
	public void TopReadsTheSevenContentsUnlessDeletedAndTheWatchedOnes()
	{
		Func<SqliteDatabase, object> top = db => new DbBoyfriendProcessTopImageContentsDaoImpl(db);
		// findAll runs before anything is inserted, so it reads only the rows already in the fresh
		// database. The test takes these as the seven seeded contents.
		var seeded = Dao.Run(db => new DbImageContentsDaoImpl(db).findAll());
		// This row is not deleted, yet it is not among the expected rows, so the top finder must
		// leave it out.
		Content(1, 1, 0);
		// Taking the first six seeded rows as the expected set relies on findAll listing contents
		// id 7 seventh.
		App.Sql("UPDATE image_contents SET delete_div = 1 WHERE contents_id = 7");
		Dao.Finds(top, "findAll", "countAll", new object[0], seeded.Take(6).ToArray());
		// No row has its watch flag set yet, so both the finder and its counter must give none.
		Dao.Finds(top, "findByWatchCheckingDiv1", "countByWatchCheckingDiv1", new object[0]);

		// Sets the watch flag for ids 3 and 7. Only 3 is expected back, since 7 was marked deleted
		// above.
		foreach (int id in new[] { 3, 7 })
			Dao.Run(db => new DbBoyfriendProcessARImageImageContentsDaoImpl(db).updateWatchCheckingDiv1ByContentsId(new DbBoyfriendProcessARImageImageContents(), id));
		// seeded[2] is taken to be contents id 3. Its flag is set on the copy so Differences
		// compares the updated value.
		seeded[2].setWatchCheckingDiv(1);
		Dao.Finds(top, "findByWatchCheckingDiv1", "countByWatchCheckingDiv1", new object[0], seeded[2]);
	}
}
