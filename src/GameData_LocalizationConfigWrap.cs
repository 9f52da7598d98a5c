/*
 * Binds the static members of GameData<LocalizationConfig> to Lua under the name
 * GameData_LocalizationConfig. It mirrors the LanguageConfig binding member for member. Loading
 * calls push no results, the Parse calls return the dictionary they build, and GetValue returns
 * one record by integer key. The dataMap getter and setter expose the shared static dictionary the
 * loaders populate. Bad argument counts or types and any thrown exception come back to Lua as
 * errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class GameData_LocalizationConfigWrap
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
		// Passing GameData as the base makes GameData's Lua members, such as id and ID, reachable
		// from this class. The string argument supplies the Lua-side name for the generic type.
		L.BeginClass(typeof(GameData<LocalizationConfig>), typeof(GameData), "GameData_LocalizationConfig");
		L.RegFunction("Load", loadFunction ?? (loadFunction = new LuaCSFunction(Load)));
		L.RegFunction("LoadFromText", loadFromTextFunction ?? (loadFromTextFunction = new LuaCSFunction(LoadFromText)));
		L.RegFunction("Reload", reloadFunction ?? (reloadFunction = new LuaCSFunction(Reload)));
		L.RegFunction("ParseDataFromFile", parseDataFromFileFunction ?? (parseDataFromFileFunction = new LuaCSFunction(ParseDataFromFile)));
		L.RegFunction("ParseDataFromText", parseDataFromTextFunction ?? (parseDataFromTextFunction = new LuaCSFunction(ParseDataFromText)));
		L.RegFunction("GetValue", getValueFunction ?? (getValueFunction = new LuaCSFunction(GetValue)));
		L.RegFunction("__tostring", toStringFunction ?? (toStringFunction = new LuaCSFunction(ToLua.op_ToString)));
		// Registered with both accessors, so Lua assignment to dataMap replaces the static
		// dictionary.
		L.RegVar("dataMap", getDataMapFunction ?? (getDataMapFunction = new LuaCSFunction(get_dataMap)), setDataMapFunction ?? (setDataMapFunction = new LuaCSFunction(set_dataMap)));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Load(IntPtr L)
	{
		try
		{
			// One string argument is required; zero or two arguments raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			string asset = ToLua.CheckString(L, 1);
			GameData<LocalizationConfig>.Load(asset);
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
			// One argument calls LoadFromText with string.Empty as the local text. Two arguments
			// forward both strings, and any other count is rejected below.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				string json = ToLua.CheckString(L, 1);
				GameData<LocalizationConfig>.LoadFromText(json, string.Empty);
				return 0;
			}
			if (count == 2)
			{
				string json = ToLua.CheckString(L, 1);
				string localText = ToLua.CheckString(L, 2);
				GameData<LocalizationConfig>.LoadFromText(json, localText);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameData<LocalizationConfig>.LoadFromText");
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
			// Takes no arguments at all; passing any raises a Lua error before Reload is called.
			ToLua.CheckArgsCount(L, 0);
			GameData<LocalizationConfig>.Reload();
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
			int count = LuaDLL.lua_gettop(L);
			// Zero arguments parse with string.Empty for localJson, and one argument forwards it.
			// Either way exactly one value, the dictionary, is returned to Lua.
			if (count == 0)
			{
				Dictionary<int, LocalizationConfig> obj = GameData<LocalizationConfig>.ParseDataFromFile(string.Empty);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			if (count == 1)
			{
				string localJson = ToLua.CheckString(L, 1);
				Dictionary<int, LocalizationConfig> obj = GameData<LocalizationConfig>.ParseDataFromFile(localJson);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameData<LocalizationConfig>.ParseDataFromFile");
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
			int count = LuaDLL.lua_gettop(L);
			// Dispatches on count like LoadFromText, except the resulting dictionary is pushed
			// back as the single return value.
			if (count == 1)
			{
				string json = ToLua.CheckString(L, 1);
				Dictionary<int, LocalizationConfig> obj = GameData<LocalizationConfig>.ParseDataFromText(json, string.Empty);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			if (count == 2)
			{
				string json = ToLua.CheckString(L, 1);
				string localText = ToLua.CheckString(L, 2);
				Dictionary<int, LocalizationConfig> obj = GameData<LocalizationConfig>.ParseDataFromText(json, localText);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GameData<LocalizationConfig>.ParseDataFromText");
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
			// The number is truncated to int before lookup, so Lua passing 12.9 queries key 12.
			int key = (int)LuaDLL.luaL_checknumber(L, 1);
			LocalizationConfig o = GameData<LocalizationConfig>.GetValue(key);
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
			// Lua receives the current dictionary object, so replacing dataMap afterwards leaves
			// references Lua already holds unchanged.
			ToLua.PushSealed(L, GameData<LocalizationConfig>.dataMap);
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
			// Slot 2 holds the value being assigned, and CheckObject rejects anything that is not
			// a Dictionary<int, LocalizationConfig> with a Lua error.
			Dictionary<int, LocalizationConfig> dataMap = (Dictionary<int, LocalizationConfig>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, LocalizationConfig>));
			GameData<LocalizationConfig>.dataMap = dataMap;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
