/*
 * Carries one news row between DbNewsDaoImpl and its callers: an id, a kind number, title and note
 * text, a start and end DateTime, and an already-read number. Each value is a public field with a
 * get/set pair that only reads or assigns it, with no checks. A new instance holds 0, null or
 * DateTime.MinValue until its values are set.
 */
using System;


/// <summary>
/// news Dto
/// </summary>
public class DbNews
{
    public int newsId;
    public int newsKindDiv;
    public string newsTitle;
    public string newsNote;
    public DateTime newsStartDate;
    public DateTime newsEndDate;
    public int alreadyReadDiv;

    public DbNews()
    {
    }


    public int getNewsId()
    {
        return newsId;
    }

    public int getNewsKindDiv()
    {
        return newsKindDiv;
    }

    public string getNewsTitle()
    {
        return newsTitle;
    }

    public string getNewsNote()
    {
        return newsNote;
    }

    public DateTime getNewsStartDate()
    {
        return newsStartDate;
    }

    public DateTime getNewsEndDate()
    {
        return newsEndDate;
    }

    public int getAlreadyReadDiv()
    {
        return alreadyReadDiv;
    }

    public void setNewsId(int value)
    {
        newsId = value;
    }

    public void setNewsKindDiv(int value)
    {
        newsKindDiv = value;
    }

    public void setNewsTitle(string value)
    {
        newsTitle = value;
    }

    public void setNewsNote(string value)
    {
        newsNote = value;
    }

    public void setNewsStartDate(DateTime value)
    {
        newsStartDate = value;
    }

    public void setNewsEndDate(DateTime value)
    {
        newsEndDate = value;
    }

    public void setAlreadyReadDiv(int value)
    {
        alreadyReadDiv = value;
    }
}
