using System;

// エアタグDB
// 個人情報取扱い同意情報Tableクラス
public class DbAgreementPrivacyPolicy
{

    //バージョンID
    public int versionId;
    //バージョン更新日時
    public DateTime versionUpdateDate;
    //同意区分
    public int agreeDiv;

    /// <summary>
    /// Get method of versionId
    /// </summary>
    /// <returns>versionId</returns>
    public int getVersionId()
    {
        return this.versionId;
    }

    /// <summary>
    /// Get method of versionUpdateDate
    /// </summary>
    /// <returns>versionUpdateDate</returns>
    public DateTime getVersionUpdateDate()
    {
        return this.versionUpdateDate;
    }

    /// <summary>
    /// Get method of agreeDiv
    /// </summary>
    /// <returns>agreeDiv</returns>
    public int getAgreeDiv()
    {
        return this.agreeDiv;
    }

    /// <summary>
    /// Set method of versionId
    /// </summary>
    /// <param name="value">versionId Value to set</param>
    public void setVersionId(int value)
    {
        this.versionId = value;
    }

    /// <summary>
    /// Set method of versionUpdateDate
    /// </summary>
    /// <param name="value">versionUpdateDate Value to set</param>
    public void setVersionUpdateDate(DateTime value)
    {
        this.versionUpdateDate = value;
    }

    /// <summary>
    /// Set method of agreeDiv
    /// </summary>
    /// <param name="value">agreeDiv Value to set</param>
    public void setAgreeDiv(int value)
    {
        this.agreeDiv = value;
    }
}
