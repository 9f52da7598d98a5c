/*
 * Exposes System.Net.IPAddress to Lua scripts. Register must run during binding setup; it maps Lua
 * names to the static callbacks below, placing them between BeginClass and EndClass. Each callback
 * reads its arguments from the Lua stack, calls the matching .NET member, pushes any results and
 * returns how many values it pushed. Any exception is caught and passed to
 * LuaDLL.toluaL_exception, whose return value becomes the callback's result. Property callbacks
 * read the instance from stack index 1 and also hand that instance and an "attempt to index"
 * message to the error helper.
 */
using System;
using LuaInterface;

public class System_Net_IPAddressWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they
	/// attach to the class opened here with System.Object as its base. A RegVar with a null setter
	/// is read-only from Lua; only ScopeId gets a setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Net.IPAddress), typeof(System.Object), null);
		L.RegFunction("HostToNetworkOrder", HostToNetworkOrder);
		L.RegFunction("NetworkToHostOrder", NetworkToHostOrder);
		L.RegFunction("Parse", Parse);
		L.RegFunction("TryParse", TryParse);
		L.RegFunction("GetAddressBytes", GetAddressBytes);
		L.RegFunction("IsLoopback", IsLoopback);
		L.RegFunction("ToString", ToString);
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("New", _CreateSystem_Net_IPAddress);
		// Routes Lua's tostring through ToLua.op_ToString as a metamethod, apart from the ToString
		// entry, which scripts call by name.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Any", get_Any, null);
		L.RegVar("Broadcast", get_Broadcast, null);
		L.RegVar("Loopback", get_Loopback, null);
		L.RegVar("None", get_None, null);
		L.RegVar("IPv6Any", get_IPv6Any, null);
		L.RegVar("IPv6Loopback", get_IPv6Loopback, null);
		L.RegVar("IPv6None", get_IPv6None, null);
		L.RegVar("IsIPv6LinkLocal", get_IsIPv6LinkLocal, null);
		L.RegVar("IsIPv6SiteLocal", get_IsIPv6SiteLocal, null);
		L.RegVar("IsIPv6Multicast", get_IsIPv6Multicast, null);
		L.RegVar("ScopeId", get_ScopeId, set_ScopeId);
		L.RegVar("AddressFamily", get_AddressFamily, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_Net_IPAddress(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<byte[]>(L, 1))
			{
				var arg0 = ToLua.CheckByteBuffer(L, 1);
				System.Net.IPAddress obj = new System.Net.IPAddress(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<Int64>(L, 1))
			{
				Int64 arg0 = LuaDLL.tolua_toint64(L, 1);
				System.Net.IPAddress obj = new System.Net.IPAddress(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if(count == 2)
			{
				var arg0 = ToLua.CheckByteBuffer(L, 1);
				Int64 arg1 = LuaDLL.tolua_checkint64(L, 2);
				System.Net.IPAddress obj = new System.Net.IPAddress(arg0,arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Any other shape ends here, for example zero arguments, three arguments, or one
			// argument that is neither bytes nor an Int64.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Net.IPAddress.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HostToNetworkOrder(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<Int32>(L, 1))
			{
				Int32 arg0 = (Int32)LuaDLL.lua_tonumber(L, 1);
				Int32 o = System.Net.IPAddress.HostToNetworkOrder(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<Int64>(L, 1))
			{
				Int64 arg0 = LuaDLL.tolua_toint64(L, 1);
				Int64 o = System.Net.IPAddress.HostToNetworkOrder(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else
			   return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Net.IPAddress.HostToNetworkOrder");

		}
		catch (Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NetworkToHostOrder(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<Int32>(L, 1))
			{
				Int32 arg0 = (Int32)LuaDLL.lua_tonumber(L, 1);
				Int32 o = System.Net.IPAddress.NetworkToHostOrder(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<Int64>(L, 1))
			{
				Int64 arg0 = LuaDLL.tolua_toint64(L, 1);
				Int64 o = System.Net.IPAddress.NetworkToHostOrder(arg0);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else
			   return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Net.IPAddress.NetworkToHostOrder");

		}
		catch (Exception e)
		{
		    return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Parse(IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the text to parse; a malformed string makes
			// IPAddress.Parse throw, and the catch block reports it.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Net.IPAddress o = System.Net.IPAddress.Parse(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryParse(IntPtr L)
	{
		try
		{
			// Lua has no out parameters, so the count check expects a second argument in the out
			// slot's place. Its value is not read. The call returns two values instead: the
			// success flag, then the parsed address, which is null when parsing fails.
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Net.IPAddress arg1 = null;
			var o = System.Net.IPAddress.TryParse(arg0, out arg1);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.PushObject(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAddressBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Index 1 is the instance, the self value of a colon call. CheckObject raises an error
			// if it is not an IPAddress.
			System.Net.IPAddress obj = (System.Net.IPAddress)ToLua.CheckObject<System.Net.IPAddress>(L, 1);
			var o = obj.GetAddressBytes();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLoopback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Net.IPAddress arg0 = (System.Net.IPAddress)ToLua.CheckObject<System.Net.IPAddress>(L, 1);
			// IsLoopback is static in .NET, so the single Lua argument is the address being
			// tested, not a receiver.
			var o = System.Net.IPAddress.IsLoopback(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Net.IPAddress obj = (System.Net.IPAddress)ToLua.CheckObject<System.Net.IPAddress>(L, 1);
			var o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Net.IPAddress obj = (System.Net.IPAddress)ToLua.CheckObject<System.Net.IPAddress>(L, 1);
			// ToVarObject takes any Lua value as the comparand. If the instance is null, the
			// result is true only when the comparand is also null.
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			var o = obj == null ? arg0 == null : obj.Equals(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Net.IPAddress obj = (System.Net.IPAddress)ToLua.CheckObject<System.Net.IPAddress>(L, 1);
			var o = obj.GetHashCode();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Any(IntPtr L)
	{
		try
		{
			// The static-field getters ignore the stack and push the shared .NET instance.
			ToLua.PushObject(L, System.Net.IPAddress.Any);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Broadcast(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, System.Net.IPAddress.Broadcast);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Loopback(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, System.Net.IPAddress.Loopback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, System.Net.IPAddress.None);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IPv6Any(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, System.Net.IPAddress.IPv6Any);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IPv6Loopback(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, System.Net.IPAddress.IPv6Loopback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IPv6None(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, System.Net.IPAddress.IPv6None);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsIPv6LinkLocal(IntPtr L)
	{
		// obj is declared outside the try block so the catch block can pass whatever was read to
		// toluaL_exception along with the nil-index message. If the read itself failed, that value
		// is null.
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The cast throws if index 1 holds some other type. A nil value gives null, and the
			// property access then throws.
			System.Net.IPAddress o = (System.Net.IPAddress)obj;
			var v = o.IsIPv6LinkLocal;
			LuaDLL.lua_pushboolean(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsIPv6LinkLocal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsIPv6SiteLocal(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Net.IPAddress o = (System.Net.IPAddress)obj;
			var v = o.IsIPv6SiteLocal;
			LuaDLL.lua_pushboolean(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsIPv6SiteLocal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsIPv6Multicast(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Net.IPAddress o = (System.Net.IPAddress)obj;
			var v = o.IsIPv6Multicast;
			LuaDLL.lua_pushboolean(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsIPv6Multicast on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScopeId(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Net.IPAddress o = (System.Net.IPAddress)obj;
			var v = o.ScopeId;
			// ScopeId is a long, so it is pushed as int64 rather than as a Lua number, which keeps
			// values beyond double precision exact.
			LuaDLL.tolua_pushint64(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ScopeId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AddressFamily(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Net.IPAddress o = (System.Net.IPAddress)obj;
			var v = o.AddressFamily;
			// AddressFamily is an enum; ToLua.Push converts it for the Lua side.
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AddressFamily on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScopeId(IntPtr L)
	{
		object obj = null;
		
		try
		{
			obj = ToLua.ToObject(L, 1);
			System.Net.IPAddress o = (System.Net.IPAddress)obj;
			System.Int64 v = LuaDLL.tolua_checkint64(L, 2);
			o.ScopeId = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ScopeId on a nil value");
		}
	}
}
