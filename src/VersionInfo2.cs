using System.Collections.Generic;
using System.Text.Json;

/// <summary>
/// A version file: the program version, the app download URLs and the resources by name. Its text
/// form is JSON (ParseData and Serialize are inverses).
/// </summary>
public class VersionInfo2 {
    static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };

    public Dictionary<string, ResInfo> dictRes = new Dictionary<string, ResInfo>();
    public float ProgramVersion;
    public string ApkUrl;
    public string ApkMd5;
    public string IOSAppUrl;
    public string IOSAppStoreUrl;
    public bool IsAppleAppStore;
    public bool IsOpenAutoUpdateInAppStore;

    /// <summary>
    /// Adds the resource, or replaces the one of the same name.
    /// </summary>
    public void AddRes(ResInfo res) {
        dictRes[res.resName] = res;
    }

    public static VersionInfo2 ParseData(string text) {
        return JsonSerializer.Deserialize<VersionInfo2>(text, options);
    }

    public static string Serialize(VersionInfo2 info) {
        return JsonSerializer.Serialize(info, options);
    }

    /// <summary>
    /// The version file that lists the given resources.
    /// </summary>
    public static string SerializeInEditor(List<ResInfo> list) {
        VersionInfo2 info = new VersionInfo2();
        foreach (ResInfo res in list) info.AddRes(res);
        return Serialize(info);
    }
}
