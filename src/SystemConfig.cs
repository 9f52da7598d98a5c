/// <summary>
/// The game's switches, one row with id 0.
/// </summary>
public class SystemConfig : GameData<SystemConfig>
{
    /// <summary>
    /// Path of the XML table the SystemConfig rows belong to; it is readonly, unlike YoMobConfig's
    /// settable fileName.
    /// </summary>
    public static readonly string fileName = "Config/SystemConfig.xml";

    public static SystemConfig Instance
    {
        // Every read looks up the row with id 0 again, so the table must define that row.
        get { return dataMap[0]; }
    }

    public bool IsUseAssetBundle { get; set; }
    public bool IsLuaUseZip { get; set; }
    public bool IsEncryptLuaCode { get; set; }
    public bool IsUseLuaBytecode { get; set; }
    public bool IsAutoUpdate { get; set; }
    public bool IsEncryptConfigFile { get; set; }
    public bool IsShowLog { get; set; }
    public bool CanLoginManual { get; set; }
    public bool IsOpenHeartBeatCheck { get; set; }
}
