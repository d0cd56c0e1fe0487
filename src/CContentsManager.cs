using UnityEngine;

/// <summary>
/// コンテンツデータの管理クラス
/// </summary>
public class CContentsManager
{
    /// <summary>
    /// 文字列置換えキー
    /// </summary>
    const string G_G_KEY_STR = "$ID";

    /// <summary>
    /// パスデータ
    /// 例：image_contents_group/$ID/sensing/
    /// </summary>
    string G_PATH_IMAGE_CONTENTS_GROUP_SENSING = "image_contents_group/$ID/sensing/";

    /// <summary>
    /// パスデータ
    /// 例：image_contents_group/$ID/
    /// </summary>
    string G_PATH_IMAGE_CONTENS_GROUP_SNAPSHOT_PICTURE_INSERT_IMAGE = "image_contents_group/$ID/";

    /// <summary>
    /// パスデータ
    /// 例：image_contents_group/$ID/
    /// </summary>
    string G_PATH_IMAGE_CONTENS_GROUP_ICON = "image_contents_group/$ID/";

    /// <summary>
    /// コンストラクター
    /// </summary>
    public CContentsManager()
    {
        if (null == g_GUIExtension_Path)
        {
            g_GUIExtension_Path = new GUIExtension_Path();
        }

        if (null == g_GUIExtension_File)
        {
            g_GUIExtension_File = new GUIExtension_File();
        }
    }

    /// <summary>
    /// センシングパスを取得する
    /// </summary>
    /// <param name="groupId"></param>
    /// <returns></returns>
    public string getPathImageContentsGroupSensing(int groupId)
    {
        string str = groupId.ToString();
        // Replace swaps every "$ID" in the template; groupId 12 gives
        // "image_contents_group/12/sensing/", and -5 gives "image_contents_group/-5/sensing/".
        string path = G_PATH_IMAGE_CONTENTS_GROUP_SENSING.Replace(G_G_KEY_STR, str);
        return path;
    }

    /// <summary>
    /// スナップ写真差し込みパスを取得する
    /// </summary>
    /// <param name="groupId"></param>
    /// <returns></returns>
    public string getPathImageContensGroupSnapshotPictureInsertImage(int groupId)
    {
        string str = groupId.ToString();
        // The snapshot and icon templates are the same string, so this and
        // getPathImageContensGroupIcon return the same folder for a given group.
        string path = G_PATH_IMAGE_CONTENS_GROUP_SNAPSHOT_PICTURE_INSERT_IMAGE.Replace(G_G_KEY_STR, str);
        return path;
    }


    /// <summary>
    /// アイコンパスを取得する
    /// </summary>
    /// <param name="groupId"></param>
    /// <returns></returns>
    public string getPathImageContensGroupIcon(int groupId)
    {
        string str = groupId.ToString();
        string path = G_PATH_IMAGE_CONTENS_GROUP_ICON.Replace(G_G_KEY_STR, str);
        return path;
    }


    /*ここからプロパティ行*/
    /// <summary>
    /// フォルダ操作拡張クラス
    /// </summary>
    GUIExtension_Path g_GUIExtension_Path;

    /// <summary>
    /// ファイル操作拡張クラス
    /// </summary>
    GUIExtension_File g_GUIExtension_File;
}
