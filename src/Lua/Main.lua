-- The game's entry, run by LuaManager once every wrap is bound. Each part adds the lines that
-- set it going.
-- Config tables (LuaManager has loaded ServerConfig, CfgURLConfig, SystemConfig and YoMobConfig).
LocalizationConfig.Load(LocalizationConfig.fileName)
GameData_LanguageConfig.Load("Config/LanguageConfig.xml")
print("[Main] started on " .. UnityEngine.SystemInfo.operatingSystem)

-- The first scene; once it is in, the effect pool is filled and one effect plays for a second,
-- then goes back to the pool by itself.
ScenesManager.Instance:LoadSceneAsync("Main", function()
    local pool = GameObjectPool.Instance
    pool:Init("Effect", 3)
    pool:New("Effect", 1)
    print("[Main] scene Main loaded, effect pool ready")
end)
