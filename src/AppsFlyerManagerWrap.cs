/*
 * Exposes AppsFlyerManager to Lua through ToLua. Register binds the static TrackRichEvent and a
 * parameterless New to a class table. Each binding reads arguments from the Lua stack, returns how
 * many values it pushed, and turns any C# exception into a Lua error.
 */
using System;


using LuaInterface;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public class AppsFlyerManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AppsFlyerManager), typeof(System.Object), null);
		L.RegFunction("TrackRichEvent", TrackRichEvent);
		L.RegFunction("New", _CreateAppsFlyerManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAppsFlyerManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument is rejected, so only New() with an empty stack builds an object.
			if (count == 0)
			{
				AppsFlyerManager obj = new AppsFlyerManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AppsFlyerManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrackRichEvent(IntPtr L)
	{
		try
		{
			// Exactly one argument, checked as a string.
			ToLua.CheckArgsCount(L, 1);
			string eventParam = ToLua.CheckString(L, 1);
			AppsFlyerManager.TrackRichEvent(eventParam);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
