/*
 * Round-trips the DAOs of three tables, then checks that strings are stored unchanged and cannot
 * widen a WHERE clause, that numbers use a point under a German culture, and that a failing insert
 * throws SqliteException without changing the table.
 */
using System;
using Xunit;

/// <summary>The DAOs of user_identify_key, action_identify_key and log_puturl.</summary>
public class DaoKeysAndLogsTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so each test starts on a fresh device.
	/// </summary>
	public DaoKeysAndLogsTests() { App.NewDevice(); }

	[Fact] public void UserIdentifyKey() { Dao.RoundTrip<DbUserIdentifyKey>(db => new DbUserIdentifyKeyDaoImpl(db), e => new object[] { e.getIdentifyKey() }); }
	[Fact] public void ActionIdentifyKey() { Dao.RoundTrip<DbActionIdentifyKey>(db => new DbActionIdentifyKeyDaoImpl(db), e => new object[] { e.getIdentifyKey() }); }
	[Fact] public void LogPuturl() { Dao.RoundTrip<DbLogPuturl>(db => new DbLogPuturlDaoImpl(db), e => new object[] { e.getDetailNo() }); }

	[Fact]
	public void AStringIsStoredAsGivenAndCannotBreakOutOfItsQuotes()
	{
		// Apostrophe, double quotes, percent sign and a literal backslash-n must all come back
		// unchanged.
		const string odd = "it's \"<a_b>\" 100% \\n";
		var key = new DbUserIdentifyKey();
		key.setIdentifyKey(odd);
		key.setInsertDate(new DateTime(2013, 8, 19));
		Dao.Run(db => new DbUserIdentifyKeyDaoImpl(db).insert(key));
		Assert.Equal(odd, App.Sql("SELECT identify_key FROM user_identify_key").Rows[0]["identify_key"]);

		// Neither key matches the stored row, so the count is 0, the delete removes nothing and
		// one row remains.
		Assert.Equal(0, Dao.Run(db => new DbUserIdentifyKeyDaoImpl(db).countByPrimaryKey("x' OR '1'='1")));
		Dao.Run(db => new DbUserIdentifyKeyDaoImpl(db).deleteByPrimaryKey("' OR ''='"));
		Assert.Equal(1, Dao.Run(db => new DbUserIdentifyKeyDaoImpl(db).countAll()));
	}

	[Fact]
	public void ANumberGoesIntoTheSqlWithAPointWhateverTheCulture()
	{
		var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
		// de-DE writes 0.5 as "0,5", which would split one SQL value into two.
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
		try
		{
			var parameters = new DaoParameters();
			parameters.put("f", 0.5f);
			parameters.put("d", 1.25);
			Assert.Equal("SELECT 0.5, 1.25", parameters.replaceAllParameters("SELECT ${f}, ${d}"));
		}
		finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
	}

	[Fact]
	public void AFailingStatementReachesTheCallerAsSqliteException()
	{
		var log = Dao.Make<DbLogPuturl>(1);
		Dao.Run(db => new DbLogPuturlDaoImpl(db).insert(log));
		int count = Dao.Run(db => new DbLogPuturlDaoImpl(db).countAll());
		// The second insert of the same row fails, and the count is unchanged.
		Assert.Throws<SqliteException>(() => Dao.Run(db => new DbLogPuturlDaoImpl(db).insert(log)));
		Assert.Equal(count, Dao.Run(db => new DbLogPuturlDaoImpl(db).countAll()));
	}
}
