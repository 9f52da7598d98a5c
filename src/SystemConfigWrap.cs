/*
 * Exposes SystemConfig to Lua through tolua bindings. Register declares the class with
 * GameData<SystemConfig> as its base and binds a constructor, a string conversion, two static
 * read-only values (fileName and Instance) and nine boolean instance properties with getter and
 * setter pairs. Each callback reads its inputs from the Lua stack, with the instance at index 1
 * and any new value at index 2, and returns how many values it pushed back. Every callback catches
 * its own exceptions and passes them to toluaL_exception, so a C# failure comes back to Lua as a
 * Lua error.
 */
using System;
using LuaInterface;

public class SystemConfigWrap
{
	/// <summary>
	/// Adds the class to the given state; BeginClass must come before every RegFunction and RegVar
	/// call, and EndClass closes the class, so new bindings belong between the two.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SystemConfig), typeof(GameData<SystemConfig>));
		L.RegFunction("New", _CreateSystemConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter gives this name no write path from Lua, so scripts can read fileName but
		// not assign it.
		L.RegVar("fileName", get_fileName, null);
		L.RegVar("IsUseAssetBundle", get_IsUseAssetBundle, set_IsUseAssetBundle);
		L.RegVar("IsLuaUseZip", get_IsLuaUseZip, set_IsLuaUseZip);
		L.RegVar("IsEncryptLuaCode", get_IsEncryptLuaCode, set_IsEncryptLuaCode);
		L.RegVar("IsUseLuaBytecode", get_IsUseLuaBytecode, set_IsUseLuaBytecode);
		L.RegVar("IsAutoUpdate", get_IsAutoUpdate, set_IsAutoUpdate);
		L.RegVar("IsEncryptConfigFile", get_IsEncryptConfigFile, set_IsEncryptConfigFile);
		L.RegVar("IsShowLog", get_IsShowLog, set_IsShowLog);
		L.RegVar("CanLoginManual", get_CanLoginManual, set_CanLoginManual);
		L.RegVar("IsOpenHeartBeatCheck", get_IsOpenHeartBeatCheck, set_IsOpenHeartBeatCheck);
		// Instance is read-only from Lua like fileName; its getter reads a static member and takes
		// nothing from the stack.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method serve as a native Lua callback on ahead-of-time
	/// compiled platforms; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystemConfig(IntPtr L)
	{
		try
		{
			// The argument count decides the outcome: SystemConfig.New() has a count of 0 and
			// builds an object, while SystemConfig.New(true) has a count of 1 and raises the error
			// below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SystemConfig obj = new SystemConfig();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new object, is on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SystemConfig.New");
			}
		}
		catch (Exception e)
		{
			// Any exception from the constructor or the push is turned into a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fileName(IntPtr L)
	{
		try
		{
			// fileName is static, so the stack is not read and the call works without an instance.
			LuaDLL.lua_pushstring(L, SystemConfig.fileName);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsUseAssetBundle(IntPtr L)
	{
		// o is declared before the try so the catch can pass it on; if it is still null there, the
		// nil-value message describes the failure.
		object o = null;

		try
		{
			// Index 1 holds the table or userdata being indexed, which is the obj in
			// obj.IsUseAssetBundle.
			o = ToLua.ToObject(L, 1);
			// A value of another type makes the cast throw, and a nil value gives a null obj whose
			// property read throws; the catch handles both.
			SystemConfig obj = (SystemConfig)o;
			bool ret = obj.IsUseAssetBundle;
			// The bool is pushed as a Lua boolean, and returning 1 hands that single value back.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseAssetBundle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLuaUseZip(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as get_IsUseAssetBundle, for IsLuaUseZip.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool ret = obj.IsLuaUseZip;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLuaUseZip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsEncryptLuaCode(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as get_IsUseAssetBundle, for IsEncryptLuaCode.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool ret = obj.IsEncryptLuaCode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEncryptLuaCode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsUseLuaBytecode(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as get_IsUseAssetBundle, for IsUseLuaBytecode.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool ret = obj.IsUseLuaBytecode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseLuaBytecode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAutoUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as get_IsUseAssetBundle, for IsAutoUpdate.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool ret = obj.IsAutoUpdate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsEncryptConfigFile(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool ret = obj.IsEncryptConfigFile;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEncryptConfigFile on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool ret = obj.IsShowLog;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShowLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanLoginManual(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool ret = obj.CanLoginManual;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanLoginManual on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpenHeartBeatCheck(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool ret = obj.IsOpenHeartBeatCheck;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenHeartBeatCheck on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The instance is pushed as a C# object, so Lua receives a SystemConfig it can index
			// through the bindings above.
			ToLua.PushObject(L, SystemConfig.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsUseAssetBundle(IntPtr L)
	{
		object o = null;

		try
		{
			// For an assignment such as obj.IsUseAssetBundle = false, index 1 holds obj and index
			// 2 holds the assigned value.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			// The target is fetched before the value is checked, so when the check fails the catch
			// still has o to report.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsUseAssetBundle = arg0;
			// Returning 0 pushes nothing, because an assignment produces no result.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseAssetBundle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsLuaUseZip(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as set_IsUseAssetBundle, writing IsLuaUseZip.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsLuaUseZip = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLuaUseZip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsEncryptLuaCode(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as set_IsUseAssetBundle, writing IsEncryptLuaCode.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsEncryptLuaCode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEncryptLuaCode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsUseLuaBytecode(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as set_IsUseAssetBundle, writing IsUseLuaBytecode.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsUseLuaBytecode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseLuaBytecode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsAutoUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as set_IsUseAssetBundle, writing IsAutoUpdate.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsAutoUpdate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsEncryptConfigFile(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as set_IsUseAssetBundle, writing IsEncryptConfigFile.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsEncryptConfigFile = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEncryptConfigFile on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsShowLog(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as set_IsUseAssetBundle, writing IsShowLog.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsShowLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShowLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CanLoginManual(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as set_IsUseAssetBundle, writing CanLoginManual.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CanLoginManual = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanLoginManual on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOpenHeartBeatCheck(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as set_IsUseAssetBundle, writing IsOpenHeartBeatCheck; its error text
			// names the property so a failure points to the right binding.
			o = ToLua.ToObject(L, 1);
			SystemConfig obj = (SystemConfig)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOpenHeartBeatCheck = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenHeartBeatCheck on a nil value");
		}
	}
}
