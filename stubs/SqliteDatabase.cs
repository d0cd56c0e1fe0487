// Stand-in for the SQLite wrapper class that db_cl_base extends (a plug-in script of the original
// project, not in this source). It hands on to Mono.Data.Sqlite: INTEGER comes back as long, REAL
// as double, TEXT as string, NULL as null; a failing statement throws the project's SqliteException.
using System;
using Mono.Data.Sqlite;

public class SqliteDatabase
{
	private SqliteConnection g_connection;

	/// <summary>Opens the database file, creating it when it doesn't exist; nothing if already open.</summary>
	public void Open(string path)
	{
		if (g_connection != null) return;
		try
		{
			g_connection = new SqliteConnection("Data Source=" + path);
			g_connection.Open();
		}
		catch (Exception e)
		{
			g_connection = null;
			throw new SqliteException("Could not open database " + path + ": " + e.Message);
		}
	}

	public void Close()
	{
		if (g_connection == null) return;
		g_connection.Close();
		g_connection.Dispose();
		g_connection = null;
	}

	public bool getOpenFlg()
	{
		return g_connection != null;
	}

	/// <summary>Runs any statement; the rows it returns (none for a change) in the project's DataTable.</summary>
	public DataTable ExecuteQuery(string query)
	{
		DataTable table = new DataTable();
		Run(query, command =>
		{
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				for (int i = 0; i < reader.FieldCount; i++) table.Columns.Add(reader.GetName(i));
				while (reader.Read())
				{
					object[] values = new object[reader.FieldCount];
					for (int i = 0; i < reader.FieldCount; i++) values[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
					table.AddRow(values);
				}
			}
		});
		return table;
	}

	public void ExecuteNonQuery(string query)
	{
		Run(query, command => command.ExecuteNonQuery());
	}

	private void Run(string query, Action<SqliteCommand> action)
	{
		if (g_connection == null) throw new SqliteException("Database is not open: " + query);
		try
		{
			using (SqliteCommand command = new SqliteCommand(query, g_connection)) action(command);
		}
		catch (SqliteException) { throw; }
		catch (Exception e)
		{
			throw new SqliteException(e.Message + " [" + query + "]");
		}
	}
}
