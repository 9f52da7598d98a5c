/*
 * Exposes System.DayOfWeek to Lua. Register builds an enum table whose seven fields and IntToEnum
 * each push a DayOfWeek onto the Lua stack, then installs this type's check and push hooks.
 */
using System;
using LuaInterface;

public class System_DayOfWeekWrap
{
	/// <summary>
	/// BeginEnum opens the table that the following registrations fill and EndEnum closes; each
	/// field gets a getter and no setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DayOfWeek));
		L.RegVar("Sunday", get_Sunday, null);
		L.RegVar("Monday", get_Monday, null);
		L.RegVar("Tuesday", get_Tuesday, null);
		L.RegVar("Wednesday", get_Wednesday, null);
		L.RegVar("Thursday", get_Thursday, null);
		L.RegVar("Friday", get_Friday, null);
		L.RegVar("Saturday", get_Saturday, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Assigns the generic DayOfWeek hooks to CheckType and Push below.
		TypeTraits<DayOfWeek>.Check = CheckType;
		StackTraits<DayOfWeek>.Push = Push;
	}

	static void Push(IntPtr L, DayOfWeek arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DayOfWeek), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sunday(IntPtr L)
	{
		ToLua.Push(L, DayOfWeek.Sunday);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Monday(IntPtr L)
	{
		ToLua.Push(L, DayOfWeek.Monday);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tuesday(IntPtr L)
	{
		ToLua.Push(L, DayOfWeek.Tuesday);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Wednesday(IntPtr L)
	{
		ToLua.Push(L, DayOfWeek.Wednesday);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Thursday(IntPtr L)
	{
		ToLua.Push(L, DayOfWeek.Thursday);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Friday(IntPtr L)
	{
		ToLua.Push(L, DayOfWeek.Friday);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Saturday(IntPtr L)
	{
		ToLua.Push(L, DayOfWeek.Saturday);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads Lua argument 1 as a double and truncates it, so 2.7 becomes 2, which casts to
		// DayOfWeek.Tuesday.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		DayOfWeek o = (DayOfWeek)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
