/*
 * An exception that logs its message through Unity's Debug.LogError as soon as it is constructed,
 * before it is thrown.
 */
using UnityEngine;

public class SqliteException : System.Exception {
    public SqliteException(string message)
        : base(message) {
		Debug.LogError("xxxxxxxxxxxxxxxxxxxxxxxxSqliteException="+message);
    }
}
