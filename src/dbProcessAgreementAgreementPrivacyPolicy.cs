/*
 * Holds one agreement_privacy_policy entry in memory: a version number, agreement text, privacy
 * policy text, a version update DateTime, and an agree number with the same name as the agree_div
 * column. Each field is public and also has a get/set pair that only reads or assigns it, with no
 * checks. A new instance holds 0, null or DateTime.MinValue until its values are set.
 */
using System;

/// <summary>
/// processAgreement Dto
/// </summary>
public class DbProcessAgreementAgreementPrivacyPolicy
{
    public int versionId;
    public string agreement;
    public string privacyPolicy;
    public DateTime versionUpdateDate;
    public int agreeDiv;

    public DbProcessAgreementAgreementPrivacyPolicy()
    {
    }


    public int getVersionId()
    {
        return versionId;
    }

    public string getAgreement()
    {
        return agreement;
    }

    public string getPrivacyPolicy()
    {
        return privacyPolicy;
    }

    public DateTime getVersionUpdateDate()
    {
        return versionUpdateDate;
    }

    public int getAgreeDiv()
    {
        return agreeDiv;
    }

    public void setVersionId(int value)
    {
        versionId = value;
    }

    public void setAgreement(string value)
    {
        agreement = value;
    }

    public void setPrivacyPolicy(string value)
    {
        privacyPolicy = value;
    }

    public void setVersionUpdateDate(DateTime value)
    {
        versionUpdateDate = value;
    }

    public void setAgreeDiv(int value)
    {
        agreeDiv = value;
    }
}
