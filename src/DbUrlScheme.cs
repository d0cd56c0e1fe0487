/// <summary>
/// Plain data holder for eight values: six integers and two strings, with no behaviour beyond
/// storing them. Every field is public and has a matching get and set method that reads or writes
/// it directly, so both routes always see the same value. The setters do no checking or conversion,
/// and a new instance starts with zeros and null strings until each value is set.
/// </summary>
public class DbUrlScheme
{
	public int schemeId;
	public string urlScheme;
	public int serviceId;
	public int serviceDiv;
	public int clientId;
	public string retrunUrlScheme;
	public int activeServiceId;
	public int activeServiceDiv;

	public DbUrlScheme ()
	{
	}
	
	public int getSchemeId()
	{
	    return schemeId;
	}
	
	
	public string getUrlScheme()
	{
	    return urlScheme;
	}
	
	
	public int getServiceId()
	{
	    return serviceId;
	}
	
	
	public int getServiceDiv()
	{
	    return serviceDiv;
	}
	
	
	public int getClientId()
	{
	    return clientId;
	}
	
	
	public string getRetrunUrlScheme()
	{
	    return retrunUrlScheme;
	}
	
	
	public int getActiveServiceId()
	{
	    return activeServiceId;
	}
	
	
	public int getActiveServiceDiv()
	{
	    return activeServiceDiv;
	}
	
    public void setSchemeId(int value)
    {
        schemeId = value;
    }
    
    public void setUrlScheme(string value)
    {
        urlScheme = value;
    }
    
    public void setServiceId(int value)
    {
        serviceId = value;
    }
    
    public void setServiceDiv(int value)
    {
        serviceDiv = value;
    }
    
    public void setClientId(int value)
    {
        clientId = value;
    }
    
    public void setRetrunUrlScheme(string value)
    {
        retrunUrlScheme = value;
    }
    
    public void setActiveServiceId(int value)
    {
        activeServiceId = value;
    }
    
    public void setActiveServiceDiv(int value)
    {
        activeServiceDiv = value;
    }
}
