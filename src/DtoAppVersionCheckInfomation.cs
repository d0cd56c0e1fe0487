/*
 * Carries six lists from one result between callers. Each property hands back exactly the list
 * reference last assigned, with no copy and no check. The constructor sets nothing, so every list
 * reads as null until a caller assigns it, and callers must test for null before iterating.
 */
using System.Collections.Generic;

/******************************************************************
  CancelTimerのアプリバージョンチェック0000パラメータクラス
 ******************************************************************/
public class DtoAppVersionCheckInfomation {

	private List<DbApplication> applicationList;
	private List<DbApplicationGeturl> applicationGerurlList;
	private List<DbSearchGeturl> searchGerurlList;
	private List<DbContentsGeturl> contentsGerurlList;
	private List<DbKeyGeturl> keyGerurlList;
	private List<DbLogPuturl> logPuturlList;

	public DtoAppVersionCheckInfomation() {
	}

	/// <summary>
	/// Both accessors share the one backing field, so a list obtained before a later set still
	/// points at the old list.
	/// </summary>
	public List<DbApplication> ApplicationList {
	  get {
	    return applicationList;
	  }

	  set {
	    applicationList = value;
	  }
	}

	public List<DbApplicationGeturl> ApplicationGerurlList {
	  get {
	    return applicationGerurlList;
	  }

	  set {
	    applicationGerurlList = value;
	  }
	}

	public List<DbSearchGeturl> SearchGerurlList {
	  get {
	    return searchGerurlList;
	  }

	  set {
	    searchGerurlList = value;
	  }
	}

	public List<DbContentsGeturl> ContentsGerurlList {
	  get {
	    return contentsGerurlList;
	  }

	  set {
	    contentsGerurlList = value;
	  }
	}

	public List<DbKeyGeturl> KeyGerurlList {
	  get {
	    return keyGerurlList;
	  }

	  set {
	    keyGerurlList = value;
	  }
	}

	/// <summary>
	/// Assigning null is accepted and returns the property to its unset state.
	/// </summary>
	public List<DbLogPuturl> LogPuturlList {
	  get {
	    return logPuturlList;
	  }

	  set {
	    logPuturlList = value;
	  }
	}

}
