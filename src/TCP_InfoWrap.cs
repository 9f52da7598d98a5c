/*
 * Exposes TCP_Info to Lua in the same way, with the byte fields cbDataKind and cbCheckCode, the
 * ushort field wPacketSize and a read-only Size. Pack and UnPack are overloaded: each callback
 * picks a C# overload by argument count or by the type of the second argument. The buffer
 * overloads hand the buffer back to Lua as their result. The numeric setters read a Lua number and
 * cast it down to the field's type.
 */
using System;
using LuaInterface;

public class TCP_InfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TCP_Info), typeof(System.Object));
		L.RegFunction("Pack", Pack);
		L.RegFunction("UnPack", UnPack);
		L.RegFunction("New", _CreateTCP_Info);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("cbDataKind", get_cbDataKind, set_cbDataKind);
		L.RegVar("cbCheckCode", get_cbCheckCode, set_cbCheckCode);
		L.RegVar("wPacketSize", get_wPacketSize, set_wPacketSize);
		L.RegVar("Size", get_Size, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTCP_Info(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TCP_Info obj = new TCP_Info();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TCP_Info.New");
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
			int count = LuaDLL.lua_gettop(L);

			// With only the receiver, Pack returns a new byte array. With a BufferWriter as a
			// second argument, it writes into that writer instead.
			if (count == 1)
			{
				TCP_Info obj = (TCP_Info)ToLua.CheckObject<TCP_Info>(L, 1);
				Byte[] o = obj.Pack();
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				TCP_Info obj = (TCP_Info)ToLua.CheckObject<TCP_Info>(L, 1);
				BufferWriter arg0 = (BufferWriter)ToLua.CheckObject<BufferWriter>(L, 2);
				// arg0 is passed by ref, so whatever Pack leaves in it, including a replaced
				// instance, is what gets pushed back as the single result.
				obj.Pack(ref arg0);
				ToLua.PushObject(L, arg0);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TCP_Info.Pack");
			}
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
			int count = LuaDLL.lua_gettop(L);

			// The BufferReader test comes first, so a second argument of that type takes the
			// reader overload. A byte array goes to the next branch, and anything else, or a count
			// other than 2, raises an error.
			if (count == 2 && TypeChecker.CheckTypes<BufferReader>(L, 2))
			{
				TCP_Info obj = (TCP_Info)ToLua.CheckObject<TCP_Info>(L, 1);
				// ToObject is enough here because CheckTypes above has already confirmed the type
				// at index 2.
				BufferReader arg0 = (BufferReader)ToLua.ToObject(L, 2);
				obj.UnPack(ref arg0);
				// As with Pack, the reader is pushed back after the ref call, so Lua receives it
				// as UnPack left it.
				ToLua.PushObject(L, arg0);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Byte[]>(L, 2))
			{
				TCP_Info obj = (TCP_Info)ToLua.CheckObject<TCP_Info>(L, 1);
				Byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				obj.UnPack(arg0);
				// This overload fills obj in place and returns nothing to Lua.
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TCP_Info.UnPack");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cbDataKind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Info obj = (TCP_Info)o;
			byte ret = obj.cbDataKind;
			// The byte is pushed as a Lua number, so Lua sees a value from 0 to 255.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cbDataKind on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cbCheckCode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Info obj = (TCP_Info)o;
			byte ret = obj.cbCheckCode;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cbCheckCode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wPacketSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Info obj = (TCP_Info)o;
			ushort ret = obj.wPacketSize;
			// Every ushort is exactly representable as a Lua number, so Lua sees 0 to 65535.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wPacketSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Size(IntPtr L)
	{
		try
		{
			// Size is static, so the receiver at index 1 is not read at all.
			LuaDLL.lua_pushinteger(L, TCP_Info.Size);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cbDataKind(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Info obj = (TCP_Info)o;
			// luaL_checknumber raises a Lua error for a non-number. The cast then drops any
			// fraction, so 3.7 becomes 3.
			byte arg0 =  (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cbDataKind = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cbDataKind on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cbCheckCode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Info obj = (TCP_Info)o;
			byte arg0 =  (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.cbCheckCode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cbCheckCode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wPacketSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCP_Info obj = (TCP_Info)o;
			// This uses the same narrowing as the byte setters, here to ushort, so 1500.9 stores
			// 1500.
			ushort arg0 =  (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.wPacketSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wPacketSize on a nil value");
		}
	}
}
