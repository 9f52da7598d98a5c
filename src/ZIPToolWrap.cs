/*
 * Exposes ZIPTool's static methods to Lua as a static library named "ZIPTool". Register binds each
 * Lua name to a callback. Each callback reads the argument count from the Lua stack, picks the
 * matching ZIPTool overload by count and argument types, converts the arguments, and calls it. The
 * callback then returns how many values it pushed back to Lua. A bad argument list raises a Lua
 * error, and exceptions from ZIPTool are passed through toluaL_exception so they surface as Lua
 * errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ZIPToolWrap
{
	public static void Register(LuaState L)
	{
		// Functions must be registered between BeginStaticLibs and EndStaticLibs to land in the
		// ZIPTool table.
		L.BeginStaticLibs("ZIPTool");
		L.RegFunction("CompressDirectory", CompressDirectory);
		L.RegFunction("CompressFiles", CompressFiles);
		L.RegFunction("DecompressToDirectory", DecompressToDirectory);
		L.RegFunction("PackFiles", PackFiles);
		L.RegFunction("UnpackMemory", UnpackMemory);
		L.RegFunction("UnpackFiles", UnpackFiles);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method when the code is compiled ahead
	/// of time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompressDirectory(IntPtr L)
	{
		try
		{
			// The stack top index equals the number of arguments Lua passed.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// With two arguments, CheckString raises a Lua error for a non-string. The other
				// branches check the types first with TypeChecker and then use the unchecked
				// ToString.
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ZIPTool.CompressDirectory(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, string, int>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				// lua_tonumber returns a double, and the cast truncates it, so 6.9 becomes 6.
				int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				ZIPTool.CompressDirectory(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.IO.Stream, string, int>(L, 1))
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				ZIPTool.CompressDirectory(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.IO.Stream, string, int, bool>(L, 1))
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				// lua_toboolean follows Lua truthiness: only nil and false give false.
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				ZIPTool.CompressDirectory(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, string, int, bool>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				ZIPTool.CompressDirectory(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string, string, int, bool, bool>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				bool arg4 = LuaDLL.lua_toboolean(L, 5);
				ZIPTool.CompressDirectory(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<System.IO.Stream, string, int, bool, bool>(L, 1))
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				bool arg4 = LuaDLL.lua_toboolean(L, 5);
				ZIPTool.CompressDirectory(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// No branch matched the count and types, so the call fails with a Lua error naming
				// the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZIPTool.CompressDirectory");
			}
		}
		catch (Exception e)
		{
			// Turns any exception from conversion or from ZIPTool into a Lua error, so it does not
			// escape into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompressFiles(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overloads here are picked by count alone, from 4 to 6. Each argument goes through a
			// Check call that raises a Lua error on a type mismatch.
			if (count == 4)
			{
				List<string> arg0 = (List<string>)ToLua.CheckObject(L, 1, typeof(List<string>));
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				// luaL_checknumber errors on a non-number; the cast truncates any fraction.
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				ZIPTool.CompressFiles(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				List<string> arg0 = (List<string>)ToLua.CheckObject(L, 1, typeof(List<string>));
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				// The fifth and sixth arguments must be real booleans, because luaL_checkboolean
				// does not accept other values as truthy.
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				ZIPTool.CompressFiles(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6)
			{
				List<string> arg0 = (List<string>)ToLua.CheckObject(L, 1, typeof(List<string>));
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 6);
				ZIPTool.CompressFiles(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZIPTool.CompressFiles");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecompressToDirectory(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The first argument can be a Stream, a byte array or a path string, tested in that
			// order.
			if (count == 2 && TypeChecker.CheckTypes<System.IO.Stream, string>(L, 1))
			{
				System.IO.Stream arg0 = (System.IO.Stream)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				ZIPTool.DecompressToDirectory(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<byte[], string>(L, 1))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				ZIPTool.DecompressToDirectory(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, string>(L, 1))
			{
				string arg0 = ToLua.ToString(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				ZIPTool.DecompressToDirectory(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZIPTool.DecompressToDirectory");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PackFiles(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly three arguments were passed.
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			ZIPTool.PackFiles(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnpackMemory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			byte[] o = ZIPTool.UnpackMemory(arg0);
			// The unpacked bytes go back to Lua, and the return value 1 tells Lua one result was
			// pushed.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnpackFiles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			bool o = ZIPTool.UnpackFiles(arg0, arg1);
			// ZIPTool's boolean result is pushed as the single return value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
