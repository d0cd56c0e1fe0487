using System;
using UnityEngine;

/**
 * <summary>解析テーブルDomaクラスです。</summary>
 */
public class DbAnalize
{
    /** <summary>解析ID</summary> */
    public int analizeId;

    /** <summary>端末識別子</summary> */
    public String terminal;

    /** <summary>アクション識別キー</summary> */
    public String actionIdentifyKey;

    /** <summary>解析日時</summary> */
    public DateTime analizeDate;

    /** <summary>サービス区分</summary> */
    public int serviceDiv;

    /** <summary>サービスID</summary> */
    public int serviceId;

    /** <summary>コンテンツID</summary> */
    public int contentsId;

    /** <summary>緯度</summary> */
    public double lat;

    /** <summary>経度</summary> */
    public double lng;

    /** <summary>標高</summary> */
    public int elevation;

    /** <summary>操作区分</summary> */
    public String operationDiv;

    /** <summary>マーケット区分</summary> */
    public int marketDiv;

    /** <summary>
	/// 解析ID を返却する
	/// </summary>
	/// <returns> 解析ID </returns> */
    public int getAnalizeId()
    {
        // This class only holds values. Its fields are public, so they can be read or written
        // directly as well as through these getters and setters, and no accessor checks or changes
        // a value.
        return analizeId;
    }

    /** <summary>
	/// 端末識別子 を返却する
	/// </summary>
	/// <returns> 端末識別子 </returns> */
    public String getTerminal()
    {
        // terminal, actionIdentifyKey and operationDiv are null until they are set.
        return terminal;
    }

    /** <summary>
	/// アクション識別キー を返却する
	/// </summary>
	/// <returns> アクション識別キー </returns> */
    public String getActionIdentifyKey()
    {
        return actionIdentifyKey;
    }

    /** <summary>
	/// 解析日時 を返却する
	/// </summary>
	/// <returns> 解析日時 </returns> */
    public DateTime getAnalizeDate()
    {
        // analizeDate is DateTime.MinValue until it is set, because DateTime is a value type with
        // that default.
        return analizeDate;
    }

    /** <summary>
	/// サービス区分 を返却する
	/// </summary>
	/// <returns> サービス区分 </returns> */
    public int getServiceDiv()
    {
        return serviceDiv;
    }

    /** <summary>
	/// サービスID を返却する
	/// </summary>
	/// <returns> サービスID </returns> */
    public int getServiceId()
    {
        return serviceId;
    }

    /** <summary>
	/// コンテンツID を返却する
	/// </summary>
	/// <returns> コンテンツID </returns> */
    public int getContentsId()
    {
        return contentsId;
    }

    /** <summary>
	/// 緯度 を返却する
	/// </summary>
	/// <returns> 緯度 </returns> */
    public double getLat()
    {
        // lat and lng are stored without range checks, and both are 0.0 until set.
        return lat;
    }

    /** <summary>
	/// 経度 を返却する
	/// </summary>
	/// <returns> 経度 </returns> */
    public double getLng()
    {
        return lng;
    }

    /** <summary>
	/// 標高 を返却する
	/// </summary>
	/// <returns> 標高 </returns> */
    public int getElevation()
    {
        // elevation is an int, so it holds only whole units.
        return elevation;
    }

    /** <summary>
	/// 操作区分 を返却する
	/// </summary>
	/// <returns> 操作区分 </returns> */
    public String getOperationDiv()
    {
        return operationDiv;
    }

    /** <summary>
	/// マーケット区分 を返却する
	/// </summary>
	/// <returns> マーケット区分 </returns> */
    public int getMarketDiv()
    {
        return marketDiv;
    }

    /** <summary>
	/// 解析ID を設定する
	/// </summary>
	/// <param name="value"> 解析ID </param> */
    public void setAnalizeId(int value)
    {
        analizeId = value;
    }

    /** <summary>
	/// 端末識別子 を設定する
	/// </summary>
	/// <param name="value"> 端末識別子 </param> */
    public void setTerminal(String value)
    {
        terminal = value;
    }

    /** <summary>
	/// アクション識別キー を設定する
	/// </summary>
	/// <param name="value"> アクション識別キー </param> */
    public void setActionIdentifyKey(String value)
    {
        actionIdentifyKey = value;
    }

    /** <summary>
	/// 解析日時 を設定する
	/// </summary>
	/// <param name="value"> 解析日時 </param> */
    public void setAnalizeDate(DateTime value)
    {
        // The value is stored as passed, and its DateTimeKind is kept.
        analizeDate = value;
    }

    /** <summary>
	/// サービス区分 を設定する
	/// </summary>
	/// <param name="value"> サービス区分 </param> */
    public void setServiceDiv(int value)
    {
        serviceDiv = value;
    }

    /** <summary>
	/// サービスID を設定する
	/// </summary>
	/// <param name="value"> サービスID </param> */
    public void setServiceId(int value)
    {
        serviceId = value;
    }

    /** <summary>
	/// コンテンツID を設定する
	/// </summary>
	/// <param name="value"> コンテンツID </param> */
    public void setContentsId(int value)
    {
        contentsId = value;
    }

    /** <summary>
	/// 緯度 を設定する
	/// </summary>
	/// <param name="value"> 緯度 </param> */
    public void setLat(double value)
    {
        // No check limits latitude to any range. The value is stored as given.
        lat = value;
    }

    /** <summary>
	/// 経度 を設定する
	/// </summary>
	/// <param name="value"> 経度 </param> */
    public void setLng(double value)
    {
        lng = value;
    }

    /** <summary>
	/// 標高 を設定する
	/// </summary>
	/// <param name="value"> 標高 </param> */
    public void setElevation(int value)
    {
        elevation = value;
    }

    /** <summary>
	/// 操作区分 を設定する
	/// </summary>
	/// <param name="value"> 操作区分 </param> */
    public void setOperationDiv(String value)
    {
        operationDiv = value;
    }

    /** <summary>
	/// マーケット区分 を設定する
	/// </summary>
	/// <param name="value"> マーケット区分 </param> */
    public void setMarketDiv(int value)
    {
        marketDiv = value;
    }

}
