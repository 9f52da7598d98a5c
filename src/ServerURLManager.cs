using System;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

/// <summary>
/// Fetches the game's web data over HTTP. The files lie under the web base URL that CfgURLConfig
/// gives for this version; each result is handed to the callback on the main thread, null when the
/// fetch failed.
/// </summary>
public class ServerURLManager {
    static readonly HttpClient client = new HttpClient();

    /// <summary>
    /// A file or path under the web base URL as a full URL; a full URL stays as it is.
    /// </summary>
    public static string GetFullURL(string file) {
        return new Uri(new Uri(CfgURLConfig.GetCfgURL(ServerConfig.Instance.Version)), file).ToString();
    }

    public static void GetURL(string url, Action<string> callback) { GetDataByUrl(url, callback); }
    public static void GetURLPageContent(string url, Action<string> callback) { GetDataByUrl(url, callback); }
    public static void GetNoticeData(Action<string> callback) { GetDataByUrl(GetFullURL("notice.txt"), callback); }
    public static void GetPaoMaDengData(Action<string> callback) { GetDataByUrl(GetFullURL("paomadeng.txt"), callback); }
    public static void GetContactData(Action<string> callback) { GetDataByUrl(GetFullURL("contact.txt"), callback); }
    public static void GetHelpData(Action<string> callback) { GetDataByUrl(GetFullURL("help.txt"), callback); }
    public static void GetSeverListData(Action<string> callback) { GetDataByUrl(GetFullURL("serverlist.txt"), callback); }
    public static void GetVersionData(Action<string> callback) { GetDataByUrl(GetFullURL("version.txt"), callback); }
    public static void GetGameConfigData(Action<string> callback) { GetDataByUrl(GetFullURL("gameconfig.txt"), callback); }
    public static void GetAgreementData(Action<string> callback) { GetDataByUrl(GetFullURL("agreement.txt"), callback); }

    public static void GetDataByUrl(string url, Action<string> callback) {
        Fetch(url, () => client.GetStringAsync(url), callback);
    }

    public static void GetBytesByUrl(string url, Action<byte[]> callback) {
        Fetch(url, () => client.GetByteArrayAsync(url), callback);
    }

    static void Fetch<T>(string url, Func<Task<T>> get, Action<T> callback) where T : class {
        Task.Run(get).ContinueWith(task => ThreadCommunicationEventServer.DoAction(() => {
            if (task.IsFaulted) Debug.LogError("ServerURLManager: " + url + ": " + task.Exception.GetBaseException().Message);
            callback(task.IsFaulted ? null : task.Result);
        }));
    }
}
