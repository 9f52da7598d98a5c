using System;
using LuaInterface;

/// <summary>
/// Lua binding for Singleton&lt;VersionManager2&gt;, the base VersionManager2Wrap names: its Instance,
/// which Lua reads as VersionManager2.Instance.
/// </summary>
public class Singleton_VersionManager2Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Singleton<VersionManager2>), typeof(System.Object), "Singleton_VersionManager2");
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Singleton<VersionManager2>.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
