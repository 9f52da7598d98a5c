/*
 * Exposes GameObjectPool to Lua. Each registered function reads self and its arguments from the
 * Lua stack, calls the pool and pushes any result, and turns every C# exception into a Lua error.
 * Init and New choose their overload by counting the arguments, while Recycle and Release demand
 * an exact count. Instance is a getter that is read again on each access.
 */
using System;
using LuaInterface;
using UnityEngine;

public class GameObjectPoolWrap
{
    /// <summary>
    /// Instance is registered with a getter and no setter, and MonoBehaviour is given as the base
    /// class.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(GameObjectPool), typeof(MonoBehaviour), null);
        L.RegFunction("Init", Init);
        L.RegFunction("New", New);
        L.RegFunction("Recycle", Recycle);
        L.RegFunction("Release", Release);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets this static method be handed to native Lua as a LuaCSFunction under
    /// ahead-of-time builds. The int it returns is the number of values pushed for Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            // The count includes self at index 1, so pool:Init(name) gives 2. pool.Init(name),
            // called with a dot, gives 1 and ends at the throw below.
            int count = LuaDLL.lua_gettop(L);

            // Without a size the pool holds the default maxSize.
            if (count == 2)
            {
                GameObjectPool obj = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                obj.Init(arg0);
                return 0;
            }
            else if (count == 3)
            {
                GameObjectPool obj = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // luaL_checknumber returns a double, and the cast truncates toward zero, so a size
                // of 10.9 becomes 10.
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                obj.Init(arg0, arg1);
                return 0;
            }
            // Reached for any count other than 2 or 3. Returning through luaL_throw raises the
            // error in Lua.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: GameObjectPool.Init");
        }
        catch (Exception e)
        {
            // Converts the C# exception, for example a wrong-typed self from CheckObject, into a
            // Lua error, so it does not escape into native code.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int New(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Without a lifetime the object stays out until recycled.
            if (count == 2)
            {
                GameObjectPool obj = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // The returned GameObject is pushed, and the 1 tells Lua that one result was
                // returned.
                GameObject o = obj.New(arg0);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 3)
            {
                GameObjectPool obj = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // The lifetime is narrowed from the Lua double to a float.
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                GameObject o = obj.New(arg0, arg1);
                ToLua.Push(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: GameObjectPool.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Recycle(IntPtr L)
    {
        try
        {
            // Exactly self, a pool name and the object. Any other count raises a Lua error before
            // the pool is touched.
            ToLua.CheckArgsCount(L, 3);
            GameObjectPool obj = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            GameObject arg1 = (GameObject)ToLua.CheckObject<GameObject>(L, 3);
            obj.Recycle(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Release(IntPtr L)
    {
        try
        {
            // Exactly self and a pool name.
            ToLua.CheckArgsCount(L, 2);
            GameObjectPool obj = (GameObjectPool)ToLua.CheckObject<GameObjectPool>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.Release(arg0);
            return 0;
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
            // Runs on every read of Instance, so Lua sees whatever instance exists at that moment.
            ToLua.Push(L, GameObjectPool.Instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
