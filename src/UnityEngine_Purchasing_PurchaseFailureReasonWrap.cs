/*
 * Exposes the PurchaseFailureReason enum to Lua. Register opens an enum table, adds a read-only
 * entry for each listed member plus an IntToEnum converter, and then closes the table. Each
 * entry's getter pushes its fixed enum value onto the Lua stack when it is read. Register also
 * installs CheckType and Push as this type's generic check and push hooks, so it must run before
 * scripts use the enum.
 */
using System;
using LuaInterface;

public class UnityEngine_Purchasing_PurchaseFailureReasonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Purchasing.PurchaseFailureReason));
		// A null setter leaves the name read-only from Lua, because only the getter is registered.
		L.RegVar("PurchasingUnavailable", get_PurchasingUnavailable, null);
		L.RegVar("ExistingPurchasePending", get_ExistingPurchasePending, null);
		L.RegVar("ProductUnavailable", get_ProductUnavailable, null);
		L.RegVar("SignatureInvalid", get_SignatureInvalid, null);
		L.RegVar("UserCancelled", get_UserCancelled, null);
		L.RegVar("PaymentDeclined", get_PaymentDeclined, null);
		L.RegVar("DuplicateTransaction", get_DuplicateTransaction, null);
		L.RegVar("Unknown", get_Unknown, null);
        L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are set after EndEnum, so generic marshalling for this enum type checks
		// arguments with CheckType and pushes values through Push.
		TypeTraits<UnityEngine.Purchasing.PurchaseFailureReason>.Check = CheckType;
		StackTraits<UnityEngine.Purchasing.PurchaseFailureReason>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.Purchasing.PurchaseFailureReason arg)
	{
		ToLua.Push(L, arg);
	}
		
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Purchasing.PurchaseFailureReason), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PurchasingUnavailable(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.PurchaseFailureReason.PurchasingUnavailable);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExistingPurchasePending(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.PurchaseFailureReason.ExistingPurchasePending);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProductUnavailable(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.PurchaseFailureReason.ProductUnavailable);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SignatureInvalid(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.PurchaseFailureReason.SignatureInvalid);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UserCancelled(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.PurchaseFailureReason.UserCancelled);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PaymentDeclined(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.PurchaseFailureReason.PaymentDeclined);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DuplicateTransaction(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.PurchaseFailureReason.DuplicateTransaction);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Unknown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Purchasing.PurchaseFailureReason.Unknown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-number first argument reads as 0, and the cast to int truncates, so 2.9 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check membership, so an integer with no named member still yields an
		// enum value holding that integer.
		UnityEngine.Purchasing.PurchaseFailureReason o = (UnityEngine.Purchasing.PurchaseFailureReason)arg0;
        ToLua.Push(L, o);
		return 1;
	}
}
