using UnityEngine;

using Ionic;
using Ionic.Zip;

/// <summary>
/// 端末情報.
/// </summary>
public class CTerminalInfo
{
    /// <summary>
    /// 
    /// 市場区分
    /// 1 = Amazon
    /// 2 = Android
    /// 3 = iPhone
    /// 
    /// </summary>
    const int G_MARKET_DIV = 2;

	/// <summary>
	/// コンストラクター
	/// </summary>
    public CTerminalInfo()
    {
    }
    
    /// <summary>
    /// 市場区分.
    /// </summary>
    public static int market_div
    {
        get
        {
            // Fixed at 2 (Android in the table above); the download URLs send this value as
            // market_div.
            return G_MARKET_DIV;
        }
    }
    
    
    /// <summary>
    /// スクリーン横幅の取得
    /// </summary>
    /// <returns></returns>
    public static float getScreenWidth()
    {
        // Screen.width is an int pixel count, widened to float for callers.
        float width = Screen.width;
        
        return width;
    }

    /// <summary>
    /// スクリーン高さの取得
    /// </summary>
    /// <returns></returns>
    public static float getScreenHeight()
    {
        float height = Screen.height;
        
        return height;
    }
}
