// Stand-in for ToLua's TypeChecker and the generic traits the wraps and DelegateFactory set.
using System;
using KeraLua;

namespace LuaInterface
{
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

	public static class TypeChecker
	{
		/// <summary>Whether the Lua value at pos can be passed where type is expected.</summary>
		public static bool CheckType(Type type, IntPtr L, int pos)
		{
			Lua lua = LuaState.Native(L);
			LuaType lt = lua.Type(pos);
			if (type == typeof(object)) return lt != LuaType.None;
			if (lt == LuaType.Nil) return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
			if (type == typeof(string)) return lt == LuaType.String;
			if (type == typeof(bool)) return lt == LuaType.Boolean;
			if (type.IsPrimitive && type != typeof(char)) return lt == LuaType.Number;
			if (type == typeof(byte[]) && lt == LuaType.String) return true;
			if (typeof(Delegate).IsAssignableFrom(type) || type == typeof(LuaFunction)) return lt == LuaType.Function || type.IsInstanceOfType(ToLua.ToObject(L, pos));
			if (type == typeof(LuaTable) || type == typeof(UnityEngine.Color) || type == typeof(object[])) return lt == LuaType.Table || type.IsInstanceOfType(ToLua.ToObject(L, pos));
			return type.IsInstanceOfType(ToLua.ToObject(L, pos));
		}

		public static bool CheckEnumType(Type type, IntPtr L, int pos)
		{
			object o = ToLua.ToObject(L, pos);
			return o != null && o.GetType() == type;
		}

		public static bool CheckDelegateType(Type type, IntPtr L, int pos)
		{
			return CheckType(type, L, pos);
		}

		public static bool CheckTypes<T1>(IntPtr L, int pos)
		{
			return TypeTraits<T1>.Check(L, pos);
		}

		public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
		{
			return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
		}

		public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
		{
			return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2);
		}

		public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
		{
			return CheckTypes<T1, T2, T3>(L, pos) && TypeTraits<T4>.Check(L, pos + 3);
		}

		public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos)
		{
			return CheckTypes<T1, T2, T3, T4>(L, pos) && TypeTraits<T5>.Check(L, pos + 4);
		}
	}

	public static class TypeTraits<T>
	{
		public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

		public static void Init(Func<IntPtr, int, bool> check)
		{
			if (check != null) Check = check;
		}
	}

	public static class StackTraits<T>
	{
		public static Action<IntPtr, T> Push = (L, o) => ToLua.Push(L, o);
		public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.CheckObject(L, pos, typeof(T));
	}

	/// <summary>Turns a Lua function into a delegate of type T through the factory DelegateFactory registers.</summary>
	public static class DelegateTraits<T>
	{
		static DelegateCreate create;

		public static void Init(DelegateCreate func)
		{
			create = func;
		}

		public static Delegate Create(LuaFunction func)
		{
			if (create == null) throw new LuaException("delegate " + typeof(T).FullName + " not registered");
			return create(func, null, false);
		}
	}
}
