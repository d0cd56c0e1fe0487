/*
 * Carries one service_user_review row as three integers, two strings and a DateTime. Each value is
 * held in a public field, and a get and set pair reads or writes that field directly with no
 * checks.
 */
using System;
public class DbServiceUserReview
{
	public int serviceId;
	public int detailNo;
	public int entryUserId;
	public string entryUserName;
	public string entryNote;
	/// <summary>
	/// The DAO fills this from a stored tick count, so its Kind is Unspecified and a new instance
	/// starts at DateTime.MinValue.
	/// </summary>
	public DateTime entryDate;

	public DbServiceUserReview ()
	{
	}
	
	public int getServiceId()
	{
	    return serviceId;
	}
	
	
	public int getDetailNo()
	{
	    return detailNo;
	}
	
	
	public int getEntryUserId()
	{
	    return entryUserId;
	}
	
	
	public string getEntryUserName()
	{
	    return entryUserName;
	}
	
	
	public string getEntryNote()
	{
	    return entryNote;
	}
	
	
	public DateTime getEntryDate()
	{
	    return entryDate;
	}
	
    public void setServiceId(int value)
    {
        serviceId = value;
    }
    
    public void setDetailNo(int value)
    {
        detailNo = value;
    }
    
    public void setEntryUserId(int value)
    {
        entryUserId = value;
    }
    
    public void setEntryUserName(string value)
    {
        entryUserName = value;
    }
    
    public void setEntryNote(string value)
    {
        entryNote = value;
    }
    
    public void setEntryDate(DateTime value)
    {
        entryDate = value;
    }
}
