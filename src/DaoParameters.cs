/*
 * Collects named values for an SQL template and splices them into ${name} placeholders as SQL
 * literals; callers put each value once, then call replaceAllParameters to get the finished
 * statement text.
 */
using System;
using System.Collections;

public class DaoParameters {
	/// <summary>
	/// Maps each placeholder name to its value; strings are stored already passed through escape,
	/// so a null string is kept as an empty one.
	/// </summary>
	private System.Collections.Hashtable hashTable = new System.Collections.Hashtable();

	public DaoParameters() {
	}

	public void put(string key, string value) {
		// Hashtable.Add throws ArgumentException when the key was already put, so each name can be
		// set only once per instance, whatever its type.
		hashTable.Add(key, escape(value));
	}

	public void put(string key, int value) {
		hashTable.Add(key, value);
	}

	public void put(string key, float value) {
		hashTable.Add(key, value);
	}

	public void put(string key, double value) {
		hashTable.Add(key, value);
	}

	public void put(string key, DateTime value) {
		hashTable.Add(key, value);
	}

	private string escape(object value) {
		if (value == null) {
			return string.Empty;
		}
		// Kept as given: replaceAllParameters doubles each ' when it quotes the value, and that is
		// the only escaping an SQLite string literal needs.
		return value.ToString();
	}

	
	/// <summary>
	/// Replaces every ${key} with a literal chosen from the value's runtime type: O'Brien becomes
	/// 'O''Brien' and a DateTime becomes its tick count. A placeholder with no entry stays in the
	/// text as written.
	/// </summary>
	public string replaceAllParameters(string sql) {
		foreach (DictionaryEntry d in hashTable) {
			if (d.Value != null) {
				if (d.Value.GetType() == typeof(string)) {
					sql = sql.Replace("${" + d.Key + "}", "'" + escape(d.Value).Replace("'", "''") + "'");
				} else if (d.Value.GetType() == typeof(short)) {
					sql = sql.Replace("${" + d.Key + "}", d.Value.ToString());
				} else if (d.Value.GetType() == typeof(int)) {
					sql = sql.Replace("${" + d.Key + "}", d.Value.ToString());
				} else if (d.Value.GetType() == typeof(long)) {
					sql = sql.Replace("${" + d.Key + "}", d.Value.ToString());
				} else if (d.Value.GetType() == typeof(double) || d.Value.GetType() == typeof(float)) {
					// Invariant culture writes 2.5 with a point even where the current culture
					// uses a comma, so the SQL reads the same on every machine.
					sql = sql.Replace("${" + d.Key + "}", Convert.ToString(d.Value, System.Globalization.CultureInfo.InvariantCulture));
				} else if (d.Value.GetType() == typeof(DateTime)) {
					sql = sql.Replace("${" + d.Key + "}", ((DateTime)d.Value).Ticks.ToString());
				}
			} else {
				sql = sql.Replace(":" + d.Key, null);
			}
		}
		return sql;
	}
	
	/**
	 * @return Hashtable
	 */
	public System.Collections.Hashtable getParameters() {
		return hashTable;
	}
}
