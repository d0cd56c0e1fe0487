/// <summary>
/// Carries one row of the url_scheme table: a scheme ID, the URL scheme string, service and client
/// IDs with their codes, a return URL scheme, and the active service ID and code. The DAO fills all
/// eight fields through the setters, one instance per row. Its update methods read values back
/// through the getters and write only to the row with scheme_id 1, so schemeId is never used when
/// writing.
/// </summary>
public class DbProcessCommonCURLSchemeManagerUrlScheme
{
    public int schemeId;

    public string urlScheme;

    public int serviceId;

    public int serviceDiv;

    public int clientId;

    public string retrunUrlScheme;

    public int activeServiceId;

    public int activeServiceDiv;

    public DbProcessCommonCURLSchemeManagerUrlScheme()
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

    public void setSchemeId (int value)
    {
        schemeId = value;
    }

    public void setUrlScheme (string value)
    {
        urlScheme = value;
    }

    public void setServiceId (int value)
    {
        serviceId = value;
    }

    public void setServiceDiv (int value)
    {
        serviceDiv = value;
    }

    public void setClientId (int value)
    {
        clientId = value;
    }

    public void setRetrunUrlScheme (string value)
    {
        retrunUrlScheme = value;
    }

    public void setActiveServiceId (int value)
    {
        activeServiceId = value;
    }

    public void setActiveServiceDiv (int value)
    {
        activeServiceDiv = value;
    }

}
