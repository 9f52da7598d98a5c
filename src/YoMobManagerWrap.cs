/*
 * Bridges Lua calls to static YoMobManager methods through tolua. Register binds each Lua name to
 * a C# function. Each function checks the Lua argument count, reads any argument from stack slot
 * 1, calls YoMobManager and returns how many values it pushed. The seven callback setters and the
 * one-string calls share SetCallback and CallWithString, so only the YoMobManager method passed in
 * differs. Any exception, including a wrong argument count or type, goes to
 * LuaDLL.toluaL_exception, and its result is returned in place of a value count.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes to Lua the YoMobManager calls that set ads up and show them: YoMobManager.Initialize(appid),
/// the callback setters (each takes a Lua function of the scene or app id), PreloadAd,
/// CouldShowAd(sceneid) and ShowAd(sceneid). All are static: call them with a dot.
/// </summary>
public class YoMobManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YoMobManager), typeof(System.Object), null);
		L.RegFunction("SetSDKInitFinishedCallback", SetSDKInitFinishedCallback);
		L.RegFunction("SetPreloadAdSuccessCallback", SetPreloadAdSuccessCallback);
		L.RegFunction("SetAdShowSuccessCallback", SetAdShowSuccessCallback);
		L.RegFunction("SetAdShowFailedCallback", SetAdShowFailedCallback);
		L.RegFunction("SetAdCompleteCallback", SetAdCompleteCallback);
		L.RegFunction("SetAdRewardSuccessCallback", SetAdRewardSuccessCallback);
		L.RegFunction("SetAdCloseCallback", SetAdCloseCallback);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("PreloadAd", PreloadAd);
		L.RegFunction("CouldShowAd", CouldShowAd);
		L.RegFunction("ShowAd", ShowAd);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	// The setters differ only in the YoMobManager method they hand the Lua function to.
	static int SetCallback(IntPtr L, Action<Action<string>> setter)
	{
		try
		{
			// Exactly one argument is accepted; a colon call adds a self argument, making two, and
			// fails this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckDelegate turns the Lua function in slot 1 into an Action<string>, which is
			// handed to the setter.
			setter((Action<string>)ToLua.CheckDelegate<Action<string>>(L, 1));
			// Nothing is pushed, so Lua receives no return values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Shared by Initialize and ShowAd: checks for one argument, reads it as a Lua string and hands
	/// it to the given YoMobManager method.
	/// </summary>
	static int CallWithString(IntPtr L, Action<string> call)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			call(ToLua.CheckString(L, 1));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSDKInitFinishedCallback(IntPtr L) { return SetCallback(L, YoMobManager.SetSDKInitFinishedCallback); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPreloadAdSuccessCallback(IntPtr L) { return SetCallback(L, YoMobManager.SetPreloadAdSuccessCallback); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAdShowSuccessCallback(IntPtr L) { return SetCallback(L, YoMobManager.SetAdShowSuccessCallback); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAdShowFailedCallback(IntPtr L) { return SetCallback(L, YoMobManager.SetAdShowFailedCallback); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAdCompleteCallback(IntPtr L) { return SetCallback(L, YoMobManager.SetAdCompleteCallback); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAdRewardSuccessCallback(IntPtr L) { return SetCallback(L, YoMobManager.SetAdRewardSuccessCallback); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAdCloseCallback(IntPtr L) { return SetCallback(L, YoMobManager.SetAdCloseCallback); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L) { return CallWithString(L, YoMobManager.Initialize); }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PreloadAd(IntPtr L)
	{
		try
		{
			// PreloadAd takes no arguments, so any argument from Lua makes this check throw.
			ToLua.CheckArgsCount(L, 0);
			YoMobManager.PreloadAd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CouldShowAd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The bool from CouldShowAd is pushed as the single return value, hence the return of
			// 1.
			LuaDLL.lua_pushboolean(L, YoMobManager.CouldShowAd(ToLua.CheckString(L, 1)));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAd(IntPtr L) { return CallWithString(L, YoMobManager.ShowAd); }
}
