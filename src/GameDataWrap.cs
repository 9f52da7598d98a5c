/*
 * Registers GameData with Lua as a class with two getter-only properties (no setter is passed). ID
 * yields a fixed string, and id reads the integer field of the object at stack slot 1.
 */
using System;
using LuaInterface;

public class GameDataWrap
{
	private static LuaCSFunction toStringFunction;

	private static LuaCSFunction getIDFunction;

	private static LuaCSFunction getIdFunction;

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameData), typeof(object), null);
		L.RegFunction("__tostring", toStringFunction ?? (toStringFunction = new LuaCSFunction(ToLua.op_ToString)));
		L.RegVar("ID", getIDFunction ?? (getIDFunction = new LuaCSFunction(get_ID)), null);
		L.RegVar("id", getIdFunction ?? (getIdFunction = new LuaCSFunction(get_id)), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		try
		{
			// The stack is never read, so every call yields the string "id" whatever the receiver.
			LuaDLL.lua_pushstring(L, "id");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		// Declared outside the try so the handler gets the receiver and can report the nil-index
		// message when the cast or field read fails.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			int id = ((GameData)o).id;
			LuaDLL.lua_pushinteger(L, id);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
}
