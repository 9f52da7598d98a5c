/*
 * Exposes a static notification API to Lua as a table named "NotificationManager". Register
 * installs five C# callbacks. Each callback reads its arguments from the Lua stack, calls the
 * matching static NotificationManager method and pushes any integer result back. Send and
 * SendWithAppIcon choose a call by argument count, and pass the Bell icon when only four arguments
 * are given. Exceptions thrown inside a callback are caught and reported to Lua through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class Assets_SimpleAndroidNotifications_NotificationManagerWrap
{
	/// <summary>
	/// Must run before any Lua script uses the table, since the functions exist only after the
	/// Begin/End bracket registers them.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("NotificationManager");
		L.RegFunction("Send", Send);
		L.RegFunction("SendWithAppIcon", SendWithAppIcon);
		L.RegFunction("SendCustom", SendCustom);
		L.RegFunction("Cancel", Cancel);
		L.RegFunction("CancelAll", CancelAll);
		L.EndStaticLibs();
	}
	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a function pointer on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Send(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Four arguments (delay, two strings, colour) select the call with the default Bell
			// icon, while five take the icon from the fifth stack slot.
			if (count == 4)
			{
				System.TimeSpan arg0 = StackTraits<System.TimeSpan>.Check(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				UnityEngine.Color arg3 = ToLua.ToColor(L, 4);
				System.Int32 o = Assets.SimpleAndroidNotifications.NotificationManager.Send(arg0, arg1, arg2, arg3, Assets.SimpleAndroidNotifications.NotificationIcon.Bell);
				LuaDLL.lua_pushinteger(L, o);
				// Returning 1 tells Lua that one value, the integer from Send, was pushed.
				return 1;
			}
			else if (count == 5)
			{
				System.TimeSpan arg0 = StackTraits<System.TimeSpan>.Check(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				UnityEngine.Color arg3 = ToLua.ToColor(L, 4);
				Assets.SimpleAndroidNotifications.NotificationIcon arg4 = (Assets.SimpleAndroidNotifications.NotificationIcon)ToLua.CheckObject(L, 5, typeof(Assets.SimpleAndroidNotifications.NotificationIcon));
				System.Int32 o = Assets.SimpleAndroidNotifications.NotificationManager.Send(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			// Any other count, such as 3 or 6, raises a Lua error naming the method instead of
			// calling it.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Assets.SimpleAndroidNotifications.NotificationManager.Send");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendWithAppIcon(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Dispatch mirrors Send: four arguments use Bell as the icon, and five read it from
			// slot 5.
			if (count == 4)
			{
				System.TimeSpan arg0 = StackTraits<System.TimeSpan>.Check(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				UnityEngine.Color arg3 = ToLua.ToColor(L, 4);
				System.Int32 o = Assets.SimpleAndroidNotifications.NotificationManager.SendWithAppIcon(arg0, arg1, arg2, arg3, Assets.SimpleAndroidNotifications.NotificationIcon.Bell);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.TimeSpan arg0 = StackTraits<System.TimeSpan>.Check(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				UnityEngine.Color arg3 = ToLua.ToColor(L, 4);
				Assets.SimpleAndroidNotifications.NotificationIcon arg4 = (Assets.SimpleAndroidNotifications.NotificationIcon)ToLua.CheckObject(L, 5, typeof(Assets.SimpleAndroidNotifications.NotificationIcon));
				System.Int32 o = Assets.SimpleAndroidNotifications.NotificationManager.SendWithAppIcon(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Assets.SimpleAndroidNotifications.NotificationManager.SendWithAppIcon");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendCustom(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, and it must convert to NotificationParams.
			ToLua.CheckArgsCount(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams arg0 = (Assets.SimpleAndroidNotifications.NotificationParams)ToLua.CheckObject<Assets.SimpleAndroidNotifications.NotificationParams>(L, 1);
			System.Int32 o = Assets.SimpleAndroidNotifications.NotificationManager.SendCustom(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Cancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua number is cast to Int32, so a fractional value such as 3.7 becomes 3.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			Assets.SimpleAndroidNotifications.NotificationManager.Cancel(arg0);
			// Returning 0 means nothing is pushed back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelAll(IntPtr L)
	{
		try
		{
			// Calls that pass any argument are rejected before anything is cancelled.
			ToLua.CheckArgsCount(L, 0);
			Assets.SimpleAndroidNotifications.NotificationManager.CancelAll();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
