/*
 * Exposes the static ReflectionTool helpers to Lua scripts through the ToLua binding layer, so
 * scripts can create objects, call methods, read or write fields and properties by name, and look
 * up event and method metadata. Register opens a Lua class table for ReflectionTool and binds each
 * Lua name to one of the private callbacks below. It must run against a LuaState before any script
 * uses those names. Each callback follows the Lua C-function convention: it reads arguments from
 * stack slots 1 onward, forwards them to ReflectionTool, pushes any result and returns how many
 * values it pushed. Managed exceptions are caught and reported as Lua errors instead of escaping
 * into native code.
 */
using System;
using System.Reflection;
using LuaInterface;

public class ReflectionToolWrap
{
	/// <summary>
	/// All RegFunction calls sit between BeginClass and EndClass so that they attach to the
	/// ReflectionTool table, which is declared with object as its base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ReflectionTool), typeof(object));
		L.RegFunction("CreateInstance", CreateInstance);
		L.RegFunction("CallStaticFunction", CallStaticFunction);
		L.RegFunction("CallInstanceFunction", CallInstanceFunction);
		L.RegFunction("GetStaticFieldValue", GetStaticFieldValue);
		L.RegFunction("SetStaticFieldValue", SetStaticFieldValue);
		L.RegFunction("GetInstanceFieldValue", GetInstanceFieldValue);
		L.RegFunction("SetInstanceFieldValue", SetInstanceFieldValue);
		L.RegFunction("GetStaticPropertyValue", GetStaticPropertyValue);
		L.RegFunction("SetStaticPropertyValue", SetStaticPropertyValue);
		L.RegFunction("GetInstancePropertyValue", GetInstancePropertyValue);
		L.RegFunction("SetInstancePropertyValue", SetInstancePropertyValue);
		L.RegFunction("GetEventInfo", GetEventInfo);
		L.RegFunction("GetInstanceEventInfo", GetInstanceEventInfo);
		L.RegFunction("GetStaticEventInfo", GetStaticEventInfo);
		L.RegFunction("GetMethodInfo", GetMethodInfo);
		// "New" maps to the parameterless constructor wrapper, and __tostring lets Lua's
		// tostring() format the userdata through ToLua's shared formatter.
		L.RegFunction("New", _CreateReflectionTool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// compiled Mono builds need for reverse P/Invoke; the same holds for every callback in this
	/// class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateReflectionTool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Only a zero-argument call is accepted, so ReflectionTool.New(x) raises a Lua error
			// rather than silently ignoring x.
			if (count == 0)
			{
				ReflectionTool o = new ReflectionTool();
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ReflectionTool.New");
			}
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateInstance(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: a type-name string and an object array of
			// constructor arguments. Both are validated before ReflectionTool.CreateInstance runs,
			// and the created object is returned as the single Lua result.
			ToLua.CheckArgsCount(L, 2);
			string typeName = ToLua.CheckString(L, 1);
			object[] pars = ToLua.CheckObjectArray(L, 2);
			object o = ReflectionTool.CreateInstance(typeName, pars);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallStaticFunction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			Type type;
			string functionName;
			object[] pars;
			// Two overloads are told apart by the first argument. A System.Type is tried before a
			// type-name string, so a Type value takes this branch and a string takes the next. Any
			// other first value, or a count other than three, falls through to luaL_throw.
			if (count == 3 && TypeChecker.CheckTypes<Type, string, object[]>(L, 1))
			{
				// CheckTypes has already validated all three slots, so the unchecked ToObject,
				// ToString and ToObjectArray reads are enough here.
				type = (Type)ToLua.ToObject(L, 1);
				functionName = ToLua.ToString(L, 2);
				pars = ToLua.ToObjectArray(L, 3);
				object o = ReflectionTool.CallStaticFunction(type, functionName, pars);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, string, object[]>(L, 1))
			{
				string typeName = ToLua.ToString(L, 1);
				functionName = ToLua.ToString(L, 2);
				pars = ToLua.ToObjectArray(L, 3);
				object o = ReflectionTool.CallStaticFunction(typeName, functionName, pars);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Reached for wrong argument counts as well as wrong types; the Lua caller sees
				// this message as the error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ReflectionTool.CallStaticFunction");
			}
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallInstanceFunction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The target is read with ToVarObject, so it is passed through without a type check,
			// while the method name and argument array are checked strictly.
			object instance = ToLua.ToVarObject(L, 1);
			string functionName = ToLua.CheckString(L, 2);
			object[] pars = ToLua.CheckObjectArray(L, 3);
			object o = ReflectionTool.CallInstanceFunction(instance, functionName, pars);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStaticFieldValue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			Type type;
			string fieldName;
			// Same Type-before-string dispatch as CallStaticFunction, but with two arguments and
			// no argument array.
			if (count == 2 && TypeChecker.CheckTypes<Type, string>(L, 1))
			{
				type = (Type)ToLua.ToObject(L, 1);
				fieldName = ToLua.ToString(L, 2);
				object o = ReflectionTool.GetStaticFieldValue(type, fieldName);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, string>(L, 1))
			{
				string typeName = ToLua.ToString(L, 1);
				fieldName = ToLua.ToString(L, 2);
				object o = ReflectionTool.GetStaticFieldValue(typeName, fieldName);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ReflectionTool.GetStaticFieldValue");
			}
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetStaticFieldValue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			Type type;
			string fieldName;
			object value;
			// The value slot is typed object, so any third argument passes the check. No
			// conversion to the field's type happens in this wrapper.
			if (count == 3 && TypeChecker.CheckTypes<Type, string, object>(L, 1))
			{
				type = (Type)ToLua.ToObject(L, 1);
				fieldName = ToLua.ToString(L, 2);
				value = ToLua.ToVarObject(L, 3);
				ReflectionTool.SetStaticFieldValue(type, fieldName, value);
				// Setters push nothing, so they return 0 results to Lua.
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, string, object>(L, 1))
			{
				string typeName = ToLua.ToString(L, 1);
				fieldName = ToLua.ToString(L, 2);
				value = ToLua.ToVarObject(L, 3);
				ReflectionTool.SetStaticFieldValue(typeName, fieldName, value);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ReflectionTool.SetStaticFieldValue");
			}
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInstanceFieldValue(IntPtr L)
	{
		try
		{
			// Instance getters take the target and member name, push the fetched value and return
			// one result; the matching setters take a third value and return 0.
			ToLua.CheckArgsCount(L, 2);
			object instance = ToLua.ToVarObject(L, 1);
			string fieldName = ToLua.CheckString(L, 2);
			object o = ReflectionTool.GetInstanceFieldValue(instance, fieldName);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInstanceFieldValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			object instance = ToLua.ToVarObject(L, 1);
			string fieldName = ToLua.CheckString(L, 2);
			object value = ToLua.ToVarObject(L, 3);
			ReflectionTool.SetInstanceFieldValue(instance, fieldName, value);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStaticPropertyValue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			Type type;
			string propertyName;
			// Property access mirrors the field wrappers: a Type or type-name string, then the
			// property name.
			if (count == 2 && TypeChecker.CheckTypes<Type, string>(L, 1))
			{
				type = (Type)ToLua.ToObject(L, 1);
				propertyName = ToLua.ToString(L, 2);
				object o = ReflectionTool.GetStaticPropertyValue(type, propertyName);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, string>(L, 1))
			{
				string typeName = ToLua.ToString(L, 1);
				propertyName = ToLua.ToString(L, 2);
				object o = ReflectionTool.GetStaticPropertyValue(typeName, propertyName);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ReflectionTool.GetStaticPropertyValue");
			}
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetStaticPropertyValue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			Type type;
			string propertyName;
			object value;
			// Three-argument Type-or-string dispatch, identical to SetStaticFieldValue apart from
			// targeting a property.
			if (count == 3 && TypeChecker.CheckTypes<Type, string, object>(L, 1))
			{
				type = (Type)ToLua.ToObject(L, 1);
				propertyName = ToLua.ToString(L, 2);
				value = ToLua.ToVarObject(L, 3);
				ReflectionTool.SetStaticPropertyValue(type, propertyName, value);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, string, object>(L, 1))
			{
				string typeName = ToLua.ToString(L, 1);
				propertyName = ToLua.ToString(L, 2);
				value = ToLua.ToVarObject(L, 3);
				ReflectionTool.SetStaticPropertyValue(typeName, propertyName, value);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ReflectionTool.SetStaticPropertyValue");
			}
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInstancePropertyValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			object instance = ToLua.ToVarObject(L, 1);
			string propertyName = ToLua.CheckString(L, 2);
			object o = ReflectionTool.GetInstancePropertyValue(instance, propertyName);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInstancePropertyValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			object instance = ToLua.ToVarObject(L, 1);
			string propertyName = ToLua.CheckString(L, 2);
			object value = ToLua.ToVarObject(L, 3);
			ReflectionTool.SetInstancePropertyValue(instance, propertyName, value);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEventInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckMonoType requires an actual System.Type in slot 1; unlike the static call,
			// field and property wrappers, the event and method lookups have no type-name string
			// overload.
			Type t = ToLua.CheckMonoType(L, 1);
			string eventName = ToLua.CheckString(L, 2);
			EventInfo o = ReflectionTool.GetEventInfo(t, eventName);
			// The EventInfo is pushed as userdata so Lua can hold it and pass it back into other
			// bound methods.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInstanceEventInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Type t = ToLua.CheckMonoType(L, 1);
			string eventName = ToLua.CheckString(L, 2);
			// Same argument shape as GetEventInfo, but routed to the instance-event lookup.
			EventInfo o = ReflectionTool.GetInstanceEventInfo(t, eventName);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStaticEventInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Type t = ToLua.CheckMonoType(L, 1);
			string eventName = ToLua.CheckString(L, 2);
			// Same argument shape as GetEventInfo, but routed to the static-event lookup.
			EventInfo o = ReflectionTool.GetStaticEventInfo(t, eventName);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMethodInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Type t = ToLua.CheckMonoType(L, 1);
			string methodName = ToLua.CheckString(L, 2);
			// Only a type and a name are passed, with no parameter types, and the resulting
			// MethodInfo is pushed as userdata.
			MethodInfo o = ReflectionTool.GetMethodInfo(t, methodName);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}
}
