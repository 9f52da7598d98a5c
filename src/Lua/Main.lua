-- The game's entry, run by LuaManager once every wrap is bound. Each part adds the lines that
-- set it going.
-- Config tables (LuaManager has loaded ServerConfig, CfgURLConfig, SystemConfig and YoMobConfig).
LocalizationConfig.Load(LocalizationConfig.fileName)
GameData_LanguageConfig.Load("Config/LanguageConfig.xml")
print("[Main] started on " .. UnityEngine.SystemInfo.operatingSystem)
