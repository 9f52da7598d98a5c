/// <summary>
/// Exposes Unity's ForceMode enum to Lua through the LuaInterface binding layer. Register must be
/// run against a LuaState to build an enum table holding four read-only values and an IntToEnum
/// converter. It then installs check and push hooks so that generic marshalling code can handle
/// ForceMode values.
/// </summary>
public class UnityEngine_ForceModeWrap
{
	public UnityEngine_ForceModeWrap()
	{
	}
	
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginEnum and EndEnum goes into the enum table, and the
		// null setter makes each value read-only from Lua.
		L.BeginEnum(typeof(UnityEngine.ForceMode));
		L.RegVar("Force", new LuaInterface.LuaCSFunction(UnityEngine_ForceModeWrap.get_Force), null);
		L.RegVar("Acceleration", new LuaInterface.LuaCSFunction(UnityEngine_ForceModeWrap.get_Acceleration), null);
		L.RegVar("Impulse", new LuaInterface.LuaCSFunction(UnityEngine_ForceModeWrap.get_Impulse), null);
		L.RegVar("VelocityChange", new LuaInterface.LuaCSFunction(UnityEngine_ForceModeWrap.get_VelocityChange), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(UnityEngine_ForceModeWrap.IntToEnum));
		L.EndEnum();
		// These hooks are set after the table is closed, and later TypeTraits or StackTraits calls
		// for ForceMode route to the methods below.
		LuaInterface.TypeTraits<UnityEngine.ForceMode>.Check = new System.Func<System.IntPtr, int, bool>(UnityEngine_ForceModeWrap.CheckType);
		LuaInterface.StackTraits<UnityEngine.ForceMode>.Push = new System.Action<System.IntPtr, UnityEngine.ForceMode>(UnityEngine_ForceModeWrap.Push);
	}
	
	private static void Push(System.IntPtr L, UnityEngine.ForceMode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}
	
	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.ForceMode), L, pos);
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Force(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.ForceMode.Force);
		// The return value tells Lua how many results were pushed onto its stack.
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Acceleration(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.ForceMode.Acceleration);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Impulse(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.ForceMode.Impulse);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VelocityChange(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.ForceMode.VelocityChange);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// Reads argument 1 as a number and truncates it, so 2.7 becomes 2; the enum cast keeps any
		// integer, whether or not it names a defined member.
		int num = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		UnityEngine.ForceMode arg = (UnityEngine.ForceMode)num;
		LuaInterface.ToLua.Push(L, arg);
		return 1;
	}
}
