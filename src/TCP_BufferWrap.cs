/*
 * Exposes a buffer type to Lua with a parameterless constructor and two read-write fields: a
 * header object and a byte array. Register adds the constructor, tostring and the two property
 * pairs to one Lua class. Each getter and setter reads the target from slot 1 and converts any
 * exception into a Lua error.
 */
using System;
using LuaInterface;

public class TCP_BufferWrap
{
	/// <summary>
	/// Cached delegates, kept in static fields so repeated registration reuses them.
	/// </summary>
	private static LuaCSFunction createFunc;
	private static LuaCSFunction toStringFunc;
	private static LuaCSFunction getHeadFunc;
	private static LuaCSFunction setHeadFunc;
	private static LuaCSFunction getCbBufferFunc;
	private static LuaCSFunction setCbBufferFunc;

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TCP_Buffer), typeof(object), null);
		L.RegFunction("New", createFunc ?? (createFunc = _CreateTCP_Buffer));
		L.RegFunction("__tostring", toStringFunc ?? (toStringFunc = ToLua.op_ToString));
		L.RegVar("Head", getHeadFunc ?? (getHeadFunc = get_Head), setHeadFunc ?? (setHeadFunc = set_Head));
		L.RegVar("cbBuffer", getCbBufferFunc ?? (getCbBufferFunc = get_cbBuffer), setCbBufferFunc ?? (setCbBufferFunc = set_cbBuffer));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTCP_Buffer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form is accepted; New(x) with any argument raises a Lua error.
			if (count == 0)
			{
				TCP_Buffer obj = new TCP_Buffer();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TCP_Buffer.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Head(IntPtr L)
	{
		object o = null;

		try
		{
			// o is set before the cast, so the catch can pass the raw slot 1 value together with
			// the nil-index message.
			o = ToLua.ToObject(L, 1);
			TCP_Buffer obj = (TCP_Buffer)o;
			TCP_Head ret = obj.Head;
			// The header is pushed as a wrapped object.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Head on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cbBuffer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Buffer obj = (TCP_Buffer)o;
			byte[] ret = obj.cbBuffer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cbBuffer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Head(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Buffer obj = (TCP_Buffer)o;
			// The new header must be a TCP_Head userdata, or CheckObject raises an error.
			TCP_Head arg0 = (TCP_Head)ToLua.CheckObject<TCP_Head>(L, 2);
			obj.Head = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Head on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cbBuffer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Buffer obj = (TCP_Buffer)o;
			// Slot 2 is read as a byte buffer and stored as the byte[] field.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.cbBuffer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cbBuffer on a nil value");
		}
	}
}
