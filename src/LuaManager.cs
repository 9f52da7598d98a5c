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
        DelegateFactory.Init();
        // Configs no wrap can load from Lua; Main.lua loads the others.
        ServerConfig.Load(ServerConfig.fileName);
        CfgURLConfig.Load("Config/CfgURLConfig.xml");
        SystemConfig.Load(SystemConfig.fileName);
        YoMobConfig.Load(YoMobConfig.fileName);
        lua = new LuaState();
        LuaBinder.Bind(lua);
        // The start object holds the object pool, as the first scene would.
        gameObject.AddComponent<GameObjectPool>();
        // And the network checks, so reachability and pause handling outlive scene loads.
        gameObject.AddComponent<NetworkHelper>();
        lua.DoFile(Path.Combine(Application.dataPath, "Lua/Main.lua"));
    }

    void Update() {
        NetManager.Dispatch();
        ThreadCommunicationEventServer.RunActions();
    }

    /// <summary>Hands a received packet to Main.lua's OnSocketMsg(netManager, buffer).</summary>
    public static void DispatchSocketMsg(NetManager netManager, TCP_Buffer buffer) {
        using (LuaFunction onSocketMsg = Instance.lua.GetFunction("OnSocketMsg")) {
            onSocketMsg.Call(netManager, buffer);
        }
    }
}
