/*
 * Exposes TCP_Head to Lua as a class. Register must run on a LuaState to install the constructor,
 * the Pack and UnPack methods, the TCPInfo and CommandInfo properties and a read-only Size. Each
 * callback reads its arguments from the Lua stack, calls the matching TCP_Head member and returns
 * how many results it pushed. An exception thrown inside a callback is caught and passed to
 * toluaL_exception, so the Lua caller gets it as a Lua error.
 */
using System;
using LuaInterface;

public class TCP_HeadWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TCP_Head), typeof(System.Object));
		L.RegFunction("Pack", Pack);
		L.RegFunction("UnPack", UnPack);
		L.RegFunction("New", _CreateTCP_Head);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("TCPInfo", get_TCPInfo, set_TCPInfo);
		L.RegVar("CommandInfo", get_CommandInfo, set_CommandInfo);
		// Size is registered with no setter, so Lua can read it but not assign it. The getter
		// reads TCP_Head.Size statically and ignores the receiver.
		L.RegVar("Size", get_Size, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTCP_Head(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments. Any other argument count falls through to the throw below,
			// so TCP_Head.New(1) raises an error.
			if (count == 0)
			{
				TCP_Head obj = new TCP_Head();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TCP_Head.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pack(IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is required. The packed bytes are pushed as the
			// single result.
			ToLua.CheckArgsCount(L, 1);
			TCP_Head obj = (TCP_Head)ToLua.CheckObject<TCP_Head>(L, 1);
			Byte[] o = obj.Pack();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnPack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TCP_Head obj = (TCP_Head)ToLua.CheckObject<TCP_Head>(L, 1);
			Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.UnPack(arg0);
			// Returns 0 because UnPack fills obj in place and pushes nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TCPInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If the receiver is nil, the cast yields null and reading the property throws. The
			// catch passes o along with the nil-index message for that case.
			TCP_Head obj = (TCP_Head)o;
			TCP_Info ret = obj.TCPInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TCPInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CommandInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Head obj = (TCP_Head)o;
			TCP_Command ret = obj.CommandInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CommandInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Size(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, TCP_Head.Size);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TCPInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Head obj = (TCP_Head)o;
			TCP_Info arg0 = (TCP_Info)ToLua.CheckObject<TCP_Info>(L, 2);
			obj.TCPInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TCPInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CommandInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Head obj = (TCP_Head)o;
			TCP_Command arg0 = (TCP_Command)ToLua.CheckObject<TCP_Command>(L, 2);
			obj.CommandInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CommandInfo on a nil value");
		}
	}
}
