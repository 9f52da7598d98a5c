/*
 * Binds the static members of GameData<LanguageConfig> to Lua as a class named
 * GameData_LanguageConfig. Load, LoadFromText and Reload forward to the generic type's loaders and
 * push nothing. The two Parse functions push the resulting int-keyed dictionary, and GetValue
 * pushes one entry. The dataMap property reads and replaces the same static dictionary that those
 * calls work on. Every callback turns argument mismatches into Lua errors through luaL_throw or
 * the CheckX helpers, and turns exceptions into Lua errors through toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class GameData_LanguageConfigWrap
{
	private static LuaCSFunction loadFunction;

	private static LuaCSFunction loadFromTextFunction;

	private static LuaCSFunction reloadFunction;

	private static LuaCSFunction parseDataFromFileFunction;

	private static LuaCSFunction parseDataFromTextFunction;

	private static LuaCSFunction getValueFunction;

	private static LuaCSFunction toStringFunction;

	private static LuaCSFunction getDataMapFunction;

	private static LuaCSFunction setDataMapFunction;

	public static void Register(LuaState L)
	{
		// The explicit Lua name gives the closed generic type an identifier Lua can use. Naming
		// GameData as the base lets lookups not found here, such as id, fall through to the
		// members GameDataWrap registers.
		L.BeginClass(typeof(GameData<LanguageConfig>), typeof(GameData), "GameData_LanguageConfig");
		L.RegFunction("Load", loadFunction ?? (loadFunction = new LuaCSFunction(Load)));
		L.RegFunction("LoadFromText", loadFromTextFunction ?? (loadFromTextFunction = new LuaCSFunction(LoadFromText)));
		L.RegFunction("Reload", reloadFunction ?? (reloadFunction = new LuaCSFunction(Reload)));
		L.RegFunction("ParseDataFromFile", parseDataFromFileFunction ?? (parseDataFromFileFunction = new LuaCSFunction(ParseDataFromFile)));
		L.RegFunction("ParseDataFromText", parseDataFromTextFunction ?? (parseDataFromTextFunction = new LuaCSFunction(ParseDataFromText)));
		L.RegFunction("GetValue", getValueFunction ?? (getValueFunction = new LuaCSFunction(GetValue)));
		L.RegFunction("__tostring", toStringFunction ?? (toStringFunction = new LuaCSFunction(ToLua.op_ToString)));
		// Unlike GameDataWrap, both a getter and a setter are given, so Lua code can assign
		// dataMap as well as read it.
		L.RegVar("dataMap", getDataMapFunction ?? (getDataMapFunction = new LuaCSFunction(get_dataMap)), setDataMapFunction ?? (setDataMapFunction = new LuaCSFunction(set_dataMap)));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Load(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed; any other count raises a Lua error before Load
			// runs.
			ToLua.CheckArgsCount(L, 1);
			string asset = ToLua.CheckString(L, 1);
			GameData<LanguageConfig>.Load(asset);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadFromText(IntPtr L)
	{
		try
		{
			// The argument count picks the overload. With one argument, localText defaults to
			// string.Empty. With two, both must be strings, and any other count falls to the error
			// below.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				string json = ToLua.CheckString(L, 1);
				GameData<LanguageConfig>.LoadFromText(json, string.Empty);
				return 0;
			}
			if (count == 2)
			{
				string json = ToLua.CheckString(L, 1);
				string localText = ToLua.CheckString(L, 2);
				GameData<LanguageConfig>.LoadFromText(json, localText);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameData<LanguageConfig>.LoadFromText");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			GameData<LanguageConfig>.Reload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParseDataFromFile(IntPtr L)
	{
		try
		{
			// With no arguments, string.Empty is passed as localJson. A single string argument is
			// forwarded as is, and the parsed dictionary is pushed as the one result.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				Dictionary<int, LanguageConfig> obj = GameData<LanguageConfig>.ParseDataFromFile(string.Empty);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			if (count == 1)
			{
				string localJson = ToLua.CheckString(L, 1);
				Dictionary<int, LanguageConfig> obj = GameData<LanguageConfig>.ParseDataFromFile(localJson);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameData<LanguageConfig>.ParseDataFromFile");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParseDataFromText(IntPtr L)
	{
		try
		{
			// Same count dispatch as LoadFromText, but the parsed dictionary is pushed back
			// instead of being discarded.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				string json = ToLua.CheckString(L, 1);
				Dictionary<int, LanguageConfig> obj = GameData<LanguageConfig>.ParseDataFromText(json, string.Empty);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			if (count == 2)
			{
				string json = ToLua.CheckString(L, 1);
				string localText = ToLua.CheckString(L, 2);
				Dictionary<int, LanguageConfig> obj = GameData<LanguageConfig>.ParseDataFromText(json, localText);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameData<LanguageConfig>.ParseDataFromText");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua number is cast to int, which truncates toward zero, so a key of 3.7 looks up
			// entry 3.
			int key = (int)LuaDLL.luaL_checknumber(L, 1);
			LanguageConfig o = GameData<LanguageConfig>.GetValue(key);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dataMap(IntPtr L)
	{
		try
		{
			// Pushes the current static dictionary reference, so a later Load or setter call is
			// not reflected in a reference Lua already holds.
			ToLua.PushSealed(L, GameData<LanguageConfig>.dataMap);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dataMap(IntPtr L)
	{
		try
		{
			// The new value is read from stack slot 2, and CheckObject raises a Lua error if it is
			// not a Dictionary<int, LanguageConfig>.
			Dictionary<int, LanguageConfig> dataMap = (Dictionary<int, LanguageConfig>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, LanguageConfig>));
			GameData<LanguageConfig>.dataMap = dataMap;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
