/*
 * Exposes the Firebase Analytics Parameter type to Lua through tolua. Register builds a Lua class
 * with a New constructor, Dispose and a string conversion. Each entry is a static callback that
 * reads its arguments off the Lua stack and returns how many results it pushed. Exceptions are
 * caught and turned into Lua errors instead of escaping to the native caller.
 */
using System;
using Firebase.Analytics;
using LuaInterface;

public class Firebase_Analytics_ParameterWrap
{
	/// <summary>
	/// Delegates are created once and kept in static fields, so repeated Register calls reuse the
	/// same instance.
	/// </summary>
	private static LuaCSFunction disposeFunction;

	private static LuaCSFunction newFunction;

	private static LuaCSFunction toStringFunction;

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Parameter), typeof(object), null);
		L.RegFunction("Dispose", disposeFunction ?? (disposeFunction = new LuaCSFunction(Dispose)));
		L.RegFunction("New", newFunction ?? (newFunction = new LuaCSFunction(_CreateFirebase_Analytics_Parameter)));
		L.RegFunction("__tostring", toStringFunction ?? (toStringFunction = new LuaCSFunction(ToLua.op_ToString)));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFirebase_Analytics_Parameter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Overloads are tried in the order double, long, string. A second argument that passes
			// the double check never reaches the long branch, and argument 1 must be a string or
			// CheckString raises a Lua error.
			if (count == 2 && TypeChecker.CheckTypes<double>(L, 2))
			{
				string name = ToLua.CheckString(L, 1);
				double value = LuaDLL.lua_tonumber(L, 2);
				Parameter obj = new Parameter(name, value);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			if (count == 2 && TypeChecker.CheckTypes<long>(L, 2))
			{
				string name = ToLua.CheckString(L, 1);
				long value = LuaDLL.tolua_toint64(L, 2);
				Parameter obj = new Parameter(name, value);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				string name = ToLua.CheckString(L, 1);
				string value = ToLua.ToString(L, 2);
				Parameter obj = new Parameter(name, value);
				ToLua.PushSealed(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Firebase.Analytics.Parameter.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		try
		{
			// Exactly one argument, the Parameter itself, is accepted; nothing is pushed back,
			// hence the zero.
			ToLua.CheckArgsCount(L, 1);
			((Parameter)ToLua.CheckObject(L, 1, typeof(Parameter))).Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
