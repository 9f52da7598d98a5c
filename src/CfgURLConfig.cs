/*
 * Finds the URL for a version string among the loaded entries, comparing case-insensitively; if
 * none matches it logs an error and returns the first entry's URL, and returns null when no
 * entries exist.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 配置文件的URL地址
/// </summary>
public class CfgURLConfig : GameData<CfgURLConfig> {
    // 版本号
    public string version { get; protected set; }
    // 地址
    public string url { get; protected set; }

    /// <summary>
    /// 获取配置文件的地址
    /// </summary>
    public static string GetCfgURL(string version)
    {
        foreach (KeyValuePair<int, CfgURLConfig> kvp in dataMap)
        {
            if (string.Compare(version, kvp.Value.version, true) == 0)
            {
                return kvp.Value.url;
            }
        }

        // 默认取第一项
        if (dataMap.Count > 0)
        {
            string err = string.Format("CfgURLConfig.GetCfgURL:匹配版本{0}失败，默认返回第一个服务器配置项", version);
            Debug.LogError(err);

            // Returns on the first pass, so only the first enumerated entry is used.
            foreach (KeyValuePair<int, CfgURLConfig> kvp in dataMap)
            {
                return kvp.Value.url;
            }

        }
        return null;
    }
}
