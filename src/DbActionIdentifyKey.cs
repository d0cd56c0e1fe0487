using System;

// エアタグDB
// Action識別Tableクラス
public class DbActionIdentifyKey
{

    //識別キー
    public string identifyKey;
    //入力日時
    public DateTime insertDate;

    /// <summary>
    /// Get method of identifyKey
    /// </summary>
    /// <returns>identifyKey</returns>
    public string getIdentifyKey()
    {
        return this.identifyKey;
    }

    /// <summary>
    /// Get method of insertDate
    /// </summary>
    /// <returns>insertDate</returns>
    public DateTime getInsertDate()
    {
        return this.insertDate;
    }

    /// <summary>
    /// Set method of identifyKey
    /// </summary>
    /// <param name="value">identifyKey Value to set</param>
    public void setIdentifyKey(string value)
    {
        this.identifyKey = value;
    }

    /// <summary>
    /// Set method of insertDate
    /// </summary>
    /// <param name="value">insertDate Value to set</param>
    public void setInsertDate(DateTime value)
    {
        this.insertDate = value;
    }
}
