/*
 * Holds server settings loaded as GameData, with Instance returning the entry stored under key 0
 * and exposing the config map URL and version.
 */
using System;
using UnityEngine;

/// <summary>
/// 服务器配置
/// </summary>
public class ServerConfig : GameData<ServerConfig>
{
    static bool IsInit;

    // 配置文件地址
    public static readonly string fileName = "Config/ServerConfig.xml";

    public static ServerConfig Instance
    {
        get
        {
            return dataMap[0];
        }
    }

    /// <summary>
    /// 配置文件地址
    /// </summary>
    public string CfgMapURL { get; protected set; }
    public string Version { get; protected set; }
}
