using UnityEngine;

using Ionic;
using Ionic.Zip;

/// <summary>
/// バージョン管理クラス.
/// </summary>
public class CVersionManager
{
    /// <summary>
    /// バージョンＩＤ
    /// </summary>
    private int g_versionId = 1;

    /// <summary>
    /// コンストラクター
    /// </summary>
    public CVersionManager()
    {
    }

    /// <summary>
    /// バージョンＩＤプロパティ.
    /// </summary>
    public int versionId
    {
        get
        {
            // Starts at 1; the setter changes only this instance, so a newly created
            // CVersionManager always reads 1.
            return g_versionId;
        }
        set
        {
            g_versionId = value;
        }
    }
}
