/******************************************************************
  CancelTimerのARカメラ（イメージ）クラス
    サービス
 ******************************************************************/
public class NetAccessArCameraImageContents : NetAccess
{

    /// <summary>
    /// Adds no state; subclasses fill urls after the NetAccess constructor sets version_id and
    /// market_div.
    /// </summary>
    public NetAccessArCameraImageContents()
    {
    }

    public string getFormMethod()
    {
        return "GET";
    }

}
