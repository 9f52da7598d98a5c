/*
 * Exposes the RestoreTransactionIDState enum to Lua by registering a read-only getter for each of
 * its four named members and an IntToEnum converter inside one enum table. Register also installs
 * CheckType and Push as this type's generic check and push hooks, so it must run before scripts
 * use the enum.
 */
using System;
using LuaInterface;

public class UnityEngine_Purchasing_RestoreTransactionIDStateWrap
{
	public static void Register(LuaState L)
	{
		// Members registered before EndEnum land in the table that this call opens.
		L.BeginEnum(typeof(UnityEngine.Purchasing.RestoreTransactionIDState));
		L.RegVar("NoTransactionRestore", get_NoTransactionRestore, null);
		L.RegVar("RestoreSucceed", get_RestoreSucceed, null);
		L.RegVar("RestoreFailed", get_RestoreFailed, null);
		L.RegVar("NotKnown", get_NotKnown, null);
        L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.Purchasing.RestoreTransactionIDState>.Check = CheckType;
		StackTraits<UnityEngine.Purchasing.RestoreTransactionIDState>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.Purchasing.RestoreTransactionIDState arg)
	{
		ToLua.Push(L, arg);
	}
		
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Purchasing.RestoreTransactionIDState), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoTransactionRestore(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.RestoreTransactionIDState.NoTransactionRestore);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RestoreSucceed(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.RestoreTransactionIDState.RestoreSucceed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RestoreFailed(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.RestoreTransactionIDState.RestoreFailed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NotKnown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.RestoreTransactionIDState.NotKnown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated toward zero, so 1.5 gives 1, and a missing or non-number
		// argument gives 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.Purchasing.RestoreTransactionIDState o = (UnityEngine.Purchasing.RestoreTransactionIDState)arg0;
        ToLua.Push(L, o);
		return 1;
	}
}
