/*
 * A row keyed by column name whose indexer reads a missing column as null instead of throwing, and
 * on write adds the entry or overwrites it.
 */
using System.Collections.Generic;

public class DataRow : Dictionary<string, object> {
	  public DataRow() {
	  }

	  public object this[string column] {
	    get {
		    if (ContainsKey(column)){
		      return base[column];
		    }else{
		    	return null;
		    }
	    }
	    set {
	      if (ContainsKey(column)) {
	        base[column] = value;
	      } else {
	        Add(column, value);
	      }
	    }
	  }
}
