/// <summary>
/// Looks up ad ids per platform: each getter casts the YoMobPlatform to int and reads one field of
/// that row of dataMap, so Android reads row 0 and IOS row 1.
/// </summary>
public enum YoMobPlatform
{
    Android,
    IOS,
}

/// <summary>
/// Ad ids, one row per platform: the row's id is the YoMobPlatform value.
/// </summary>
public class YoMobConfig : GameData<YoMobConfig>
{
    /// <summary>
    /// Settable, unlike SystemConfig's readonly fileName, so callers may point at another table
    /// path.
    /// </summary>
    public static string fileName { get; set; } = "Config/YoMobConfig.xml";

    public string appid { get; set; }
    public string ReviveSceneID { get; set; }
    public string GiftSceneID { get; set; }
    public string StaticSceneID { get; set; }

    public static string GetAppID(YoMobPlatform platform)
    {
        return dataMap[(int)platform].appid;
    }

    public static string GetReviveSceneID(YoMobPlatform platform)
    {
        return dataMap[(int)platform].ReviveSceneID;
    }

    public static string GetGiftSceneID(YoMobPlatform platform)
    {
        return dataMap[(int)platform].GiftSceneID;
    }

    public static string GetStaticSceneID(YoMobPlatform platform)
    {
        return dataMap[(int)platform].StaticSceneID;
    }
}
