/*
 * Checks each service table's DAO through the shared Dao.RoundTrip helper. Each check gives the
 * helper a DAO factory on the open database and a function that returns the entity's primary-key
 * values. The last test checks that the download query leaves out rows marked deleted.
 */
using System;
using Xunit;

/// <summary>The DAOs of service, service_group, service_target_player, service_user_review and service_get_url.</summary>
public class DaoServiceTests
{
	public DaoServiceTests() { App.NewDevice(); }

	[Fact] public void Service() { Dao.RoundTrip<DbService>(db => new DbServiceDaoImpl(db), e => new object[] { e.getServiceId() }); }
	[Fact] public void ServiceGroup() { Dao.RoundTrip<DbServiceGroup>(db => new DbServiceGroupDaoImpl(db), e => new object[] { e.getServiceGroupId() }); }
	[Fact] public void ServiceTargetPlayer() { Dao.RoundTrip<DbServiceTargetPlayer>(db => new DbServiceTargetPlayerDaoImpl(db), e => new object[] { e.getServiceId() }); }
	/// <summary>
	/// Reviews and get-URL rows have a two-part key, the service id and then the detail number, so
	/// the key array holds both in that order.
	/// </summary>
	[Fact] public void ServiceUserReview() { Dao.RoundTrip<DbServiceUserReview>(db => new DbServiceUserReviewDaoImpl(db), e => new object[] { e.getServiceId(), e.getDetailNo() }); }
	[Fact] public void ServiceGetUrl() { Dao.RoundTrip<DbServiceGetUrl>(db => new DbServiceGetUrlDaoImpl(db), e => new object[] { e.getServiceId(), e.getDetailNo() }); }

	[Fact]
	public void DownloadFindsAServiceUnlessDeleted()
	{
		DbService kept = Dao.Make<DbService>(1), deleted = Dao.Make<DbService>(2);
		kept.setDeleteDiv(0);
		deleted.setDeleteDiv(1);
		Dao.Run(db => { new DbServiceDaoImpl(db).insert(kept); new DbServiceDaoImpl(db).insert(deleted); });
		Func<SqliteDatabase, object> download = db => new DbProcessServiceDownloadServiceDaoImpl(db);
		// kept has delete_div 0 and is the only expected row; the id of the row with delete_div 1
		// must give no row at all.
		Dao.Finds(download, "findByServiceId", "countByServiceId", new object[] { kept.getServiceId() }, kept);
		Dao.Finds(download, "findByServiceId", "countByServiceId", new object[] { deleted.getServiceId() });
	}
}
