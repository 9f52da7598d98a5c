/// <summary>
/// Exposes the UnityEngine.RuntimePlatform enum to Lua through the LuaInterface binding layer.
/// Register opens an enum table on the given LuaState and binds each listed member name to a
/// read-only getter that pushes that enum value onto the Lua stack. It then adds an IntToEnum
/// function and closes the table. Finally it installs CheckType and Push as the per-type check and
/// push hooks for RuntimePlatform, so generic marshalling code can recognise this enum on the stack
/// and push it. Register has to run before Lua code reads any of these names.
/// </summary>
public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The RegVar and RegFunction calls sit between BeginEnum and EndEnum so that they attach
		// to this enum's table.
		L.BeginEnum(typeof(UnityEngine.RuntimePlatform));
		// Each entry passes null as the setter, so Lua gets a getter for the name but no setter to
		// assign it.
		L.RegVar("OSXEditor", get_OSXEditor, null);
		L.RegVar("OSXPlayer", get_OSXPlayer, null);
		L.RegVar("WindowsPlayer", get_WindowsPlayer, null);
		L.RegVar("OSXDashboardPlayer", get_OSXDashboardPlayer, null);
		L.RegVar("WindowsEditor", get_WindowsEditor, null);
		L.RegVar("IPhonePlayer", get_IPhonePlayer, null);
		L.RegVar("Android", get_Android, null);
		L.RegVar("LinuxPlayer", get_LinuxPlayer, null);
		L.RegVar("LinuxEditor", get_LinuxEditor, null);
		L.RegVar("WebGLPlayer", get_WebGLPlayer, null);
		L.RegVar("WSAPlayerX86", get_WSAPlayerX86, null);
		L.RegVar("WSAPlayerX64", get_WSAPlayerX64, null);
		L.RegVar("WSAPlayerARM", get_WSAPlayerARM, null);
		L.RegVar("TizenPlayer", get_TizenPlayer, null);
		L.RegVar("PSP2", get_PSP2, null);
		L.RegVar("PS4", get_PS4, null);
		L.RegVar("PSM", get_PSM, null);
		L.RegVar("XboxOne", get_XboxOne, null);
		L.RegVar("SamsungTVPlayer", get_SamsungTVPlayer, null);
		L.RegVar("WiiU", get_WiiU, null);
		L.RegVar("tvOS", get_tvOS, null);
		L.RegVar("Switch", get_Switch, null);
		// IntToEnum lets Lua build a RuntimePlatform from a plain number, including values that
		// have no named entry above.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static hooks are keyed by type, so assigning them replaces any handler set earlier
		// for RuntimePlatform.
		LuaInterface.TypeTraits<UnityEngine.RuntimePlatform>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.RuntimePlatform>.Push = Push;
	}

	static void Push(System.IntPtr L, UnityEngine.RuntimePlatform arg)
	{
		// Casting to System.Enum selects ToLua's overload for boxed enums.
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// Reports whether the value at stack index pos is accepted as a RuntimePlatform, leaving
		// the test to TypeChecker.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.RuntimePlatform), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as a native callback, which ahead-of-time
	/// compiled platforms need before Lua can call into it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OSXEditor(System.IntPtr L)
	{
		// Pushes one constant and returns 1, the number of results this LuaCSFunction leaves on
		// the Lua stack.
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.OSXEditor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OSXPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.OSXPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WindowsPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OSXDashboardPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.OSXDashboardPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WindowsEditor(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WindowsEditor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IPhonePlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.IPhonePlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Android(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.Android);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LinuxPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LinuxEditor(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.LinuxEditor);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WebGLPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WebGLPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WSAPlayerX86(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerX86);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WSAPlayerX64(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerX64);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WSAPlayerARM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WSAPlayerARM);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TizenPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.TizenPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PSP2(System.IntPtr L)
	{
		// Like every getter here, it reads no arguments and always pushes the same value.
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.PSP2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PS4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.PS4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PSM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.PSM);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_XboxOne(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.XboxOne);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SamsungTVPlayer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.SamsungTVPlayer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WiiU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.WiiU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tvOS(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.tvOS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Switch(System.IntPtr L)
	{
		// The returned 1 must match the single push, or Lua would take the wrong number of results
		// from the stack.
		LuaInterface.ToLua.Push(L, UnityEngine.RuntimePlatform.Switch);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Reads argument 1 as a Lua number, and the int cast truncates toward zero, so 3.7 becomes
		// 3; per the Lua C API, a value that cannot be converted to a number reads as 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast does not check that arg0 names a defined member, so an integer such as 999
		// still yields a RuntimePlatform value.
		UnityEngine.RuntimePlatform o = (UnityEngine.RuntimePlatform)arg0;
		// The converted value goes back through the same enum push path as the getters, giving Lua
		// one result.
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
