/*
 * Binds the LocalData object to Lua through ToLua so scripts can check, store, read and save keyed
 * values. Register declares the class and its entry points between BeginClass and EndClass. Each
 * entry point is a static callback that reads its arguments off the Lua stack, where slot 1 holds
 * the LocalData receiver of a colon call. Methods with overloads pick the C# overload by argument
 * count, push any result and return how many values they pushed. C# exceptions become Lua errors
 * through toluaL_exception, and an unmatched argument count raises a Lua error that names the
 * method.
 */
using System;
using LuaInterface;

public class LocalDataWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass so the names
	/// attach to LocalData, which is declared here with System.Object as its base.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LocalData), typeof(System.Object));
		L.RegFunction("Save", Save);
		L.RegFunction("IsContainKey", IsContainKey);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("GetValue", GetValue);
		L.RegFunction("GetValueInt", GetValueInt);
		L.RegFunction("GetValueUInt", GetValueUInt);
		L.RegFunction("GetValueFloat", GetValueFloat);
		L.RegFunction("GetValueDouble", GetValueDouble);
		L.RegFunction("GetValueBool", GetValueBool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Only a getter is registered, so scripts can read Instance but have no setter to assign
		// it through.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Save(IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is accepted; Save returns nothing, so zero
			// results are reported to Lua.
			ToLua.CheckArgsCount(L, 1);
			LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
			obj.Save();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsContainKey(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two stack values mean receiver plus key and reach the one-string overload; three add
			// a second string and reach the two-string overload.
			if (count == 2)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean o = obj.IsContainKey(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Boolean o = obj.IsContainKey(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other count, for example obj:IsContainKey() with only the receiver, ends
				// here as a Lua error rather than a C# exception.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalData.IsContainKey");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetValue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Branches are tried in order: three values call the two-string overload with true
			// appended, four values split on the type of the last one, and five values pass an
			// explicit string and boolean.
			if (count == 3)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.SetValue(arg0, arg1, true);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.String>(L, 4))
			{
				// This branch is tested before the boolean one, so a string fourth argument always
				// reaches the three-string overload with true appended; a fourth argument that is
				// neither string nor boolean falls through to the error below.
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				// ToString rather than CheckString is enough because the branch condition already
				// tested the type of slot 4.
				System.String arg2 = ToLua.ToString(L, 4);
				obj.SetValue(arg0, arg1, arg2, true);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Boolean>(L, 4))
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				// Here the Lua boolean takes the place of the trailing true and goes to the
				// overload taking two strings and a boolean.
				System.Boolean arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.SetValue(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String arg2 = ToLua.CheckString(L, 4);
				// Unlike lua_toboolean above, which turns any value into true or false, the
				// checking call is used because this branch condition tested only the count.
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.SetValue(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalData.SetValue");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String o = obj.GetValue(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.String o = obj.GetValue(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalData.GetValue");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValueInt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Int32 o = obj.GetValueInt(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Int32 o = obj.GetValueInt(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalData.GetValueInt");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValueUInt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.UInt32 o = obj.GetValueUInt(arg0);
				// The UInt32 result is pushed as a Lua number (double), which holds every UInt32
				// exactly, so 4294967295 reaches Lua unchanged.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.UInt32 o = obj.GetValueUInt(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalData.GetValueUInt");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValueFloat(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Single o = obj.GetValueFloat(arg0);
				// The Single is widened to double when pushed, so Lua sees its binary value; 0.1f
				// arrives as about 0.100000001.
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Single o = obj.GetValueFloat(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalData.GetValueFloat");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValueDouble(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Double o = obj.GetValueDouble(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Double o = obj.GetValueDouble(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalData.GetValueDouble");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetValueBool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.Boolean o = obj.GetValueBool(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LocalData obj = (LocalData)ToLua.CheckObject<LocalData>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				System.Boolean o = obj.GetValueBool(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LocalData.GetValueBool");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// No argument count is checked; whatever LocalData.Instance holds at this moment is
			// pushed as the single result.
			ToLua.PushObject(L, LocalData.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
