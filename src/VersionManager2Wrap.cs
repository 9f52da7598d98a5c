/*
 * Exposes VersionManager2 to Lua scripts. Register declares the class, its methods and two
 * properties in a LuaState, and each static callback below serves one of those names. When Lua
 * calls a name, the callback reads its arguments from the Lua stack, with the instance at index 1
 * for instance methods, and forwards them to VersionManager2. It then pushes any result and
 * returns how many values it pushed. Any C# exception is turned into a Lua error instead of
 * crossing back into native Lua code.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
public class VersionManager2Wrap
{
	public static void Register(LuaState L)
	{
		// The class is declared with Singleton<VersionManager2> as its base, so Lua lookups that
		// miss here can fall through to that base's members, and every RegFunction and RegVar call
		// must stay between BeginClass and EndClass.
		L.BeginClass(typeof(VersionManager2), typeof(Singleton<VersionManager2>), null);
		L.RegFunction("GetLocalVersionInfo", GetLocalVersionInfo);
		L.RegFunction("GetInnerVersionInfo", GetInnerVersionInfo);
		L.RegFunction("CheckInstallationPackageVersionWithLocal", CheckInstallationPackageVersionWithLocal);
		L.RegFunction("CheckLocalVersionInfoWithServer", CheckLocalVersionInfoWithServer);
		L.RegFunction("DownLoadRes", DownLoadRes);
		L.RegFunction("SaveLocalVersionInfo", SaveLocalVersionInfo);
		L.RegFunction("UpdateGame", UpdateGame);
		L.RegFunction("GetServerVersionInfo", GetServerVersionInfo);
		L.RegFunction("DownLoadSingleResItem", DownLoadSingleResItem);
		// The Lua name New maps to the constructor wrapper, so scripts build instances with
		// VersionManager2.New().
		L.RegFunction("New", _CreateVersionManager2);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("VersionInfoFilePath", get_VersionInfoFilePath, set_VersionInfoFilePath);
		// Passing null as the setter makes InnerVersionInfo read-only from Lua.
		L.RegVar("InnerVersionInfo", get_InnerVersionInfo, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateVersionManager2(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance: VersionManager2.New() leaves a
			// stack depth of 0, while VersionManager2.New(x) gives 1 and goes to the throw below.
			if (count == 0)
			{
				VersionManager2 obj = new VersionManager2();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VersionManager2.New");
		}
		catch(Exception e)
		{
			// Every callback ends this way, so a failure in VersionManager2 becomes a Lua error
			// that the calling script can catch with pcall.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalVersionInfo(IntPtr L)
	{
		try
		{
			// The count includes the instance, so obj:GetLocalVersionInfo() passes exactly 1, and
			// any extra argument raises an error.
			ToLua.CheckArgsCount(L, 1);
			VersionManager2 obj = (VersionManager2)ToLua.CheckObject<VersionManager2>(L, 1);
			VersionInfo2 o = obj.GetLocalVersionInfo();
			ToLua.PushObject(L, o);
			// Returning 1 tells Lua that exactly one value, the pushed VersionInfo2, is the call's
			// result.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInnerVersionInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VersionManager2 obj = (VersionManager2)ToLua.CheckObject<VersionManager2>(L, 1);
			VersionInfo2 o = obj.GetInnerVersionInfo();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckInstallationPackageVersionWithLocal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VersionManager2 obj = (VersionManager2)ToLua.CheckObject<VersionManager2>(L, 1);
			obj.CheckInstallationPackageVersionWithLocal();
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckLocalVersionInfoWithServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VersionManager2 obj = (VersionManager2)ToLua.CheckObject<VersionManager2>(L, 1);
			// The Lua function at index 2 is wrapped as an Action<bool>, which VersionManager2 may
			// invoke after this callback has already returned.
			System.Action<System.Boolean> arg0 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 2);
			obj.CheckLocalVersionInfoWithServer(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DownLoadRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VersionManager2 obj = (VersionManager2)ToLua.CheckObject<VersionManager2>(L, 1);
			// The list is fetched by runtime type rather than through the generic overload, so
			// argument 2 must already be a C# List<ResInfo> and not a plain Lua table.
			List<ResInfo> arg0 = (List<ResInfo>)ToLua.CheckObject(L, 2, typeof(List<ResInfo>));
			System.Action<System.Boolean> arg1 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 3);
			obj.DownLoadRes(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveLocalVersionInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VersionManager2 obj = (VersionManager2)ToLua.CheckObject<VersionManager2>(L, 1);
			VersionInfo2 arg0 = (VersionInfo2)ToLua.CheckObject<VersionInfo2>(L, 2);
			obj.SaveLocalVersionInfo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VersionManager2 obj = (VersionManager2)ToLua.CheckObject<VersionManager2>(L, 1);
			System.Action<System.Boolean> arg0 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 2);
			obj.UpdateGame(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetServerVersionInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VersionManager2 obj = (VersionManager2)ToLua.CheckObject<VersionManager2>(L, 1);
			// This callback is an Action<VersionInfo2>, so the Lua function receives a
			// VersionInfo2 object rather than a bool.
			System.Action<VersionInfo2> arg0 = (System.Action<VersionInfo2>)ToLua.CheckDelegate<System.Action<VersionInfo2>>(L, 2);
			obj.GetServerVersionInfo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DownLoadSingleResItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VersionManager2 obj = (VersionManager2)ToLua.CheckObject<VersionManager2>(L, 1);
			ResInfo arg0 = (ResInfo)ToLua.CheckObject<ResInfo>(L, 2);
			System.Action<System.Boolean> arg1 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 3);
			obj.DownLoadSingleResItem(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VersionInfoFilePath(IntPtr L)
	{
		try
		{
			// The property is static, so no instance is read from the stack.
			LuaDLL.lua_pushstring(L, VersionManager2.VersionInfoFilePath);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InnerVersionInfo(IntPtr L)
	{
		// The object is declared outside the try so that the catch can hand it to toluaL_exception
		// with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check, so a nil self yields null, the property access below
			// throws, and the catch reports the nil-index error.
			o = ToLua.ToObject(L, 1);
			VersionManager2 obj = (VersionManager2)o;
			VersionInfo2 ret = obj.InnerVersionInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InnerVersionInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VersionInfoFilePath(IntPtr L)
	{
		try
		{
			// Index 1 holds the indexed table or object, so the new value is at index 2, and a
			// value that is not a string raises an error.
			string arg0 = ToLua.CheckString(L, 2);
			VersionManager2.VersionInfoFilePath = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
