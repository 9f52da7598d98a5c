/*
 * Gives Lua the running NetworkHelper and its ping-timer controls. Each function checks the count
 * and types of the values on the Lua stack, calls the helper and returns C# exceptions as Lua
 * errors. Instance has only a getter, and MonoBehaviour is registered as its base.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NetworkHelper to Lua: the shared Instance (LuaManager adds it at the start; the engine
/// drives its Update and OnApplicationPause), StartSendPingTimer and CloseTimer.
/// </summary>
public class NetworkHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetworkHelper), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("StartSendPingTimer", StartSendPingTimer);
		L.RegFunction("CloseTimer", CloseTimer);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartSendPingTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NetworkHelper obj = (NetworkHelper)ToLua.CheckObject<NetworkHelper>(L, 1);
			NetManager arg0 = (NetManager)ToLua.CheckObject<NetManager>(L, 2);
			// CheckObject accepts only NetManager userdata, such as the value
			// NetManagerWrap.Create returns.
			obj.StartSendPingTimer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NetworkHelper obj = (NetworkHelper)ToLua.CheckObject<NetworkHelper>(L, 1);
			obj.CloseTimer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, NetworkHelper.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
