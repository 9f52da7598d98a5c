/*
 * Exposes ResInfo to Lua as a class with a parameterless New constructor and five read/write
 * properties: name, MD5, size, URL and a required flag. Register binds each property to a getter
 * and setter pair. Each getter reads the ResInfo from stack slot 1 and pushes one value. Each
 * setter reads the new value from slot 2, assigns it and returns 0. Failures in any accessor are
 * turned into Lua errors carrying a nil-index message.
 */
using System;
using LuaInterface;

public class ResInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResInfo), typeof(object));
		// "New" accepts no arguments and pushes a fresh ResInfo as userdata.
		L.RegFunction("New", _CreateResInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("resName", get_resName, set_resName);
		L.RegVar("resMD5", get_resMD5, set_resMD5);
		L.RegVar("resSize", get_resSize, set_resSize);
		L.RegVar("resURL", get_resURL, set_resURL);
		L.RegVar("isResRequire", get_isResRequire, set_isResRequire);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateResInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Any argument count other than zero raises a Lua error instead of constructing an
			// object.
			if (count == 0)
			{
				ResInfo o = new ResInfo();
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ResInfo.New");
			}
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resName(IntPtr L)
	{
		// obj is declared outside the try block so the catch can pass whatever was read to
		// toluaL_exception. If slot 1 is nil, the cast of null succeeds and the member access
		// throws NullReferenceException, which is reported with the nil-index message. A value
		// that is not a ResInfo throws InvalidCastException at the cast instead.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			string resName = resInfo.resName;
			// Strings are pushed as Lua strings; each getter returns exactly one result.
			LuaDLL.lua_pushstring(L, resName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resMD5(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			string resMD5 = resInfo.resMD5;
			LuaDLL.lua_pushstring(L, resMD5);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resMD5 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resSize(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			int resSize = resInfo.resSize;
			// resSize is an int field and is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, resSize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resURL(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			string resURL = resInfo.resURL;
			LuaDLL.lua_pushstring(L, resURL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resURL on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isResRequire(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			bool isResRequire = resInfo.isResRequire;
			// The flag is pushed as a Lua boolean, not as a number.
			LuaDLL.lua_pushboolean(L, isResRequire);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isResRequire on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			// The new value is checked before the assignment, so a rejected argument raises an
			// error and leaves the field unchanged.
			string resName = ToLua.CheckString(L, 2);
			resInfo.resName = resName;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resMD5(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			string resMD5 = ToLua.CheckString(L, 2);
			resInfo.resMD5 = resMD5;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resMD5 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resSize(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			// luaL_checknumber yields a double, and the cast truncates toward zero: 2.9 becomes 2
			// and -2.9 becomes -2.
			int resSize = (int)LuaDLL.luaL_checknumber(L, 2);
			resInfo.resSize = resSize;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resURL(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			string resURL = ToLua.CheckString(L, 2);
			resInfo.resURL = resURL;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resURL on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isResRequire(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResInfo resInfo = (ResInfo)obj;
			// The boolean is validated before it is stored, so a failed check leaves isResRequire
			// as it was.
			bool isResRequire = LuaDLL.luaL_checkboolean(L, 2);
			resInfo.isResRequire = isResRequire;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isResRequire on a nil value");
		}
	}
}
