-- The game's entry, run by LuaManager once every wrap is bound. Each part adds the lines that
-- set it going.
print("[Main] started on " .. UnityEngine.SystemInfo.operatingSystem)
