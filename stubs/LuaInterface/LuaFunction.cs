// Stand-in for ToLua's references to Lua values held by C#: LuaFunction, LuaTable, LuaDelegate.
using System;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
	public abstract class LuaBaseRef : IDisposable
	{
		protected readonly LuaState state;
		protected int reference;

		protected LuaBaseRef(LuaState state, int reference)
		{
			this.state = state;
			this.reference = reference;
		}

		internal void Push()
		{
			state.lua.RawGetInteger(LuaRegistry.Index, reference);
		}

		public void Dispose()
		{
			if (reference != 0 && !state.IsDisposed) state.lua.Unref(LuaRegistry.Index, reference);
			reference = 0;
		}
	}

	public class LuaFunction : LuaBaseRef
	{
		public LuaFunction(LuaState state, int reference) : base(state, reference) { }

		/// <summary>Calls the function; a Lua error becomes a LuaException.</summary>
		public object[] Call(params object[] args)
		{
			if (reference == 0 || state.IsDisposed) throw new LuaException("the Lua function was disposed");
			int top = state.lua.GetTop();
			Push();
			foreach (object arg in args) ToLua.Push(state.L, arg);
			return state.Run(top, args.Length);
		}
	}

	public class LuaTable : LuaBaseRef
	{
		public LuaTable(LuaState state, int reference) : base(state, reference) { }
	}

	/// <summary>The base of the delegate targets DelegateFactory builds over a Lua function.</summary>
	public class LuaDelegate
	{
		public LuaFunction func;
		public LuaTable self;
		public MethodInfo method;

		public LuaDelegate(LuaFunction func)
		{
			this.func = func;
		}

		public LuaDelegate(LuaFunction func, LuaTable self)
		{
			this.func = func;
			this.self = self;
		}
	}
}
