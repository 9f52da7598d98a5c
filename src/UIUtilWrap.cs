/*
 * Exposes the static UIUtil helpers to Lua scripts through ToLua. Register declares a Lua class
 * bound to UIUtil and maps each Lua name to a static callback here. Each callback reads its
 * arguments from the Lua stack, checks their count and types, forwards them to the matching UIUtil
 * method, and returns how many values it pushed. A wrong argument count raises a Lua error through
 * luaL_throw, and a managed exception is turned into a Lua error by toluaL_exception. Register
 * must run on a LuaState before Lua code can call these names.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

/// <summary>
/// 用于从Lua调用
/// </summary>
public class UIUtilWrap
{
    public static void Register(LuaState L)
    {
        // BeginClass and EndClass bracket the registrations, so each RegFunction between them is
        // attached to the UIUtil class with System.Object as its base type.
        L.BeginClass(typeof(UIUtil), typeof(System.Object), null);
        L.RegFunction("SetActive", SetActive);        
        L.RegFunction("SetAlpha", SetAlpha);
        L.RegFunction("DoAlpha", DoAlpha);
        L.RegFunction("SetColor", SetColor);
        L.RegFunction("DoColor", DoColor);
        L.RegFunction("GetTrans", GetTrans);
        L.RegFunction("New", _CreateUIUtil);
        // Lets tostring in Lua describe a UIUtil instance through ToLua's generic converter.
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the method as a callback that native Lua code can invoke, which
    /// platforms compiled ahead of time need.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUIUtil(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only a call with no arguments constructs an object; New(x) with any argument falls
            // through to the error, and 1 is returned because the new object is pushed.
            if (count == 0)
            {
                UIUtil obj = new UIUtil();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UIUtil.New");
        }
        catch (Exception e)
        {
            // Converts the managed exception into a Lua error so it does not cross back into
            // native code.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetActive(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The overload is chosen by stack size: SetActive(t, true) is forwarded as
            // SetActive(t, true, false). Returning 0 tells Lua nothing was pushed.
            if (count == 2)
            {
                Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
                UIUtil.SetActive(arg0, arg1, false);
                return 0;
            }
            else if (count == 3)
            {
                Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
                bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
                UIUtil.SetActive(arg0, arg1, arg2);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UIUtil.SetActive");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }    

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetAlpha(IntPtr L)
    {
        try
        {
            // Raises a Lua error unless exactly two arguments were passed.
            ToLua.CheckArgsCount(L, 2);
           
            Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
            // Lua numbers arrive as doubles and are narrowed to float here.
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            UIUtil.SetAlpha(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DoAlpha(IntPtr L)
    {
        try
        {
            // Exactly three arguments: the target and two numbers, passed on in the same order.
            ToLua.CheckArgsCount(L, 3);
            Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
            UIUtil.DoAlpha(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetColor(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
                // Reads the Lua value at index 2 as a UnityEngine Color.
                Color arg1 = ToLua.ToColor(L, 2);
                UIUtil.SetColor(arg0, arg1);
                return 0;
            }
            else if (count == 3)
            {
                Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
                Color arg1 = ToLua.ToColor(L, 2);
                // The third argument must be a List<Transform> object; CheckObject raises a Lua
                // error for any other type.
                List<Transform> arg2 = (List<Transform>)ToLua.CheckObject(L, 3, typeof(List<Transform>));
                UIUtil.SetColor(arg0, arg1, arg2);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UIUtil.SetColor");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DoColor(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Three arguments call DoColor without a list, for example DoColor(t, c, 0.5); four
            // also pass a List<Transform>.
            if (count == 3)
            {
                Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
                Color arg1 = ToLua.ToColor(L, 2);
                float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
                UIUtil.DoColor(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4)
            {
                Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
                Color arg1 = ToLua.ToColor(L, 2);
                float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
                List<Transform> arg3 = (List<Transform>)ToLua.CheckObject(L, 4, typeof(List<Transform>));
                UIUtil.DoColor(arg0, arg1, arg2, arg3);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UIUtil.DoColor");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTrans(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
           
            Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
            string arg1 = ToLua.CheckString(L, 2);
            Transform o = UIUtil.GetTrans(arg0, arg1);
            // The cast selects the push path for Unity objects, and 1 is returned for the single
            // result.
            ToLua.Push(L, (UnityEngine.Object)o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
