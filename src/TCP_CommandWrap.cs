/*
 * Exposes a command header to Lua with main and sub ids, a static Size value, and Pack and UnPack
 * calls that move the header through a buffer writer or reader. Register adds the constructor,
 * methods and property pairs to one Lua class. Pack and UnPack take their buffer by ref and push
 * it back, so Lua keeps using the writer or reader returned from the call. Ids travel as Lua
 * numbers and are cast back to ushort when set.
 */
using System;
using LuaInterface;

public class TCP_CommandWrap
{
	/// <summary>
	/// Cached delegates, kept in static fields so repeated registration reuses them.
	/// </summary>
	private static LuaCSFunction packFunc;
	private static LuaCSFunction unPackFunc;
	private static LuaCSFunction createFunc;
	private static LuaCSFunction toStringFunc;
	private static LuaCSFunction getMainIdFunc;
	private static LuaCSFunction setMainIdFunc;
	private static LuaCSFunction getSubIdFunc;
	private static LuaCSFunction setSubIdFunc;
	private static LuaCSFunction getSizeFunc;

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TCP_Command), typeof(object), null);
		L.RegFunction("Pack", packFunc ?? (packFunc = Pack));
		L.RegFunction("UnPack", unPackFunc ?? (unPackFunc = UnPack));
		L.RegFunction("New", createFunc ?? (createFunc = _CreateTCP_Command));
		L.RegFunction("__tostring", toStringFunc ?? (toStringFunc = ToLua.op_ToString));
		L.RegVar("main_id", getMainIdFunc ?? (getMainIdFunc = get_main_id), setMainIdFunc ?? (setMainIdFunc = set_main_id));
		L.RegVar("sub_id", getSubIdFunc ?? (getSubIdFunc = get_sub_id), setSubIdFunc ?? (setSubIdFunc = set_sub_id));
		// Size has a getter but a null setter, so Lua can read it but not assign it.
		L.RegVar("Size", getSizeFunc ?? (getSizeFunc = get_Size), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTCP_Command(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form is accepted; any argument raises a Lua error.
			if (count == 0)
			{
				TCP_Command obj = new TCP_Command();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TCP_Command.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Pack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TCP_Command obj = (TCP_Command)ToLua.CheckObject<TCP_Command>(L, 1);
			BufferWriter arg0 = (BufferWriter)ToLua.CheckObject<BufferWriter>(L, 2);
			// Pack takes the writer by ref, so the callee may replace it, or change a copy of it
			// if it is a value type; pushing arg0 afterwards returns that updated writer to Lua.
			obj.Pack(ref arg0);
			ToLua.PushObject(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnPack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TCP_Command obj = (TCP_Command)ToLua.CheckObject<TCP_Command>(L, 1);
			BufferReader arg0 = (BufferReader)ToLua.CheckObject<BufferReader>(L, 2);
			// As with Pack, the reader passed by ref is pushed back so Lua can continue reading
			// from its updated state.
			obj.UnPack(ref arg0);
			ToLua.PushObject(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_main_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Command obj = (TCP_Command)o;
			ushort ret = obj.main_id;
			// A ushort fits exactly in a Lua number, so no precision is lost.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index main_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sub_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Command obj = (TCP_Command)o;
			ushort ret = obj.sub_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sub_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Size(IntPtr L)
	{
		try
		{
			// Size is static, so no instance is read from the stack and it can be read from the
			// class table as well as from an object.
			LuaDLL.lua_pushinteger(L, TCP_Command.Size);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_main_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Command obj = (TCP_Command)o;
			// The Lua number is cast to ushort, dropping any fraction, so 3.7 stores 3.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.main_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index main_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sub_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Command obj = (TCP_Command)o;
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.sub_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sub_id on a nil value");
		}
	}
}
