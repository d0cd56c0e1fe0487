using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

/// <summary>Calls DAOs as the program does, and the round trip that every table DAO offers.</summary>
public static class Dao
{
	/// <summary>One call on a fresh connection: new db_cl_base, OpenDB, startTransaction, the call, endTransaction, CloseDB.</summary>
	public static T Run<T>(Func<SqliteDatabase, T> call)
	{
		var db = new db_cl_base();
		db.OpenDB();
		try
		{
			db.startTransaction();
			T result = call(db);
			db.endTransaction();
			return result;
		}
		finally { db.CloseDB(); }
	}

	public static void Run(Action<SqliteDatabase> call) { Run<object>(db => { call(db); return null; }); }

	static IEnumerable<MethodInfo> Setters(Type t)
	{
		return t.GetMethods().Where(m => m.Name.StartsWith("set") && m.GetParameters().Length == 1 && t.GetMethod("get" + m.Name.Substring(3), Type.EmptyTypes) != null);
	}

	/// <summary>An entity with every get/set pair filled from the seed; strings hold ' " &lt; &gt; _ % \.</summary>
	public static T Make<T>(int seed) where T : new()
	{
		T e = new T();
		int i = 0;
		foreach (MethodInfo set in Setters(typeof(T)).OrderBy(m => m.Name))
		{
			i++;
			Type t = set.GetParameters()[0].ParameterType;
			object v = t == typeof(int) ? seed * 100 + i
				: t == typeof(double) ? seed * 100 + i + 0.25
				: t == typeof(string) ? "s" + seed + "_" + i + " 'a' \"b\" <c> 5% \\d"
				: t == typeof(DateTime) ? new DateTime(2013, 8, 19).AddMinutes(seed * 100 + i)
				: (object)null;
			if (v != null) set.Invoke(e, new[] { v });
		}
		return e;
	}

	/// <summary>Names of the getters whose values differ, over the getters both objects have.</summary>
	public static List<string> Differences(object expected, object actual)
	{
		var diffs = new List<string>();
		foreach (MethodInfo get in expected.GetType().GetMethods().Where(m => m.Name.StartsWith("get") && m.GetParameters().Length == 0 && m.DeclaringType != typeof(object)))
		{
			MethodInfo other = actual.GetType().GetMethod(get.Name, Type.EmptyTypes);
			if (other == null) continue;
			object a = get.Invoke(expected, null), b = other.Invoke(actual, null);
			if (!Equals(a, b)) diffs.Add(get.Name + ": " + a + " <> " + b);
		}
		return diffs;
	}

	public static void Same(object expected, object actual)
	{
		Assert.Equal(new List<string>(), Differences(expected, actual));
	}

	/// <summary>The DAO method of that name and number of arguments, run as one call.</summary>
	public static object Call(Func<SqliteDatabase, object> dao, string name, params object[] args)
	{
		return Run(db =>
		{
			object d = dao(db);
			MethodInfo m = d.GetType().GetMethods().Single(x => x.Name == name && x.GetParameters().Length == args.Length);
			try { return m.Invoke(d, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		});
	}

	public static List<object> List(object list) { return ((IEnumerable)list).Cast<object>().ToList(); }

	static object[] With(object[] a, params object[] b) { return a.Concat(b).ToArray(); }

	/// <summary>A finder, its counter and its page (offset, limit) give the expected rows, in any order.</summary>
	public static void Finds(Func<SqliteDatabase, object> dao, string find, string count, object[] args, params object[] expected)
	{
		Assert.Equal(expected.Length, Call(dao, count, args));
		List<object> found = List(Call(dao, find, args));
		Assert.Equal(expected.Length, found.Count);
		foreach (object e in expected) Assert.Single(found, r => Differences(e, r).Count == 0);
		Assert.Equal(Math.Min(1, expected.Length), List(Call(dao, find, With(args, 0, 1))).Count);
		Assert.Equal(Math.Max(0, expected.Length - 1), List(Call(dao, find, With(args, 1, 10))).Count);
	}

	/// <summary>
	/// insert, findByPrimaryKey (with and without a page), countByPrimaryKey, findAll (all, and a page), countAll,
	/// updateByPrimaryKey (which rewrites every column, key included), deleteByPrimaryKey.
	/// </summary>
	public static void RoundTrip<E>(Func<SqliteDatabase, object> dao, Func<E, object[]> key) where E : new()
	{
		E row = Make<E>(1), changed = Make<E>(2);
		object[] k = key(row), k2 = key(changed);
		int before = (int)Call(dao, "countAll");

		Call(dao, "insert", row);
		Same(row, Assert.Single(List(Call(dao, "findByPrimaryKey", k))));
		Assert.Equal(1, Call(dao, "countByPrimaryKey", k));
		Same(row, Assert.Single(List(Call(dao, "findByPrimaryKey", With(k, 0, 5)))));
		Assert.Empty(List(Call(dao, "findByPrimaryKey", With(k, 1, 5))));
		Assert.Equal(before + 1, Call(dao, "countAll"));
		Assert.Single(List(Call(dao, "findAll")), r => Differences(row, r).Count == 0);
		Same(row, Assert.Single(List(Call(dao, "findAll", before, 5))));
		Assert.Equal(before, List(Call(dao, "findAll", 0, before)).Count);

		Call(dao, "updateByPrimaryKey", With(new object[] { changed }, k));
		Assert.Equal(0, Call(dao, "countByPrimaryKey", k));
		Same(changed, Assert.Single(List(Call(dao, "findByPrimaryKey", k2))));

		Call(dao, "deleteByPrimaryKey", k2);
		Assert.Equal(0, Call(dao, "countByPrimaryKey", k2));
		Assert.Equal(before, Call(dao, "countAll"));
	}
}
