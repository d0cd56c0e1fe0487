using UnityEngine;

/// <summary>
/// 情報表示用クラス
/// </summary>
public class GUIController_Infomation : MonoBehaviour
{
}
