// Stand-in for ToLua's ToLua class: moving C# values to and from the Lua stack.
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
	public static class ToLua
	{
		public static int op_ToString(IntPtr L)
		{
			object o = ToObject(L, 1);
			LuaState.Native(L).PushString(o == null ? "null" : o.ToString());
			return 1;
		}

		/// <summary>The count includes self.</summary>
		public static void CheckArgsCount(IntPtr L, int count)
		{
			int n = LuaState.Native(L).GetTop();
			if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
		}

		public static string ToString(IntPtr L, int pos)
		{
			Lua lua = LuaState.Native(L);
			LuaType t = lua.Type(pos);
			return t == LuaType.String || t == LuaType.Number ? lua.ToString(pos, false) : null;
		}

		public static string CheckString(IntPtr L, int pos)
		{
			LuaType t = LuaState.Native(L).Type(pos);
			if (t != LuaType.String && t != LuaType.Number && t != LuaType.Nil) throw LuaDLL.ArgError(L, pos, "string");
			return ToString(L, pos);
		}

		/// <summary>The C# object of a userdata, or null; does not type-check.</summary>
		public static object ToObject(IntPtr L, int pos)
		{
			return LuaState.Get(L).ToUserData(pos);
		}

		/// <summary>Any Lua value as the plainest C# value.</summary>
		public static object ToVarObject(IntPtr L, int pos)
		{
			LuaState state = LuaState.Get(L);
			Lua lua = LuaState.Native(L);
			switch (lua.Type(pos))
			{
				case LuaType.Boolean: return lua.ToBoolean(pos);
				case LuaType.Number: return lua.ToNumber(pos);
				case LuaType.String: return lua.ToString(pos, false);
				case LuaType.UserData: return state.ToUserData(pos);
				case LuaType.Function:
					lua.PushCopy(pos);
					return new LuaFunction(state, lua.Ref(LuaRegistry.Index));
				case LuaType.Table:
					lua.PushCopy(pos);
					return new LuaTable(state, lua.Ref(LuaRegistry.Index));
				default: return null;
			}
		}

		public static object CheckObject(IntPtr L, int pos, Type type)
		{
			if (LuaState.Native(L).Type(pos) == LuaType.Nil) return null;
			object o = ChangeType(ToVarObject(L, pos), type);
			if (o == null || !type.IsInstanceOfType(o)) throw LuaDLL.ArgError(L, pos, type.FullName);
			return o;
		}

		public static T CheckObject<T>(IntPtr L, int pos) where T : class
		{
			return (T)CheckObject(L, pos, typeof(T));
		}

		public static Type CheckMonoType(IntPtr L, int pos)
		{
			return (Type)CheckObject(L, pos, typeof(Type));
		}

		public static object[] ToObjectArray(IntPtr L, int pos)
		{
			LuaState state = LuaState.Get(L);
			Lua lua = state.lua;
			if (lua.Type(pos) == LuaType.UserData) return state.ToUserData(pos) as object[];
			if (lua.Type(pos) != LuaType.Table) return null;
			int n = (int)lua.RawLen(pos);
			object[] list = new object[n];
			for (int i = 0; i < n; i++)
			{
				lua.RawGetInteger(pos, i + 1);
				list[i] = ToVarObject(L, -1);
				lua.Pop(1);
			}
			return list;
		}

		public static object[] CheckObjectArray(IntPtr L, int pos)
		{
			LuaType t = LuaState.Native(L).Type(pos);
			object[] list = ToObjectArray(L, pos);
			if (list == null && t != LuaType.Nil) throw LuaDLL.ArgError(L, pos, "table");
			return list;
		}

		/// <summary>Bytes travel as Lua strings.</summary>
		public static byte[] CheckByteBuffer(IntPtr L, int pos)
		{
			Lua lua = LuaState.Native(L);
			switch (lua.Type(pos))
			{
				case LuaType.Nil: return null;
				case LuaType.String: return lua.ToBuffer(pos, false);
				default: return (byte[])CheckObject(L, pos, typeof(byte[]));
			}
		}

		/// <summary>A colour is a table {r, g, b, a}, as Push makes it.</summary>
		public static UnityEngine.Color ToColor(IntPtr L, int pos)
		{
			Lua lua = LuaState.Native(L);
			if (lua.Type(pos) != LuaType.Table) return ToObject(L, pos) is UnityEngine.Color c ? c : default(UnityEngine.Color);
			float[] v = new float[4];
			string[] names = { "r", "g", "b", "a" };
			for (int i = 0; i < 4; i++)
			{
				lua.PushString(names[i]);
				lua.RawGet(pos < 0 ? pos - 1 : pos);
				v[i] = lua.IsNumber(-1) ? (float)lua.ToNumber(-1) : (i == 3 ? 1f : 0f);
				lua.Pop(1);
			}
			return new UnityEngine.Color(v[0], v[1], v[2], v[3]);
		}

		/// <summary>
		/// Builds a plain table with no metatable; ToLua builds the colour through its Lua Color
		/// class, so the value there carries that class's methods and operators.
		/// </summary>
		public static void Push(IntPtr L, UnityEngine.Color c)
		{
			Lua lua = LuaState.Native(L);
			lua.CreateTable(0, 4);
			lua.PushNumber(c.r); lua.SetField(-2, "r");
			lua.PushNumber(c.g); lua.SetField(-2, "g");
			lua.PushNumber(c.b); lua.SetField(-2, "b");
			lua.PushNumber(c.a); lua.SetField(-2, "a");
		}

		/// <summary>A destroyed engine object reads as nil.</summary>
		public static void Push(IntPtr L, UnityEngine.Object o)
		{
			if (o == null) LuaState.Native(L).PushNil(); else LuaState.Get(L).PushUserData(o);
		}

		public static void Push(IntPtr L, Enum e)
		{
			PushObject(L, e);
		}

		public static void Push(IntPtr L, Delegate d)
		{
			PushObject(L, d);
		}

		public static void Push(IntPtr L, Array array)
		{
			if (array is byte[] bytes) LuaState.Native(L).PushBuffer(bytes); else PushObject(L, array);
		}

		public static void Push(IntPtr L, object o)
		{
			Lua lua = LuaState.Native(L);
			switch (o)
			{
				case null: lua.PushNil(); break;
				case string s: lua.PushString(s); break;
				case bool b: lua.PushBoolean(b); break;
				case char c: lua.PushString(c.ToString()); break;
				case double or float or decimal: lua.PushNumber(Convert.ToDouble(o)); break;
				case ulong u: LuaDLL.tolua_pushuint64(L, u); break;
				case Enum e: Push(L, e); break;
				case IConvertible when o.GetType().IsPrimitive && !(o is char): lua.PushInteger(Convert.ToInt64(o)); break;
				case Array a: Push(L, a); break;
				case UnityEngine.Color c: Push(L, c); break;
				case UnityEngine.Object u: Push(L, u); break;
				case LuaBaseRef r: r.Push(); break;
				default: PushObject(L, o); break;
			}
		}

		public static void PushObject(IntPtr L, object o)
		{
			if (o == null) LuaState.Native(L).PushNil(); else LuaState.Get(L).PushUserData(o);
		}

		public static void PushSealed<T>(IntPtr L, T o)
		{
			PushObject(L, o);
		}

		public static void PushValue<T>(IntPtr L, T o) where T : struct
		{
			PushObject(L, o);
		}

		/// <summary>Wraps the Lua function at pos as a delegate of type T.</summary>
		public static Delegate CheckDelegate<T>(IntPtr L, int pos)
		{
			LuaType t = LuaState.Native(L).Type(pos);
			if (t == LuaType.Nil) return null;
			if (t == LuaType.Function) return DelegateTraits<T>.Create((LuaFunction)ToVarObject(L, pos));
			return (Delegate)CheckObject(L, pos, typeof(T));
		}

		/// <summary>Converts a value read from Lua to the parameter type a C# member takes (a TimeSpan from a number of seconds).</summary>
		public static object ChangeType(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value)) return value;
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			if (t.IsEnum && value is double d) return Enum.ToObject(t, (long)d);
			if (t == typeof(TimeSpan) && value is double seconds) return TimeSpan.FromSeconds(seconds);
			if (t == typeof(object)) return value;
			if (t == typeof(byte[]) && value is string s) return System.Text.Encoding.UTF8.GetBytes(s);
			if (typeof(IConvertible).IsAssignableFrom(t) && value is IConvertible) return Convert.ChangeType(value, t);
			if (typeof(Delegate).IsAssignableFrom(t) && value is LuaFunction f)
				return typeof(DelegateTraits<>).MakeGenericType(t).GetMethod("Create").Invoke(null, new object[] { f });
			return value;
		}

		// __call of delegates pushed to Lua: the arguments are converted to the parameter types.
		internal static int CallDelegate(IntPtr L)
		{
			Delegate d = (Delegate)ToObject(L, 1);
			ParameterInfo[] ps = d.Method.GetParameters();
			object[] args = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++) args[i] = ChangeType(ToVarObject(L, i + 2), ps[i].ParameterType);
			object result = d.DynamicInvoke(args);
			if (d.Method.ReturnType == typeof(void)) return 0;
			Push(L, result);
			return 1;
		}

		// typeof(class table or type name) gives the System.Type.
		internal static int TypeOf(IntPtr L)
		{
			LuaState state = LuaState.Get(L);
			Type t = state.TypeOfClass(1);
			string name = ToString(L, 1);
			if (t == null && name != null)
			{
				t = Type.GetType(name);
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
					t = t ?? a.GetType(name);
			}
			PushObject(L, t);
			return 1;
		}
	}
}
