using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;

/// <summary>
/// Version update. The in-package version info ships with the game (version.txt beside the
/// program); the local one is kept at VersionInfoFilePath under persistentDataPath (the in-package
/// one until a local one is saved); the server one comes through ServerURLManager. An update
/// downloads the resources whose MD5 differs from the local version's into persistentDataPath.
/// Callbacks run on the main thread.
/// </summary>
public class VersionManager2 : Singleton<VersionManager2> {
    /// <summary>
    /// Relative to persistentDataPath (a full path also works).
    /// </summary>
    public static string VersionInfoFilePath { get; set; } = "version.txt";

    public VersionInfo2 InnerVersionInfo { get { return GetInnerVersionInfo(); } }

    static string LocalPath { get { return Path.Combine(Application.persistentDataPath, VersionInfoFilePath); } }

    public VersionInfo2 GetLocalVersionInfo() {
        return File.Exists(LocalPath) ? VersionInfo2.ParseData(File.ReadAllText(LocalPath)) : GetInnerVersionInfo();
    }

    public VersionInfo2 GetInnerVersionInfo() {
        return VersionInfo2.ParseData(File.ReadAllText(Path.Combine(Application.dataPath, "version.txt")));
    }

    /// <summary>
    /// A new package brings its own version: a local version older than it is dropped.
    /// </summary>
    public void CheckInstallationPackageVersionWithLocal() {
        if (File.Exists(LocalPath) && GetLocalVersionInfo().ProgramVersion < GetInnerVersionInfo().ProgramVersion)
            File.Delete(LocalPath);
    }

    /// <summary>
    /// True when the server lists resources that the local version lacks or has with another MD5.
    /// </summary>
    public void CheckLocalVersionInfoWithServer(Action<bool> callback) {
        GetServerVersionInfo(server => callback(server != null && ChangedRes(server).Count > 0));
    }

    public void GetServerVersionInfo(Action<VersionInfo2> callback) {
        ServerURLManager.GetVersionData(text => callback(text == null ? null : VersionInfo2.ParseData(text)));
    }

    /// <summary>
    /// Downloads the resources one after another; false at the first that fails.
    /// </summary>
    public void DownLoadRes(List<ResInfo> list, Action<bool> callback) {
        DownLoadFrom(list, 0, callback);
    }

    void DownLoadFrom(List<ResInfo> list, int index, Action<bool> callback) {
        if (index == list.Count) {
            callback(true);
            return;
        }
        DownLoadSingleResItem(list[index], ok => {
            if (ok) DownLoadFrom(list, index + 1, callback); else callback(false);
        });
    }

    /// <summary>
    /// Fetches resURL (relative to the web base URL unless a full URL) and, when its size and MD5
    /// match, writes it to persistentDataPath under resName.
    /// </summary>
    public void DownLoadSingleResItem(ResInfo res, Action<bool> callback) {
        ServerURLManager.GetBytesByUrl(ServerURLManager.GetFullURL(res.resURL), data => {
            bool ok = data != null && data.Length == res.resSize && string.Equals(Convert.ToHexString(MD5.HashData(data)), res.resMD5, StringComparison.OrdinalIgnoreCase);
            if (ok) {
                string path = Path.Combine(Application.persistentDataPath, res.resName);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, data);
            } else if (data != null) {
                Debug.LogError("VersionManager2: " + res.resName + " does not match its size or MD5");
            }
            callback(ok);
        });
    }

    public void SaveLocalVersionInfo(VersionInfo2 info) {
        File.WriteAllText(LocalPath, VersionInfo2.Serialize(info));
    }

    /// <summary>
    /// The whole update: downloads what changed and saves the server version as the local one
    /// when every download went well.
    /// </summary>
    public void UpdateGame(Action<bool> callback) {
        CheckInstallationPackageVersionWithLocal();
        GetServerVersionInfo(server => {
            if (server == null) {
                callback(false);
                return;
            }
            DownLoadRes(ChangedRes(server), ok => {
                if (ok) SaveLocalVersionInfo(server);
                callback(ok);
            });
        });
    }

    List<ResInfo> ChangedRes(VersionInfo2 server) {
        Dictionary<string, ResInfo> local = GetLocalVersionInfo().dictRes;
        List<ResInfo> list = new List<ResInfo>();
        foreach (ResInfo res in server.dictRes.Values)
            if (!local.TryGetValue(res.resName, out ResInfo old) || !string.Equals(old.resMD5, res.resMD5, StringComparison.OrdinalIgnoreCase))
                list.Add(res);
        return list;
    }
}
