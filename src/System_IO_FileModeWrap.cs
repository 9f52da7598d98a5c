/*
 * Exposes the System.IO.FileMode enum to Lua. Register builds an enum table that maps each member
 * name to a getter pushing that constant, and adds IntToEnum for converting numbers. It then
 * installs check and push hooks so generic marshalling code can test for and push FileMode values.
 */
using System;
using LuaInterface;

public class System_IO_FileModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(System.IO.FileMode));
		// The null third argument registers no setter for the member.
		L.RegVar("CreateNew", get_CreateNew, null);
		L.RegVar("Create", get_Create, null);
		L.RegVar("Open", get_Open, null);
		L.RegVar("OpenOrCreate", get_OpenOrCreate, null);
		L.RegVar("Truncate", get_Truncate, null);
		L.RegVar("Append", get_Append, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<System.IO.FileMode>.Check = CheckType;
		StackTraits<System.IO.FileMode>.Push = Push;
	}

	static void Push(System.IntPtr L, System.IO.FileMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(System.IO.FileMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CreateNew(System.IntPtr L)
	{
		ToLua.Push(L, System.IO.FileMode.CreateNew);
		// Returning 1 tells Lua that one value was left on the stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Create(System.IntPtr L)
	{
		ToLua.Push(L, System.IO.FileMode.Create);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Open(System.IntPtr L)
	{
		ToLua.Push(L, System.IO.FileMode.Open);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenOrCreate(System.IntPtr L)
	{
		ToLua.Push(L, System.IO.FileMode.OpenOrCreate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Truncate(System.IntPtr L)
	{
		ToLua.Push(L, System.IO.FileMode.Truncate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Append(System.IntPtr L)
	{
		ToLua.Push(L, System.IO.FileMode.Append);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, which the cast truncates toward zero, so 2.9 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		System.IO.FileMode o = (System.IO.FileMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
