/*
 * Base for the request builders: the constructor loads version_id and market_div, subclasses fill
 * urls from them, and the getters return the arrays themselves, which start empty rather than
 * null.
 */
using UnityEngine;

public class NetAccess{

  protected int version_id;
  protected int market_div;

	protected string[] urls = new string[0];
	protected string[] postKeys = new string[0];
	protected string[] postValues = new string[0];
  private CTerminalInfo g_CTerminalInfo;
  private CVersionManager g_CVersionManager;

  public NetAccess()
  {
    market_div = CTerminalInfo.market_div;
    
    // The field is always null here, so every instance builds its own CVersionManager.
    if (g_CVersionManager == null)
    {
      g_CVersionManager = new CVersionManager();
      version_id = g_CVersionManager.versionId;
    }
  }

    public string[] getUrlList(){
        return urls;
    }
    
    public string getFormMethod()
    {
        return "GET";
    }

    public string[] getPostKyes()
    {
        return postKeys;
    }

    public string[] getPostValues()
    {
        return postValues;
    }

}
