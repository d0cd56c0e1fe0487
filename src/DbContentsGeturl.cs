
/// <summary>
/// Pairs a detail number with a URL string in public fields, each with a plain getter and setter
/// that do no checking.
/// </summary>
public class DbContentsGeturl {
    public int detailNo;
    public string geturl;

 
    public int getDetailNo() {
        return detailNo;
    }
    public string getGeturl() {
        return geturl;
    }


    public void setDetailNo(int value) {
        detailNo = value;
    }
    public void setGeturl(string value) {
        geturl = value;
    }

}
