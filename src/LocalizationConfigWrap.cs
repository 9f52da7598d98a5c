/*
 * Exposes the LocalizationConfig data type to Lua through ToLua, registering it with
 * GameData<LocalizationConfig> as its base. Static lookups take a numeric ID or a
 * UnityEngine.SystemLanguage from the stack and push one result, and New builds an instance from
 * no arguments. The registered variables map to instance members plus the static fileName.
 * Instance getters and setters read the receiver from slot 1 without a type check, so a failed
 * cast or a null receiver becomes a Lua error in their catch blocks.
 */
using System;
using LuaInterface;

public class LocalizationConfigWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LocalizationConfig), typeof(GameData<LocalizationConfig>));
		L.RegFunction("GetFile", GetFile);
		L.RegFunction("GetName", GetName);
		L.RegFunction("GetFont", GetFont);
		L.RegFunction("GetIDByLanguage", GetIDByLanguage);
		L.RegFunction("GetCount", GetCount);
		L.RegFunction("New", _CreateLocalizationConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// fileName has no setter registered, so it is read-only from Lua; name, file,
		// LanguageEnumID and Font are readable and writable on instances.
		L.RegVar("fileName", get_fileName, null);
		L.RegVar("name", get_name, set_name);
		L.RegVar("file", get_file, set_file);
		L.RegVar("LanguageEnumID", get_LanguageEnumID, set_LanguageEnumID);
		L.RegVar("Font", get_Font, set_Font);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLocalizationConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; LocalizationConfig.New(x) with any
			// argument raises a Lua error.
			if (count == 0)
			{
				LocalizationConfig obj = new LocalizationConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LocalizationConfig.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua number is cast to int, which truncates toward zero, so an ID of 2.9 looks up
			// 2 and -1.5 looks up -1.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.String o = LocalizationConfig.GetFile(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.String o = LocalizationConfig.GetName(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFont(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.String o = LocalizationConfig.GetFont(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIDByLanguage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject with the enum type validates slot 1 before the cast, so a wrong type
			// surfaces as a Lua error.
			UnityEngine.SystemLanguage arg0 = (UnityEngine.SystemLanguage)ToLua.CheckObject(L, 1, typeof(UnityEngine.SystemLanguage));
			System.Int32 o = LocalizationConfig.GetIDByLanguage(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCount(IntPtr L)
	{
		try
		{
			// Takes no arguments; passing any raises a Lua error through CheckArgsCount.
			ToLua.CheckArgsCount(L, 0);
			System.Int32 o = LocalizationConfig.GetCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fileName(IntPtr L)
	{
		try
		{
			// fileName is static, so no receiver is read from the stack.
			LuaDLL.lua_pushstring(L, LocalizationConfig.fileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		// o is declared outside the try so the catch can hand toluaL_exception whatever was read
		// from slot 1, still null if that read failed, together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check; a receiver of another type fails at the cast below and
			// is reported through the catch block.
			o = ToLua.ToObject(L, 1);
			LocalizationConfig obj = (LocalizationConfig)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_file(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LocalizationConfig obj = (LocalizationConfig)o;
			string ret = obj.file;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index file on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LanguageEnumID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LocalizationConfig obj = (LocalizationConfig)o;
			// LanguageEnumID is an int and is pushed as a Lua integer.
			int ret = obj.LanguageEnumID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LanguageEnumID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Font(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LocalizationConfig obj = (LocalizationConfig)o;
			string ret = obj.Font;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Font on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LocalizationConfig obj = (LocalizationConfig)o;
			// CheckString validates the new value before the member is written, so a rejected
			// value leaves name unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_file(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LocalizationConfig obj = (LocalizationConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.file = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index file on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LanguageEnumID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LocalizationConfig obj = (LocalizationConfig)o;
			// As with the static lookups, the number is truncated to int before being stored, so
			// assigning 3.7 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LanguageEnumID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LanguageEnumID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Font(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LocalizationConfig obj = (LocalizationConfig)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Font = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Font on a nil value");
		}
	}
}
