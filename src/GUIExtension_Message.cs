/*
 * Static helpers that call a named method on a target through Unity's SendMessage, with or without
 * one argument; DontRequireReceiver makes a missing method a silent no-op.
 */
using UnityEngine;

public class GUIExtension_Message : MonoBehaviour{

    #region メソッド
    /// <summary>
    /// メッセージ送信アクション
    /// gameObject = 送信先のオブジェクト名
    /// method = 送信先のメソッド名
    /// </summary>
    public static void SendEvent(GameObject sendTarget, string sendMethod)
    {
        // Unity's implicit bool test also fails for a destroyed object, so such targets only log a
        // warning.
        if (sendTarget)
        {
            Debug.Log("GUIExtensions_Message :: GUI_SEND_EVENT SEND_COMPLETE" + "\n"
                 + "GUIExtensions_Message :: EVENT_METHOD=" + sendMethod);
            
            // SendMessage calls the method on every component of the target's GameObject that
            // defines it.
            sendTarget.SendMessage(sendMethod, SendMessageOptions.DontRequireReceiver);
        } else{
            Debug.LogWarning("GUIExtensions_Message :: GUI_SEND_EVENT TARGET_NULL_ERROR!!");
        }
    }
    
    /// <summary>
    /// メッセージ送信アクション（引数あり）
    /// gameObject = 送信先のオブジェクト名
    /// method = 送信先のメソッド名
    /// obj = 送信先のメソッドへ渡すオブジェクト
    /// </summary>
    public static void SendEvent(GameObject sendTarget, string sendMethod, object obj)
    {
        if (sendTarget)
        {
            Debug.Log("GUIExtensions_Message :: GUI_SEND_EVENT SEND_COMPLETE" + "\n"
                 + "GUIExtensions_Message :: EVENT_METHOD=" + sendMethod + " OBJECT=" + obj);
            sendTarget.SendMessage(sendMethod, obj, SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            Debug.LogWarning("GUIExtensions_Message :: GUI_SEND_EVENT TARGET_NULL_ERROR!!");
            // The method and argument are logged as well, so a dropped event can still be traced.
            Debug.Log("GUIExtensions_Message :: EVENT_METHOD=" + sendMethod + " OBJECT=" + obj);
        }
    }


    /// <summary>
    /// メッセージ送信アクション
    /// gameObject = 送信先のオブジェクト名
    /// method = 送信先のメソッド名
    /// </summary>
    public static void SendEvent(Component sendTarget, string sendMethod)
    {
        // The Component overloads have no null check, unlike the GameObject ones above.
        sendTarget.SendMessage(sendMethod, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// メッセージ送信アクション（引数あり）
    /// gameObject = 送信先のオブジェクト名
    /// method = 送信先のメソッド名
    /// obj = 送信先のメソッドへ渡すオブジェクト
    /// </summary>
    public static void SendEvent(Component sendTarget, string sendMethod, object obj)
    {
        sendTarget.SendMessage(sendMethod, obj, SendMessageOptions.DontRequireReceiver);
    }
    #endregion

}
