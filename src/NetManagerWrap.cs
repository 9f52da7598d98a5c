/*
 * Every function first checks the exact argument count, with self at index 1. It then converts the
 * Lua values it needs: numbers arrive as doubles and are truncated to int, Lua functions become C#
 * delegates, and a Lua string becomes a byte array. Only after that does it call the NetManager. A
 * C# exception is returned to Lua as an error. NetManager is registered with object as its base.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NetManager to Lua: Create, AsyncConnect with Lua functions for the result and the
/// disconnect notice, Send of a command with its body as a Lua string, Disconnect and
/// SetHeartBeatTimeOutAction.
/// </summary>
public class NetManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetManager), typeof(object), null);
		L.RegFunction("Create", Create);
		L.RegFunction("AsyncConnect", AsyncConnect);
		L.RegFunction("Send", Send);
		L.RegFunction("Disconnect", Disconnect);
		L.RegFunction("SetHeartBeatTimeOutAction", SetHeartBeatTimeOutAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// PushObject hands Lua the new manager as userdata. Scripts keep it and pass it as
			// self to the other functions here.
			ToLua.PushObject(L, NetManager.Create());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsyncConnect(IntPtr L)
	{
		try
		{
			// Expects self, a string, a number and two Lua functions. Leaving out the disconnect
			// function is an error, not a default.
			ToLua.CheckArgsCount(L, 5);
			NetManager obj = (NetManager)ToLua.CheckObject<NetManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// CheckDelegate wraps the Lua function as an Action<bool>, so C# can call it later
			// with the result.
			Action<bool> arg2 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
			Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 5);
			obj.AsyncConnect(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Send(IntPtr L)
	{
		try
		{
			// self, main command, sub command, body (a Lua string, or nil for no body).
			ToLua.CheckArgsCount(L, 4);
			NetManager obj = (NetManager)ToLua.CheckObject<NetManager>(L, 1);
			// Command numbers are truncated toward zero, so 2.9 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// A Lua string carries its own length, so a binary body containing zero bytes is read
			// whole.
			byte[] arg2 = ToLua.CheckByteBuffer(L, 4);
			obj.Send(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Disconnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NetManager obj = (NetManager)ToLua.CheckObject<NetManager>(L, 1);
			obj.Disconnect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHeartBeatTimeOutAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NetManager obj = (NetManager)ToLua.CheckObject<NetManager>(L, 1);
			// The Lua function is wrapped as an Action<bool>, as the result callback in
			// AsyncConnect is.
			Action<bool> arg0 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
			obj.SetHeartBeatTimeOutAction(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
