/*
 * Plain holder pairing a detail number with a geturl string, reachable as public fields and
 * through get/set methods.
 */
using UnityEngine;
public class DbKeyGeturl
{
	public int detailNo;
	public string geturl;
	public DbKeyGeturl()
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
