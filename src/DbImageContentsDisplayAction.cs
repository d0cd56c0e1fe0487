/// <summary>
/// 画像マーカーコンテンツ表示アクションDTO「DbImageContentsDisplayAction」クラスです。
/// </summary>
public class DbImageContentsDisplayAction
{
    /// <summary>
    /// Every field is public and also has a get/set pair. Writing the field directly and calling
    /// the setter change the same value.
    /// </summary>
    public int contentsId;
    public int contentsDetailNo;
    public int actionDiv;
    public int actionMediaSize;
    public string actionValue;
    public int labelDiv;
    /// <summary>
    /// The two text values are strings. Every other member is an int.
    /// </summary>
    public string label;
    public int positionX;
    public int positionY;
    public int width;
    public int height;
    public int alphaValue;
    public int timelineStartDiv;
    /// <summary>
    /// Unlike the DateTime dates in DbImageContents, the timeline start and end values here are
    /// plain ints.
    /// </summary>
    public int timelineStartDate;
    public int timelineEndDiv;
    public int timelineEndDate;
    public int timelineStartEffectDiv;
    public int timelineStartEffectValue;
    public int timelineEndEffectDiv;
    public int timelineEndEffectValue;
    public int timelineLoopDiv;


    /// <summary>
    /// The constructor sets nothing, so a new instance starts with every int at 0 and both strings
    /// (actionValue and label) at null until a setter or field write changes them.
    /// </summary>
    public DbImageContentsDisplayAction()
    {
    }


    /// <summary>
    /// Each getter returns its field unchanged, with no conversion or default substitution.
    /// </summary>
    public int getContentsId()
    {
        return contentsId;
    }

    public int getContentsDetailNo()
    {
        return contentsDetailNo;
    }

    public int getActionDiv()
    {
        return actionDiv;
    }

    public int getActionMediaSize()
    {
        return actionMediaSize;
    }

    public string getActionValue()
    {
        return actionValue;
    }

    public int getLabelDiv()
    {
        return labelDiv;
    }

    public string getLabel()
    {
        return label;
    }

    public int getPositionX()
    {
        return positionX;
    }

    public int getPositionY()
    {
        return positionY;
    }

    public int getWidth()
    {
        return width;
    }

    public int getHeight()
    {
        return height;
    }

    public int getAlphaValue()
    {
        return alphaValue;
    }

    public int getTimelineStartDiv()
    {
        return timelineStartDiv;
    }

    public int getTimelineStartDate()
    {
        return timelineStartDate;
    }

    public int getTimelineEndDiv()
    {
        return timelineEndDiv;
    }

    public int getTimelineEndDate()
    {
        return timelineEndDate;
    }

    public int getTimelineStartEffectDiv()
    {
        return timelineStartEffectDiv;
    }

    public int getTimelineStartEffectValue()
    {
        return timelineStartEffectValue;
    }

    public int getTimelineEndEffectDiv()
    {
        return timelineEndEffectDiv;
    }

    public int getTimelineEndEffectValue()
    {
        return timelineEndEffectValue;
    }

    public int getTimelineLoopDiv()
    {
        return timelineLoopDiv;
    }

    /// <summary>
    /// The setters store the value as given, with no range or null check. Any limits on these
    /// values must be enforced by the caller.
    /// </summary>
    public void setContentsId(int value)
    {
        contentsId = value;
    }

    public void setContentsDetailNo(int value)
    {
        contentsDetailNo = value;
    }

    public void setActionDiv(int value)
    {
        actionDiv = value;
    }

    public void setActionMediaSize(int value)
    {
        actionMediaSize = value;
    }

    public void setActionValue(string value)
    {
        actionValue = value;
    }

    public void setLabelDiv(int value)
    {
        labelDiv = value;
    }

    public void setLabel(string value)
    {
        label = value;
    }

    public void setPositionX(int value)
    {
        positionX = value;
    }

    public void setPositionY(int value)
    {
        positionY = value;
    }

    public void setWidth(int value)
    {
        width = value;
    }

    public void setHeight(int value)
    {
        height = value;
    }

    /// <summary>
    /// alphaValue takes any int. Nothing here bounds it.
    /// </summary>
    public void setAlphaValue(int value)
    {
        alphaValue = value;
    }

    public void setTimelineStartDiv(int value)
    {
        timelineStartDiv = value;
    }

    public void setTimelineStartDate(int value)
    {
        timelineStartDate = value;
    }

    public void setTimelineEndDiv(int value)
    {
        timelineEndDiv = value;
    }

    public void setTimelineEndDate(int value)
    {
        timelineEndDate = value;
    }

    public void setTimelineStartEffectDiv(int value)
    {
        timelineStartEffectDiv = value;
    }

    public void setTimelineStartEffectValue(int value)
    {
        timelineStartEffectValue = value;
    }

    public void setTimelineEndEffectDiv(int value)
    {
        timelineEndEffectDiv = value;
    }

    public void setTimelineEndEffectValue(int value)
    {
        timelineEndEffectValue = value;
    }

    /// <summary>
    /// This is the last setter. Together with the others, it covers all 21 fields, so an instance
    /// can be filled entirely through setters.
    /// </summary>
    public void setTimelineLoopDiv(int value)
    {
        timelineLoopDiv = value;
    }

}
