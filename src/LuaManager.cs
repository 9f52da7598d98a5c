using System.IO;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The game's start: the engine wakes it, it builds the Lua state, binds every wrap and runs
/// Lua/Main.lua.
/// </summary>
public class LuaManager : SingletonMonoBehaviour<LuaManager> {
    public LuaState lua { get; private set; }

    public override void Init() {
        DontDestroyOnLoad(gameObject);
        // Configs no wrap can load from Lua; Main.lua loads the others.
        ServerConfig.Load(ServerConfig.fileName);
        CfgURLConfig.Load("Config/CfgURLConfig.xml");
        SystemConfig.Load(SystemConfig.fileName);
        YoMobConfig.Load(YoMobConfig.fileName);
        lua = new LuaState();
        LuaBinder.Bind(lua);
        // The start object holds the object pool, as the first scene would.
        gameObject.AddComponent<GameObjectPool>();
        lua.DoFile(Path.Combine(Application.dataPath, "Lua/Main.lua"));
    }
}
