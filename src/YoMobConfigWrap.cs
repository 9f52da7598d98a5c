/*
 * Exposes YoMobConfig to Lua scripts. Register declares four static lookup functions, a static
 * fileName and four per-instance string fields. Each callback reads its inputs from the Lua stack,
 * calls or assigns the matching YoMobConfig member, pushes any result and returns the count of
 * pushed values. Exceptions become Lua errors. The four Get functions are static and take a
 * YoMobPlatform as their sole argument. The field getters and setters instead take the instance at
 * stack index 1.
 */
using System;
using LuaInterface;

public class YoMobConfigWrap
{
	public static void Register(LuaState L)
	{
		// GameData<YoMobConfig> is declared as the base, so members not registered here can
		// resolve through that base's binding.
		L.BeginClass(typeof(YoMobConfig), typeof(GameData<YoMobConfig>), null);
		L.RegFunction("GetAppID", GetAppID);
		L.RegFunction("GetReviveSceneID", GetReviveSceneID);
		L.RegFunction("GetGiftSceneID", GetGiftSceneID);
		L.RegFunction("GetStaticSceneID", GetStaticSceneID);
		L.RegFunction("New", _CreateYoMobConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// fileName is static on YoMobConfig, while appid and the three scene IDs are read and
		// written per instance, and all five can be read and written from Lua.
		L.RegVar("fileName", get_fileName, set_fileName);
		L.RegVar("appid", get_appid, set_appid);
		L.RegVar("ReviveSceneID", get_ReviveSceneID, set_ReviveSceneID);
		L.RegVar("GiftSceneID", get_GiftSceneID, set_GiftSceneID);
		L.RegVar("StaticSceneID", get_StaticSceneID, set_StaticSceneID);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateYoMobConfig(IntPtr L)
	{
		try
		{
			// The stack depth is the number of Lua arguments, and only a depth of 0 builds an
			// instance.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				YoMobConfig obj = new YoMobConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YoMobConfig.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppID(IntPtr L)
	{
		try
		{
			// GetAppID is static, so its single counted argument is the platform and no instance
			// is passed.
			ToLua.CheckArgsCount(L, 1);
			// The platform is fetched by runtime type, so the Lua value must already be a
			// YoMobPlatform.
			YoMobPlatform arg0 = (YoMobPlatform)ToLua.CheckObject(L, 1, typeof(YoMobPlatform));
			System.String o = YoMobConfig.GetAppID(arg0);
			// The string from YoMobConfig.GetAppID is pushed as the one result.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetReviveSceneID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YoMobPlatform arg0 = (YoMobPlatform)ToLua.CheckObject(L, 1, typeof(YoMobPlatform));
			System.String o = YoMobConfig.GetReviveSceneID(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGiftSceneID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YoMobPlatform arg0 = (YoMobPlatform)ToLua.CheckObject(L, 1, typeof(YoMobPlatform));
			System.String o = YoMobConfig.GetGiftSceneID(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStaticSceneID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			YoMobPlatform arg0 = (YoMobPlatform)ToLua.CheckObject(L, 1, typeof(YoMobPlatform));
			System.String o = YoMobConfig.GetStaticSceneID(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fileName(IntPtr L)
	{
		try
		{
			// fileName is static, so the stack is not read.
			LuaDLL.lua_pushstring(L, YoMobConfig.fileName);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_appid(IntPtr L)
	{
		// The object is kept outside the try so that the catch can pass it along with the field
		// name when self is nil or of the wrong type.
		object o = null;

		try
		{
			// ToObject performs no type check, so a nil self becomes null, the field read throws,
			// and the catch reports the nil-index message.
			o = ToLua.ToObject(L, 1);
			YoMobConfig obj = (YoMobConfig)o;
			string ret = obj.appid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field, so Lua reports which access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index appid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReviveSceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YoMobConfig obj = (YoMobConfig)o;
			string ret = obj.ReviveSceneID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReviveSceneID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GiftSceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YoMobConfig obj = (YoMobConfig)o;
			string ret = obj.GiftSceneID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GiftSceneID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StaticSceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YoMobConfig obj = (YoMobConfig)o;
			string ret = obj.StaticSceneID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StaticSceneID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fileName(IntPtr L)
	{
		try
		{
			// The new value sits at index 2, and CheckString raises an error if it is not a
			// string.
			string arg0 = ToLua.CheckString(L, 2);
			YoMobConfig.fileName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_appid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YoMobConfig obj = (YoMobConfig)o;
			// The instance is taken first so that o is set before CheckString can fail, which lets
			// the catch report that object.
			string arg0 = ToLua.CheckString(L, 2);
			// The assignment changes only this YoMobConfig instance.
			obj.appid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index appid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ReviveSceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YoMobConfig obj = (YoMobConfig)o;
			// The same two-step read is used here, with the instance at index 1 and the string at
			// index 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ReviveSceneID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReviveSceneID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GiftSceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YoMobConfig obj = (YoMobConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.GiftSceneID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GiftSceneID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StaticSceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YoMobConfig obj = (YoMobConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.StaticSceneID = arg0;
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StaticSceneID on a nil value");
		}
	}
}
