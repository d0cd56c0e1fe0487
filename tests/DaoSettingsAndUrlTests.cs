/*
 * Checks the DAOs of the application settings, URL, agreement, news and analysis tables, then runs
 * two process DAOs against rows written by the plain DAOs. The URL-scheme manager test reads,
 * changes and rereads the scheme table through findAll, so its expected rows are updated by hand
 * after each write. The agreement test reads a table with the startup check's DAO and writes it
 * with the agreement screen's DAO.
 */
using System;
using Xunit;

/// <summary>The DAOs of application, its *_geturl tables, url_scheme, agreement_privacy_policy, news and analize.</summary>
public class DaoSettingsAndUrlTests
{
	public DaoSettingsAndUrlTests() { App.NewDevice(); }

	[Fact] public void Application() { Dao.RoundTrip<DbApplication>(db => new DbApplicationDaoImpl(db), e => new object[] { e.getVersionId() }); }
	[Fact] public void ApplicationGeturl() { Dao.RoundTrip<DbApplicationGeturl>(db => new DbApplicationGeturlDaoImpl(db), e => new object[] { e.getDetailNo() }); }
	[Fact] public void SearchGeturl() { Dao.RoundTrip<DbSearchGeturl>(db => new DbSearchGeturlDaoImpl(db), e => new object[] { e.getDetailNo() }); }
	[Fact] public void ContentsGeturl() { Dao.RoundTrip<DbContentsGeturl>(db => new DbContentsGeturlDaoImpl(db), e => new object[] { e.getDetailNo() }); }
	[Fact] public void KeyGeturl() { Dao.RoundTrip<DbKeyGeturl>(db => new DbKeyGeturlDaoImpl(db), e => new object[] { e.getDetailNo() }); }
	[Fact] public void UrlScheme() { Dao.RoundTrip<DbUrlScheme>(db => new DbUrlSchemeDaoImpl(db), e => new object[] { e.getSchemeId() }); }
	[Fact] public void AgreementPrivacyPolicy() { Dao.RoundTrip<DbAgreementPrivacyPolicy>(db => new DbAgreementPrivacyPolicyDaoImpl(db), e => new object[] { e.getVersionId() }); }
	[Fact] public void News() { Dao.RoundTrip<DbNews>(db => new DbNewsDaoImpl(db), e => new object[] { e.getNewsId() }); }
	[Fact] public void Analize() { Dao.RoundTrip<DbAnalize>(db => new DbAnalizeDaoImpl(db), e => new object[] { e.getAnalizeId() }); }

	[Fact]
	public void UrlSchemeManagerReadsEverySchemeAndUpdatesSchemeOneOnly()
	{
		Func<SqliteDatabase, object> manager = db => new DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl(db);
		var other = Dao.Make<DbUrlScheme>(1);
		Dao.Run(db => new DbUrlSchemeDaoImpl(db).insert(other));
		// Row 1 is not inserted here; it is read back from the new device's database and becomes
		// the expected row that findAll returns along with other.
		DbUrlScheme one = Dao.Run(db => new DbUrlSchemeDaoImpl(db).findByPrimaryKey(1))[0];
		Dao.Finds(manager, "findAll", "countAll", new object[0], one, other);

		var active = new DbProcessCommonCURLSchemeManagerUrlScheme();
		active.setActiveServiceId(2);
		active.setActiveServiceDiv(3);
		// updateActiveService is given no scheme id; the next check expects only row 1's two
		// active fields to change and other to stay as inserted.
		Dao.Run(db => new DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl(db).updateActiveService(active));
		one.setActiveServiceId(2);
		one.setActiveServiceDiv(3);
		Dao.Finds(manager, "findAll", "countAll", new object[0], one, other);

		var all = Dao.Make<DbProcessCommonCURLSchemeManagerUrlScheme>(2);
		Dao.Run(db => new DbProcessCommonCURLSchemeManagerUrlSchemeDaoImpl(db).update(all));
		// update writes all's values into row 1, so the expected copy gets scheme id 1 before it
		// is compared.
		all.setSchemeId(1);
		Dao.Finds(manager, "findAll", "countAll", new object[0], all, other);
	}

	[Fact]
	public void StartupCheckReadsTheNewestAgreementAndAgreeingMarksThatOneOnly()
	{
		DbAgreementPrivacyPolicy old = Dao.Make<DbAgreementPrivacyPolicy>(1), newest = Dao.Make<DbAgreementPrivacyPolicy>(2);
		old.setAgreeDiv(0);
		newest.setAgreeDiv(0);
		// newest is inserted before old, so findByMaxVersionId must choose by version id and not
		// by insertion order.
		Dao.Run(db => { new DbAgreementPrivacyPolicyDaoImpl(db).insert(newest); new DbAgreementPrivacyPolicyDaoImpl(db).insert(old); });
		Func<SqliteDatabase, object> check = db => new DbProcessStartupDbCheckAgreementPrivacyPolicyDaoImpl(db);
		Dao.Finds(check, "findByMaxVersionId", "countByMaxVersionId", new object[0], newest);

		// updateAgreeDiv1 gets an empty parameter object and picks its row itself; the checks
		// after it expect newest marked as agreed and old still at 0.
		Dao.Run(db => new DbProcessAgreementAgreementPrivacyPolicyDaoImpl(db).updateAgreeDiv1(new DbProcessAgreementAgreementPrivacyPolicy()));
		newest.setAgreeDiv(1);
		Dao.Finds(check, "findByMaxVersionId", "countByMaxVersionId", new object[0], newest);
		Dao.Same(old, Dao.Run(db => new DbAgreementPrivacyPolicyDaoImpl(db).findByPrimaryKey(old.getVersionId()))[0]);
	}
}
