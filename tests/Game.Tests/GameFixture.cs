using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in and the singletons are process-wide, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the host does and runs Lua through LuaManager's own binding.</summary>
public static class GameFixture {
    public static LuaManager Start() {
        PlayerLoop.Reset();
        new GameObject("LuaManager").AddComponent<LuaManager>();
        return LuaManager.Instance;
    }

    public static object[] Lua(string chunk) {
        return LuaManager.Instance.lua.DoString(chunk);
    }

    public static object Lua1(string chunk) {
        return Lua(chunk).FirstOrDefault();
    }
}
