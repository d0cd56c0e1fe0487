/*
 * Checks each airtag contents DAO with Dao.RoundTrip. Every test names the entity class, builds
 * its DAO over the connection that Dao hands in, and gives a lambda that reads the primary-key
 * values from an entity in the order the DAO's key methods take them.
 */
using Xunit;

/// <summary>The DAOs of the seven airtag_contents tables.</summary>
public class DaoAirtagContentsTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test starts on its own empty data folder
	/// with the first-run check reset and never sees rows that another test inserted.
	/// </summary>
	public DaoAirtagContentsTests() { App.NewDevice(); }

	[Fact] public void Contents() { Dao.RoundTrip<DbAirtagContents>(db => new DbAirtagContentsDaoImpl(db), e => new object[] { e.getContentsId() }); }
	[Fact] public void Group() { Dao.RoundTrip<DbAirtagContentsGroup>(db => new DbAirtagContentsGroupDaoImpl(db), e => new object[] { e.getContentsGroupId() }); }
	[Fact] public void DisplayAction() { Dao.RoundTrip<DbAirtagContentsDisplayAction>(db => new DbAirtagContentsDisplayActionDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo() }); }
	[Fact] public void InfomationAction() { Dao.RoundTrip<DbAirtagContentsInfomationAction>(db => new DbAirtagContentsInfomationActionDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo() }); }
	[Fact] public void LimitArea() { Dao.RoundTrip<DbAirtagContentsLimitArea>(db => new DbAirtagContentsLimitAreaDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo() }); }
	[Fact] public void SceneMedia() { Dao.RoundTrip<DbAirtagContentsSceneMedia>(db => new DbAirtagContentsSceneMediaDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo() }); }
	/// <summary>
	/// This table's key has three parts, so getAnimationNo follows the contents id and detail
	/// number. RoundTrip passes these values to findByPrimaryKey, countByPrimaryKey and
	/// deleteByPrimaryKey, and puts them after the entity for updateByPrimaryKey.
	/// </summary>
	[Fact] public void SceneMediaAnimation() { Dao.RoundTrip<DbAirtagContentsSceneMediaAnimation>(db => new DbAirtagContentsSceneMediaAnimationDaoImpl(db), e => new object[] { e.getContentsId(), e.getContentsDetailNo(), e.getAnimationNo() }); }
}
