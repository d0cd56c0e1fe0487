/// <summary>
/// log_puturl Dto
/// </summary>
public class DbLogPuturl
{
    /// <summary>
    /// Holds the detail_no and geturl column values that DbLogPuturlDaoImpl reads into and writes
    /// from this object.
    /// </summary>
    public int detailNo;
    public string geturl;

    public DbLogPuturl()
    {
    }


    public int getDetailNo()
    {
        return detailNo;
    }

    public string getGeturl()
    {
        return geturl;
    }

    public void setDetailNo(int value)
    {
        detailNo = value;
    }

    public void setGeturl(string value)
    {
        geturl = value;
    }
}
