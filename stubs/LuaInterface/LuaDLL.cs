// Stand-in for ToLua's LuaDLL: the raw Lua API calls the wraps make, over KeraLua.
using System;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L) { return LuaState.Native(L).GetTop(); }
		public static void lua_pushboolean(IntPtr L, bool value) { LuaState.Native(L).PushBoolean(value); }
		public static void lua_pushstring(IntPtr L, string value)
		{
			if (value == null) LuaState.Native(L).PushNil(); else LuaState.Native(L).PushString(value);
		}
		public static void lua_pushinteger(IntPtr L, int value) { LuaState.Native(L).PushInteger(value); }
		public static void lua_pushnumber(IntPtr L, double value) { LuaState.Native(L).PushNumber(value); }
		public static double lua_tonumber(IntPtr L, int pos) { return LuaState.Native(L).ToNumber(pos); }
		public static bool lua_toboolean(IntPtr L, int pos) { return LuaState.Native(L).ToBoolean(pos); }

		public static double luaL_checknumber(IntPtr L, int pos)
		{
			Lua lua = LuaState.Native(L);
			if (!lua.IsNumber(pos)) throw ArgError(L, pos, "number");
			return lua.ToNumber(pos);
		}

		public static bool luaL_checkboolean(IntPtr L, int pos)
		{
			Lua lua = LuaState.Native(L);
			if (lua.Type(pos) != LuaType.Boolean) throw ArgError(L, pos, "boolean");
			return lua.ToBoolean(pos);
		}

		public static long tolua_toint64(IntPtr L, int pos)
		{
			Lua lua = LuaState.Native(L);
			return lua.IsInteger(pos) ? lua.ToInteger(pos) : (long)lua.ToNumber(pos);
		}

		public static long tolua_checkint64(IntPtr L, int pos)
		{
			if (!LuaState.Native(L).IsNumber(pos)) throw ArgError(L, pos, "number");
			return tolua_toint64(L, pos);
		}

		public static void tolua_pushint64(IntPtr L, long value) { LuaState.Native(L).PushInteger(value); }
		/// <summary>
		/// ToLua pushes a uint64 userdata; here a value above long.MaxValue becomes a Lua float and
		/// loses precision.
		/// </summary>
		public static void tolua_pushuint64(IntPtr L, ulong value)
		{
			if (value <= long.MaxValue) LuaState.Native(L).PushInteger((long)value); else LuaState.Native(L).PushNumber(value);
		}

		/// <summary>Raises msg as a Lua error once the callback returns its result.</summary>
		public static int luaL_throw(IntPtr L, string msg)
		{
			// ToLua's luaL_throw raises at once through lua_error; this only pushes the ERR
			// sentinel and message and returns 2 for the Lua wrapper to raise.
			LuaState.Get(L).PushError(msg);
			return 2;
		}

		/// <summary>Turns e into a Lua error; msg is used only when the receiver o is nil.</summary>
		public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
		{
			while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			return luaL_throw(L, o == null && msg != null ? msg : e.Message);
		}

		internal static LuaException ArgError(IntPtr L, int pos, string expected)
		{
			Lua lua = LuaState.Native(L);
			return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, expected, lua.TypeName(lua.Type(pos))));
		}
	}
}
