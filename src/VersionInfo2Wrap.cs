/*
 * Exposes the VersionInfo2 class to Lua through the ToLua binding layer. Register opens a Lua
 * class table for VersionInfo2 and binds four methods, a constructor named New, a __tostring
 * metamethod and seven read/write properties, then closes the class. Each bound callback receives
 * the Lua state pointer, reads its arguments from the Lua stack by index (the object at 1, a value
 * at 2), calls into VersionInfo2, pushes any result and returns how many values it pushed. Every
 * callback catches exceptions and turns them into Lua errors through toluaL_exception, so no
 * managed exception escapes into native Lua code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class VersionInfo2Wrap
{
	/// <summary>
	/// Each static field keeps a managed reference to a delegate handed to Lua in Register, and the
	/// null checks there create each delegate only once, so later Register calls reuse the same
	/// instances.
	/// </summary>
	private static LuaCSFunction addResFunc;
	private static LuaCSFunction parseDataFunc;
	private static LuaCSFunction serializeFunc;
	private static LuaCSFunction serializeInEditorFunc;
	private static LuaCSFunction createFunc;
	private static LuaCSFunction toStringFunc;
	private static LuaCSFunction getDictResFunc;
	private static LuaCSFunction setDictResFunc;
	private static LuaCSFunction getProgramVersionFunc;
	private static LuaCSFunction setProgramVersionFunc;
	private static LuaCSFunction getApkUrlFunc;
	private static LuaCSFunction setApkUrlFunc;
	private static LuaCSFunction getApkMd5Func;
	private static LuaCSFunction setApkMd5Func;
	private static LuaCSFunction getIOSAppUrlFunc;
	private static LuaCSFunction setIOSAppUrlFunc;
	private static LuaCSFunction getIOSAppStoreUrlFunc;
	private static LuaCSFunction setIOSAppStoreUrlFunc;
	private static LuaCSFunction getIsAppleAppStoreFunc;
	private static LuaCSFunction setIsAppleAppStoreFunc;
	private static LuaCSFunction getIsOpenAutoUpdateInAppStoreFunc;
	private static LuaCSFunction setIsOpenAutoUpdateInAppStoreFunc;

	/// <summary>
	/// The attribute marks the method as a native-callable callback, which ahead-of-time compiled
	/// platforms need in order to call it from Lua; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateVersionInfo2(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments, so VersionInfo2.New() sees 0 and builds an
			// object, while VersionInfo2.New(x) sees 1 and raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				VersionInfo2 obj = new VersionInfo2();
				// The new object is pushed as userdata and the return value 1 tells Lua one result
				// is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises the Lua error, and its return value is passed through as the
				// callback's result.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VersionInfo2.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// All RegFunction and RegVar calls must sit between BeginClass and EndClass, because they add
    /// entries to the class table that BeginClass opened.
    /// </summary>
    public static void Register(LuaState L)
	{
		// System.Object is passed as the base type and no extra metatable argument is given.
		L.BeginClass(typeof(VersionInfo2), typeof(System.Object), null);

		if (addResFunc == null) addResFunc = new LuaCSFunction(AddRes);
		L.RegFunction("AddRes", addResFunc);

		if (parseDataFunc == null) parseDataFunc = new LuaCSFunction(ParseData);
		L.RegFunction("ParseData", parseDataFunc);

		if (serializeFunc == null) serializeFunc = new LuaCSFunction(Serialize);
		L.RegFunction("Serialize", serializeFunc);

		if (serializeInEditorFunc == null) serializeInEditorFunc = new LuaCSFunction(SerializeInEditor);
		L.RegFunction("SerializeInEditor", serializeInEditorFunc);

		if (createFunc == null) createFunc = new LuaCSFunction(_CreateVersionInfo2);
		L.RegFunction("New", createFunc);

		// __tostring uses the shared ToLua.op_ToString helper, so tostring(obj) in Lua is served
		// by that helper rather than a callback in this class.
		if (toStringFunc == null) toStringFunc = new LuaCSFunction(ToLua.op_ToString);
		L.RegFunction("__tostring", toStringFunc);

		// RegVar pairs a getter and a setter: reading obj.dictRes in Lua calls get_dictRes and
		// assigning obj.dictRes = v calls set_dictRes.
		if (getDictResFunc == null) getDictResFunc = new LuaCSFunction(get_dictRes);
		if (setDictResFunc == null) setDictResFunc = new LuaCSFunction(set_dictRes);
		L.RegVar("dictRes", getDictResFunc, setDictResFunc);

		if (getProgramVersionFunc == null) getProgramVersionFunc = new LuaCSFunction(get_ProgramVersion);
		if (setProgramVersionFunc == null) setProgramVersionFunc = new LuaCSFunction(set_ProgramVersion);
		L.RegVar("ProgramVersion", getProgramVersionFunc, setProgramVersionFunc);

		if (getApkUrlFunc == null) getApkUrlFunc = new LuaCSFunction(get_ApkUrl);
		if (setApkUrlFunc == null) setApkUrlFunc = new LuaCSFunction(set_ApkUrl);
		L.RegVar("ApkUrl", getApkUrlFunc, setApkUrlFunc);

		if (getApkMd5Func == null) getApkMd5Func = new LuaCSFunction(get_ApkMd5);
		if (setApkMd5Func == null) setApkMd5Func = new LuaCSFunction(set_ApkMd5);
		L.RegVar("ApkMd5", getApkMd5Func, setApkMd5Func);

		if (getIOSAppUrlFunc == null) getIOSAppUrlFunc = new LuaCSFunction(get_IOSAppUrl);
		if (setIOSAppUrlFunc == null) setIOSAppUrlFunc = new LuaCSFunction(set_IOSAppUrl);
		L.RegVar("IOSAppUrl", getIOSAppUrlFunc, setIOSAppUrlFunc);

		if (getIOSAppStoreUrlFunc == null) getIOSAppStoreUrlFunc = new LuaCSFunction(get_IOSAppStoreUrl);
		if (setIOSAppStoreUrlFunc == null) setIOSAppStoreUrlFunc = new LuaCSFunction(set_IOSAppStoreUrl);
		L.RegVar("IOSAppStoreUrl", getIOSAppStoreUrlFunc, setIOSAppStoreUrlFunc);

		if (getIsAppleAppStoreFunc == null) getIsAppleAppStoreFunc = new LuaCSFunction(get_IsAppleAppStore);
		if (setIsAppleAppStoreFunc == null) setIsAppleAppStoreFunc = new LuaCSFunction(set_IsAppleAppStore);
		L.RegVar("IsAppleAppStore", getIsAppleAppStoreFunc, setIsAppleAppStoreFunc);

		if (getIsOpenAutoUpdateInAppStoreFunc == null) getIsOpenAutoUpdateInAppStoreFunc = new LuaCSFunction(get_IsOpenAutoUpdateInAppStore);
		if (setIsOpenAutoUpdateInAppStoreFunc == null) setIsOpenAutoUpdateInAppStoreFunc = new LuaCSFunction(set_IsOpenAutoUpdateInAppStore);
		L.RegVar("IsOpenAutoUpdateInAppStore", getIsOpenAutoUpdateInAppStoreFunc, setIsOpenAutoUpdateInAppStoreFunc);
		L.EndClass();
	}

    /// <summary>
    /// Expects exactly two arguments: the VersionInfo2 at index 1 (as supplied by obj:AddRes(res)
    /// colon syntax) and a ResInfo at index 2. It pushes nothing and returns 0.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VersionInfo2 obj = (VersionInfo2)ToLua.CheckObject<VersionInfo2>(L, 1);
			ResInfo arg0 = (ResInfo)ToLua.CheckObject<ResInfo>(L, 2);
			obj.AddRes(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Wraps a static method, so it takes no self. The one argument must be a string, and the
    /// parsed VersionInfo2 is pushed as the single result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ParseData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			VersionInfo2 o = VersionInfo2.ParseData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Wraps a static method that takes the object itself, so both VersionInfo2.Serialize(obj) and
    /// obj:Serialize() put the object at index 1. The resulting string is pushed as one value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Serialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VersionInfo2 obj = (VersionInfo2)ToLua.CheckObject<VersionInfo2>(L, 1);
			string o = VersionInfo2.Serialize(obj);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// The single argument is checked against List&lt;ResInfo&gt; and converted before it is passed
    /// to the static SerializeInEditor, whose string result is returned to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SerializeInEditor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			List<ResInfo> arg0 = (List<ResInfo>)ToLua.CheckObject(L, 1, typeof(List<ResInfo>));
			string o = VersionInfo2.SerializeInEditor(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// The getters read the target with ToObject instead of a checked call. o is declared before
    /// the try block so the catch can pass whatever was read, possibly null, to toluaL_exception
    /// along with the nil-index message.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_dictRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			Dictionary<string, ResInfo> ret = obj.dictRes;
			// The dictionary is pushed with PushSealed and handed to Lua as an object.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dictRes on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ProgramVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			// The float widens to a Lua number when it is pushed, so a stored 1.1f reads back in
			// Lua as about 1.10000002.
			float ret = obj.ProgramVersion;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProgramVersion on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ApkUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			string ret = obj.ApkUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ApkUrl on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ApkMd5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			string ret = obj.ApkMd5;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ApkMd5 on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IOSAppUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			string ret = obj.IOSAppUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IOSAppUrl on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IOSAppStoreUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			string ret = obj.IOSAppStoreUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IOSAppStoreUrl on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsAppleAppStore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			bool ret = obj.IsAppleAppStore;
			// The bool is pushed as a native Lua boolean, not as userdata.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAppleAppStore on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsOpenAutoUpdateInAppStore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			bool ret = obj.IsOpenAutoUpdateInAppStore;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenAutoUpdateInAppStore on a nil value");
		}
	}

    /// <summary>
    /// The setters read the object at index 1 and the new value at index 2. They push nothing, so
    /// they return 0.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_dictRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			// The value must pass a check against Dictionary<string, ResInfo>, and it replaces the
			// whole dictionary on the object instead of merging entries.
			Dictionary<string, ResInfo> arg0 = (Dictionary<string, ResInfo>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, ResInfo>));
			obj.dictRes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dictRes on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ProgramVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			// luaL_checknumber returns a double, and the cast narrows it to float, so assigning
			// 0.1 from Lua stores 0.1f, which reads back as about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ProgramVersion = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProgramVersion on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ApkUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			// CheckString validates index 2 as a string before the assignment, so a failed check
			// raises an error and leaves ApkUrl unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ApkUrl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ApkUrl on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ApkMd5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			// A non-string value at index 2 makes CheckString fail before ApkMd5 is assigned, and
			// the failure is reported through the catch below.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ApkMd5 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ApkMd5 on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IOSAppUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			// A non-string value at index 2 fails here, before IOSAppUrl is assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.IOSAppUrl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IOSAppUrl on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IOSAppStoreUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			// As with the other string setters, index 2 is checked before IOSAppStoreUrl is
			// assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.IOSAppStoreUrl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IOSAppStoreUrl on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsAppleAppStore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			// luaL_checkboolean requires an actual boolean at index 2, so assigning a number such
			// as 1 does not pass the check the way Lua truthiness would.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsAppleAppStore = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAppleAppStore on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsOpenAutoUpdateInAppStore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VersionInfo2 obj = (VersionInfo2)o;
			// The same boolean check applies to IsOpenAutoUpdateInAppStore: only true or false is
			// accepted before the field is set.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOpenAutoUpdateInAppStore = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenAutoUpdateInAppStore on a nil value");
		}
	}
}
