/*
 * Bundles the lists and three integer values of one service download into a single object that
 * callers fill and read through plain properties. There are eighteen list fields and three int
 * fields: three service lists, eight image-contents lists and seven airtag-contents lists. Every
 * property stores and returns its field directly, with no copying, validation or cross-check
 * between lists, so keeping related lists consistent is up to the caller. The constructor sets
 * nothing, so the lists start as null and the ints as 0.
 */
using System.Collections.Generic;

/******************************************************************
  CancelTimerのサービス情報ダウンロードパラメータクラス
 ******************************************************************/
public class DtoServiceInfomationDownload
{

  /// <summary>
  /// Service-level lists; each stays null until assigned, and callers must tell that apart from an
  /// empty list.
  /// </summary>
  private List<DbServiceGroup> serviceGroupList;
  private List<DbService> serviceList;
  private List<DbServiceGetUrl> serviceGetUrlList;
  /// <summary>
  /// Image-contents lists; the release list here has no airtag counterpart, so code that walks both
  /// groups side by side must handle that extra list.
  /// </summary>
  private List<DbImageContentsGroup> imageContentsGroupList;
  private List<DbImageContents> imageContentsList;
  private List<DbImageContentsLimitArea> imageContentsLimitAreaList;
  private List<DbImageContentsSceneMedia> imageContentsSceneMediaList;
  private List<DbImageContentsDisplayAction> imageContentsDisplayActionList;
  private List<DbImageContentsInfomationAction> imageContentsInfomationActionList;
  private List<DbImageContentsSceneMediaAnimation> imageContentsSceneMediaAnimationList;
  private List<DbImageContentsRelease> imageContentsReleaseList;
  /// <summary>
  /// Airtag-contents lists, seven in all, with the same names as the image group except for the
  /// release list.
  /// </summary>
  private List<DbAirtagContentsGroup> airtagContentsGroupList;
  private List<DbAirtagContents> airtagContentsList;
  private List<DbAirtagContentsLimitArea> airtagContentsLimitAreaList;
  private List<DbAirtagContentsSceneMedia> airtagContentsSceneMediaList;
  private List<DbAirtagContentsDisplayAction> airtagContentsDisplayActionList;
  private List<DbAirtagContentsInfomationAction> airtagContentsInfomationActionList;
  private List<DbAirtagContentsSceneMediaAnimation> airtagContentsSceneMediaAnimationList;

  /// <summary>
  /// These three default to 0, so an unset value cannot be told apart from an explicit 0.
  /// </summary>
  private int existServiceDiv;
  private int serviceId;
  private int serviceDiv;

  public DtoServiceInfomationDownload()
  {
  }

  /// <summary>
  /// The setter keeps the caller's own list, so items that caller adds later also appear through
  /// this getter.
  /// </summary>
  public List<DbServiceGroup> ServiceGroupList
  {
    get
    {
      return serviceGroupList;
    }

    set
    {
      serviceGroupList = value;
    }
  }

  public List<DbService> ServiceList
  {
    get
    {
      return serviceList;
    }

    set
    {
      serviceList = value;
    }
  }

  public List<DbServiceGetUrl> ServiceGetUrlList
  {
    get
    {
      return serviceGetUrlList;
    }

    set
    {
      serviceGetUrlList = value;
    }
  }

  /// <summary>
  /// Assigning a new list replaces the reference; anyone holding the old list keeps seeing the old
  /// items.
  /// </summary>
  public List<DbImageContentsGroup> ImageContentsGroupList
  {
    get
    {
      return imageContentsGroupList;
    }

    set
    {
      imageContentsGroupList = value;
    }
  }

  public List<DbImageContents> ImageContentsList
  {
    get
    {
      return imageContentsList;
    }

    set
    {
      imageContentsList = value;
    }
  }

  public List<DbImageContentsLimitArea> ImageContentsLimitAreaList
  {
    get
    {
      return imageContentsLimitAreaList;
    }

    set
    {
      imageContentsLimitAreaList = value;
    }
  }

  public List<DbImageContentsSceneMedia> ImageContentsSceneMediaList
  {
    get
    {
      return imageContentsSceneMediaList;
    }

    set
    {
      imageContentsSceneMediaList = value;
    }
  }

  public List<DbImageContentsDisplayAction> ImageContentsDisplayActionList
  {
    get
    {
      return imageContentsDisplayActionList;
    }

    set
    {
      imageContentsDisplayActionList = value;
    }
  }

  public List<DbImageContentsInfomationAction> ImageContentsInfomationActionList
  {
    get
    {
      return imageContentsInfomationActionList;
    }

    set
    {
      imageContentsInfomationActionList = value;
    }
  }

  public List<DbImageContentsSceneMediaAnimation> ImageContentsSceneMediaAnimationList
  {
    get
    {
      return imageContentsSceneMediaAnimationList;
    }

    set
    {
      imageContentsSceneMediaAnimationList = value;
    }
  }

  /// <summary>
  /// Only the image group has a release list, and nothing here links it to the other image lists.
  /// </summary>
  public List<DbImageContentsRelease> ImageContentsReleaseList
  {
    get
    {
      return imageContentsReleaseList;
    }

    set
    {
      imageContentsReleaseList = value;
    }
  }

  /// <summary>
  /// Setting null is accepted and puts the property back in its unset state.
  /// </summary>
  public List<DbAirtagContentsGroup> AirtagContentsGroupList
  {
    get
    {
      return airtagContentsGroupList;
    }

    set
    {
      airtagContentsGroupList = value;
    }
  }

  public List<DbAirtagContents> AirtagContentsList
  {
    get
    {
      return airtagContentsList;
    }

    set
    {
      airtagContentsList = value;
    }
  }

  public List<DbAirtagContentsLimitArea> AirtagContentsLimitAreaList
  {
    get
    {
      return airtagContentsLimitAreaList;
    }

    set
    {
      airtagContentsLimitAreaList = value;
    }
  }

  public List<DbAirtagContentsSceneMedia> AirtagContentsSceneMediaList
  {
    get
    {
      return airtagContentsSceneMediaList;
    }

    set
    {
      airtagContentsSceneMediaList = value;
    }
  }

  public List<DbAirtagContentsDisplayAction> AirtagContentsDisplayActionList
  {
    get
    {
      return airtagContentsDisplayActionList;
    }

    set
    {
      airtagContentsDisplayActionList = value;
    }
  }

  public List<DbAirtagContentsInfomationAction> AirtagContentsInfomationActionList
  {
    get
    {
      return airtagContentsInfomationActionList;
    }

    set
    {
      airtagContentsInfomationActionList = value;
    }
  }

  public List<DbAirtagContentsSceneMediaAnimation> AirtagContentsSceneMediaAnimationList
  {
    get
    {
      return airtagContentsSceneMediaAnimationList;
    }

    set
    {
      airtagContentsSceneMediaAnimationList = value;
    }
  }

  /// <summary>
  /// The accessors copy the int in and out, so unlike the lists no state is shared with the caller.
  /// </summary>
  public int ExistServiceDiv
  {
    get
    {
      return existServiceDiv;
    }

    set
    {
      existServiceDiv = value;
    }
  }
  public int ServiceId
  {
    get
    {
      return serviceId;
    }

    set
    {
      serviceId = value;
    }
  }

  /// <summary>
  /// Stored independently of ServiceId; nothing here checks that the two fit together.
  /// </summary>
  public int ServiceDiv
  {
    get
    {
      return serviceDiv;
    }

    set
    {
      serviceDiv = value;
    }
  }

}
