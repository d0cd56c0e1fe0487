    /// <summary>
    /// Plain holder for one action row: seven public fields, each with a get and a set method that
    /// reads or assigns it with no checks, so code can use either the fields or the accessors.
    /// </summary>
    public class DbAirtagContentsInfomationAction {
    	public int contentsId;
    	public int contentsDetailNo;
    	public int actionDiv;
    	/// <summary>
    	/// actionValue and label are strings and stay null until set, while the int fields start at
    	/// 0.
    	/// </summary>
    	public string actionValue;
    	public int labelDiv;
    	public string label;
    	public int displayOrder;
    	public DbAirtagContentsInfomationAction() {
    	}
    	public int getContentsId() {
    		return contentsId;
    	}
    	public int getContentsDetailNo() {
    		return contentsDetailNo;
    	}
    	public int getActionDiv() {
    		return actionDiv;
    	}
    	public string getActionValue() {
    		return actionValue;
    	}
    	public int getLabelDiv() {
    		return labelDiv;
    	}
    	public string getLabel() {
    		return label;
    	}
    	public int getDisplayOrder() {
    		return displayOrder;
    	}
    	public void setContentsId(int value) {
    		contentsId = value;
    	}
    	public void setContentsDetailNo(int value) {
    		contentsDetailNo = value;
    	}
    	public void setActionDiv(int value) {
    		actionDiv = value;
    	}
    	public void setActionValue(string value) {
    		actionValue = value;
    	}
    	public void setLabelDiv(int value) {
    		labelDiv = value;
    	}
    	public void setLabel(string value) {
    		label = value;
    	}
    	public void setDisplayOrder(int value) {
    		displayOrder = value;
    	}
    }
