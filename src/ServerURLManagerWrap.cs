/*
 * Exposes the static methods of ServerURLManager, plus a constructor and a string conversion, to
 * Lua scripts through the ToLua binding layer. Register must run once per LuaState, between the
 * BeginClass and EndClass calls, and it installs each native entry point under its Lua name. Each
 * wrapper reads its arguments from the Lua stack by position, forwards them to the matching
 * ServerURLManager method and pushes nothing back. Data therefore reaches Lua only through the
 * Action<string> callback that the script passes in. C# exceptions are turned into Lua errors, so
 * they do not escape into the native caller.
 */
using System;
using LuaInterface;

public class ServerURLManagerWrap
{
	/// <summary>
	/// Each field caches one delegate. It is created once and then reused by every later Register
	/// call, and the static reference keeps a delegate handed to native code from being collected.
	/// </summary>
	private static LuaInterface.LuaCSFunction getUrlFunction;
	private static LuaInterface.LuaCSFunction getUrlPageContentFunction;
	private static LuaInterface.LuaCSFunction getNoticeDataFunction;
	private static LuaInterface.LuaCSFunction getPaoMaDengDataFunction;
	private static LuaInterface.LuaCSFunction getContactDataFunction;
	private static LuaInterface.LuaCSFunction getHelpDataFunction;
	private static LuaInterface.LuaCSFunction getSeverListDataFunction;
	private static LuaInterface.LuaCSFunction getVersionDataFunction;
	private static LuaInterface.LuaCSFunction getGameConfigDataFunction;
	private static LuaInterface.LuaCSFunction getAgreementDataFunction;
	private static LuaInterface.LuaCSFunction getDataByUrlFunction;
	private static LuaInterface.LuaCSFunction createFunction;
	private static LuaInterface.LuaCSFunction toStringFunction;
	public ServerURLManagerWrap()
	{
	}
	
	/// <summary>
	/// Builds the Lua class table for ServerURLManager. BeginClass opens the table, and every
	/// RegFunction call adds one entry to it.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof (ServerURLManager), typeof (object), null);
		// The null check keeps the first delegate instance, so registering on a second LuaState
		// reuses the same delegate.
		if (getUrlFunction == null)
		{
			getUrlFunction = GetURL;
		}
		L.RegFunction("GetURL", getUrlFunction);
		if (getUrlPageContentFunction == null)
		{
			getUrlPageContentFunction = GetURLPageContent;
		}
		L.RegFunction("GetURLPageContent", getUrlPageContentFunction);
		if (getNoticeDataFunction == null)
		{
			getNoticeDataFunction = GetNoticeData;
		}
		L.RegFunction("GetNoticeData", getNoticeDataFunction);
		if (getPaoMaDengDataFunction == null)
		{
			getPaoMaDengDataFunction = GetPaoMaDengData;
		}
		L.RegFunction("GetPaoMaDengData", getPaoMaDengDataFunction);
		if (getContactDataFunction == null)
		{
			getContactDataFunction = GetContactData;
		}
		L.RegFunction("GetContactData", getContactDataFunction);
		if (getHelpDataFunction == null)
		{
			getHelpDataFunction = GetHelpData;
		}
		L.RegFunction("GetHelpData", getHelpDataFunction);
		if (getSeverListDataFunction == null)
		{
			getSeverListDataFunction = GetSeverListData;
		}
		L.RegFunction("GetSeverListData", getSeverListDataFunction);
		if (getVersionDataFunction == null)
		{
			getVersionDataFunction = GetVersionData;
		}
		L.RegFunction("GetVersionData", getVersionDataFunction);
		if (getGameConfigDataFunction == null)
		{
			getGameConfigDataFunction = GetGameConfigData;
		}
		L.RegFunction("GetGameConfigData", getGameConfigDataFunction);
		if (getAgreementDataFunction == null)
		{
			getAgreementDataFunction = GetAgreementData;
		}
		L.RegFunction("GetAgreementData", getAgreementDataFunction);
		if (getDataByUrlFunction == null)
		{
			getDataByUrlFunction = GetDataByUrl;
		}
		L.RegFunction("GetDataByUrl", getDataByUrlFunction);
		if (createFunction == null)
		{
			createFunction = _CreateServerURLManager;
		}
		// Lua scripts create instances by calling ServerURLManager.New() and not by using the C#
		// constructor name.
		L.RegFunction("New", createFunction);
		if (toStringFunction == null)
		{
			toStringFunction = LuaInterface.ToLua.op_ToString;
		}
		// Registering "__tostring" makes the Lua tostring() function route through ToLua's generic
		// conversion for this userdata.
		L.RegFunction("__tostring", toStringFunction);
		// Closes the class table. Any RegFunction call made after this point would no longer
		// belong to ServerURLManager.
		L.EndClass();
	}
	
	/// <summary>
	/// This attribute lets ahead-of-time compiled builds expose this static method as a native
	/// callback for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateServerURLManager(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments on the Lua stack, so count is 0 for a
			// call like New().
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Only a call with no arguments is accepted. New(x) falls through to the error below.
			if (count == 0)
			{
				ServerURLManager manager = new ServerURLManager();
				LuaInterface.ToLua.PushObject(L, manager);
				// Returning 1 tells Lua that one value, the pushed object, is the result.
				return 1;
			}
			
			// luaL_throw raises a Lua error, and its return value is passed back only so that the
			// method returns an int.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ServerURLManager.New");
		}
		catch (System.Exception e)
		{
			// Converts the C# exception into a Lua error, so the Lua caller sees the failure
			// instead of the process crashing at the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetURL(System.IntPtr L)
	{
		try
		{
			// Rejects any call whose argument count is not 2, before the stack slots are read.
			ToLua.CheckArgsCount(L, 2);
			// Lua stack positions start at 1, so the URL string is the first argument.
			string url = ToLua.CheckString(L, 1);
			// CheckDelegate turns the Lua function in slot 2 into an Action<string>. A value that
			// is not a function raises a Lua error, which the catch block handles.
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			ServerURLManager.GetURL(url, callback);
			// The method returns zero values to Lua. Any result is delivered later through the
			// callback.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetURLPageContent(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string url = ToLua.CheckString(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			ServerURLManager.GetURLPageContent(url, callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNoticeData(System.IntPtr L)
	{
		try
		{
			// The data wrappers with a fixed target take only the callback, so they expect exactly
			// one argument, at position 1.
			ToLua.CheckArgsCount(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 1);
			ServerURLManager.GetNoticeData(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPaoMaDengData(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 1);
			ServerURLManager.GetPaoMaDengData(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetContactData(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 1);
			ServerURLManager.GetContactData(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHelpData(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 1);
			ServerURLManager.GetHelpData(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSeverListData(System.IntPtr L)
	{
		try
		{
			// The same one-argument pattern applies here, and passing a URL first would fail the
			// count check.
			ToLua.CheckArgsCount(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 1);
			ServerURLManager.GetSeverListData(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetVersionData(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 1);
			ServerURLManager.GetVersionData(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGameConfigData(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 1);
			ServerURLManager.GetGameConfigData(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAgreementData(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 1);
			ServerURLManager.GetAgreementData(callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDataByUrl(System.IntPtr L)
	{
		try
		{
			// Like GetURL, this method needs a URL in slot 1 and a callback in slot 2. If the two
			// are swapped, the string check on slot 1 fails.
			ToLua.CheckArgsCount(L, 2);
			string url = ToLua.CheckString(L, 1);
			Action<string> callback = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 2);
			ServerURLManager.GetDataByUrl(url, callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
