/*
 * Gives Lua the scene loader: LoadScene by name, LoadSceneAsync with a callback, and the shared
 * Instance. Each function reads self and its arguments from the Lua stack, calls the ScenesManager
 * and returns C# exceptions as Lua errors. LoadSceneAsync decides which C# overload to call by
 * testing the type of its third argument.
 */
using System;
using LuaInterface;

public class ScenesManagerWrap
{
    public static void Register(LuaState L)
    {
        // The base is registered as the generic singleton type rather than MonoBehaviour.
        L.BeginClass(typeof(ScenesManager), typeof(SingletonMonoBehaviour<ScenesManager>), null);
        L.RegFunction("LoadScene", LoadScene);
        L.RegFunction("LoadSceneAsync", LoadSceneAsync);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadScene(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ScenesManager obj = (ScenesManager)ToLua.CheckObject<ScenesManager>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.LoadScene(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSceneAsync(IntPtr L)
    {
        try
        {
            // The count includes self, so mgr:LoadSceneAsync(name, fn) gives 3. Any other count
            // goes straight to the throw.
            int count = LuaDLL.lua_gettop(L);

            // A Lua function (or nil) takes the LuaFunction overload, which calls it once and
            // disposes it; a C# Action takes the Action overload.
            if (count == 3 && TypeChecker.CheckTypes<ScenesManager, string, LuaFunction>(L, 1))
            {
                // These are unchecked reads because CheckTypes has already matched all three
                // types.
                ScenesManager obj = (ScenesManager)ToLua.ToObject(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                // ToVarObject gives null for a Lua nil, and that null is passed on to the
                // overload.
                LuaFunction arg1 = (LuaFunction)ToLua.ToVarObject(L, 3);
                obj.LoadSceneAsync(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<ScenesManager, string, Action>(L, 1))
            {
                ScenesManager obj = (ScenesManager)ToLua.ToObject(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                // A Lua function always matches the first branch, so this one is reached only for
                // a C# Action pushed as userdata.
                Action arg1 = (Action)ToLua.CheckDelegate<Action>(L, 3);
                obj.LoadSceneAsync(arg0, arg1);
                return 0;
            }
            // Reached on a wrong count or a third argument of any other type.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ScenesManager.LoadSceneAsync");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        try
        {
            ToLua.Push(L, ScenesManager.Instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
