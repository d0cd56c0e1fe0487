/*
 * Holds query results as a list of column names plus rows keyed by those names.
 */
using System;
using System.Collections.Generic;

public class DataTable {
  public DataTable() {
    Columns = new List<string>();
    Rows = new List<DataRow>();
  }

  public List<string> Columns { get; set; }
  public List<DataRow> Rows { get; set; }

  public DataRow this[int row] {
    get {
      return Rows[row];
    }
  }

  /// <summary>
  /// Stores values[i] under Columns[i], so values must follow column order; a count mismatch throws
  /// before the row is created.
  /// </summary>
  public void AddRow(object[] values) {
    if (values.Length != Columns.Count) {
      throw new IndexOutOfRangeException(
        "The number of values in the row must match the number of column");
    }

    DataRow row = new DataRow();
    for (int i = 0; i < values.Length; i++) {
      row[Columns[i]] = values[i];
    }
    Rows.Add(row);
  }

}
