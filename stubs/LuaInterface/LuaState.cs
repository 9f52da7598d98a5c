// Stand-in for ToLua's LuaInterface runtime: LuaState runs real Lua 5.4 through KeraLua.
// C# objects live in Lua as userdata whose metatable is the class table of their type, or of the
// nearest registered base type; class tables are globals under their names.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	/// <summary>Marks a static method that native Lua code calls back.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public class LuaException : Exception
	{
		public LuaException(string message) : base(message) { }
	}

	public class LuaState : IDisposable
	{
		// Class lookup, errors and registration, written in Lua. A C# callback never raises a Lua
		// error itself (that would unwind native frames through managed code): it returns the ERR
		// sentinel and a message, and the Lua wrapper around it raises the error.
		const string Boot = @"
local ERR, EQ, GC, TOSTR = ...
local rawget, rawset, getmetatable, setmetatable, error, tostring = rawget, rawset, getmetatable, setmetatable, error, tostring
local classes = {}
local function check(a, ...)
	if a == ERR then error((...), 2) end
	return a, ...
end
local function wrap(cf) return function(...) return check(cf(...)) end end
local function find(c, k)
	repeat
		local v = rawget(c, k)
		if v ~= nil then return v end
		local g = rawget(c, '.get')[k]
		if g then return nil, g end
		c = rawget(c, '.base')
	until not c
end
local function findset(c, k)
	repeat
		local s = rawget(c, '.set')[k]
		if s then return s end
		if rawget(c, '.get')[k] then error('field or property ' .. tostring(k) .. ' is read-only', 3) end
		c = rawget(c, '.base')
	until not c
end
local function objindex(o, k)
	local v, g = find(getmetatable(o), k)
	if g then return g(o) end
	return v
end
local function objnewindex(o, k, v)
	local s = findset(getmetatable(o), k)
	if not s then error('field or property ' .. tostring(k) .. ' does not exist', 2) end
	s(o, v)
end
local clsmeta = {
	__index = function(c, k) local v, g = find(c, k) if g then return g(c) end return v end,
	__newindex = function(c, k, v) local s = findset(c, k) if s then s(c, v) else rawset(c, k, v) end end,
}
local function getclass(key)
	local c = classes[key]
	if not c then
		c = setmetatable({['.get'] = {}, ['.set'] = {}, ['.key'] = key, __index = objindex, __newindex = objnewindex,
			__eq = EQ, __gc = GC, __tostring = TOSTR}, clsmeta)
		classes[key] = c
	end
	return c
end
local function beginclass(key, path, basekey)
	local c = getclass(key)
	if basekey then rawset(c, '.base', getclass(basekey)) end
	local t = _G
	for part in path:gmatch('([^%.]+)%.') do
		local n = rawget(t, part)
		if n == nil then n = {} rawset(t, part, n) end
		t = n
	end
	rawset(t, path:match('([^%.]+)$'), c)
	return c
end
return ERR, classes, wrap, beginclass
";
		static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

		public readonly Lua lua;
		public readonly IntPtr L;
		int errRef, classesRef, wrapRef, beginRef, uboxRef, current;
		// Objects handed to Lua: a slot per object, freed by __gc; ubox (weak values) maps a slot
		// to its userdata so an object pushed twice is the same Lua value.
		readonly List<object> objects = new List<object>();
		readonly Stack<int> freeSlots = new Stack<int>();
		readonly Dictionary<object, int> slots = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
		readonly Dictionary<Type, string> metaKeys = new Dictionary<Type, string>();
		internal readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
		// The delegates handed to native code stay referenced for the life of the state.
		readonly List<KeraLua.LuaFunction> keepAlive = new List<KeraLua.LuaFunction>();

		public LuaState()
		{
			lua = new Lua(true);
			lua.Encoding = Encoding.UTF8;
			L = lua.Handle;
			lock (states) states[L] = this;
			if (lua.LoadString(Boot, "tolua") != LuaStatus.OK)
				throw new LuaException(lua.ToString(-1, false));
			lua.NewTable();
			PushC(Eq);
			PushC(Gc);
			PushC(ToStr);
			Check(lua.PCall(4, 4, 0));
			beginRef = lua.Ref(LuaRegistry.Index);
			wrapRef = lua.Ref(LuaRegistry.Index);
			classesRef = lua.Ref(LuaRegistry.Index);
			errRef = lua.Ref(LuaRegistry.Index);
			lua.NewTable();
			lua.NewTable();
			lua.PushString("v");
			lua.SetField(-2, "__mode");
			lua.SetMetaTable(-2);
			uboxRef = lua.Ref(LuaRegistry.Index);
			BeginClass(typeof(object), null);
			EndClass();
			BeginClass(typeof(Delegate), typeof(object));
			RegFunction("__call", ToLua.CallDelegate);
			EndClass();
			lua.PushCFunction(Keep(ToLua.TypeOf));
			Wrap();
			lua.SetGlobal("typeof");
		}

		public static LuaState Get(IntPtr L)
		{
			lock (states)
			{
				if (states.TryGetValue(L, out LuaState state)) return state;
				states.TryGetValue(Lua.FromIntPtr(L).MainThread.Handle, out state);
				return state;
			}
		}

		internal static Lua Native(IntPtr L)
		{
			LuaState state = Get(L);
			if (state != null && state.L == L) return state.lua;
			Lua l = Lua.FromIntPtr(L);
			l.Encoding = Encoding.UTF8;
			return l;
		}

		void Check(LuaStatus status)
		{
			if (status != LuaStatus.OK)
			{
				string msg = lua.ToString(-1, false);
				lua.Pop(1);
				throw new LuaException(msg);
			}
		}

		KeraLua.LuaFunction Keep(LuaCSFunction fn)
		{
			KeraLua.LuaFunction thunk = l => {
				try { return fn(l); }
				catch (Exception e) { return LuaDLL.toluaL_exception(l, e); }
			};
			keepAlive.Add(thunk);
			return thunk;
		}

		void PushC(LuaCSFunction fn)
		{
			lua.PushCFunction(Keep(fn));
		}

		// Replaces the C function on top of the stack with its error-raising Lua wrapper.
		void Wrap()
		{
			lua.RawGetInteger(LuaRegistry.Index, wrapRef);
			lua.Insert(-2);
			Check(lua.PCall(1, 1, 0));
		}

		internal void PushError(string msg)
		{
			lua.RawGetInteger(LuaRegistry.Index, errRef);
			lua.PushString(msg ?? "error");
		}

		static string Key(Type t)
		{
			return t.FullName ?? t.Name;
		}

		/// <summary>
		/// Returns nothing here, while ToLua's BeginClass returns the reference of the class table
		/// it opens.
		/// </summary>
		public void BeginClass(Type t, Type baseType, string name = null)
		{
			string path = name ?? (t.IsNested ? t.FullName.Substring(t.Namespace == null ? 0 : t.Namespace.Length + 1).Replace('+', '.') : t.Name);
			if (t.Namespace != null) path = t.Namespace + "." + path;
			Begin(Key(t), path, baseType == null || baseType == t ? null : Key(baseType));
			types[Key(t)] = t;
			metaKeys.Clear();
		}

		void Begin(string key, string path, string baseKey)
		{
			if (current != 0) lua.Unref(LuaRegistry.Index, current);
			lua.RawGetInteger(LuaRegistry.Index, beginRef);
			lua.PushString(key);
			lua.PushString(path);
			if (baseKey == null) lua.PushNil(); else lua.PushString(baseKey);
			Check(lua.PCall(3, 1, 0));
			current = lua.Ref(LuaRegistry.Index);
		}

		public void EndClass()
		{
			lua.Unref(LuaRegistry.Index, current);
			current = 0;
		}

		public void BeginEnum(Type t) { BeginClass(t, null); }
		public void EndEnum() { EndClass(); }
		public void BeginStaticLibs(string name) { Begin("lib:" + name, name, null); }
		public void EndStaticLibs() { EndClass(); }

		public void RegFunction(string name, LuaCSFunction fn)
		{
			lua.RawGetInteger(LuaRegistry.Index, current);
			lua.PushString(name);
			PushC(fn);
			Wrap();
			lua.RawSet(-3);
			lua.Pop(1);
		}

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			SetAccessor(".get", name, get);
			SetAccessor(".set", name, set);
		}

		void SetAccessor(string table, string name, LuaCSFunction fn)
		{
			if (fn == null) return;
			lua.RawGetInteger(LuaRegistry.Index, current);
			lua.PushString(table);
			lua.RawGet(-2);
			lua.PushString(name);
			PushC(fn);
			Wrap();
			lua.RawSet(-3);
			lua.Pop(2);
		}

		/// <summary>Pushes o as userdata typed by its class or its nearest registered base.</summary>
		internal void PushUserData(object o)
		{
			lua.RawGetInteger(LuaRegistry.Index, uboxRef);
			if (slots.TryGetValue(o, out int slot) && lua.RawGetInteger(-1, slot) == LuaType.UserData)
			{
				lua.Remove(-2);
				return;
			}
			if (slot != 0) lua.Pop(1);
			else
			{
				slot = freeSlots.Count > 0 ? freeSlots.Pop() : objects.Count + 1;
				if (slot > objects.Count) objects.Add(o); else objects[slot - 1] = o;
				slots[o] = slot;
			}
			Marshal.WriteInt32(lua.NewUserData(4), slot);
			PushClass(o.GetType());
			lua.SetMetaTable(-2);
			lua.PushCopy(-1);
			lua.RawSetInteger(-3, slot);
			lua.Remove(-2);
		}

		void PushClass(Type t)
		{
			if (!metaKeys.TryGetValue(t, out string key))
			{
				Type k = t;
				while (k != null && !types.ContainsKey(Key(k))) k = k.BaseType;
				key = Key(k ?? typeof(object));
				metaKeys[t] = key;
			}
			lua.RawGetInteger(LuaRegistry.Index, classesRef);
			lua.PushString(key);
			lua.RawGet(-2);
			lua.Remove(-2);
		}

		internal object ToUserData(int pos)
		{
			if (lua.Type(pos) != LuaType.UserData || !lua.GetMetaTable(pos)) return null;
			lua.PushString(".key");
			bool ours = lua.RawGet(-2) == LuaType.String;
			lua.Pop(2);
			if (!ours) return null;
			int slot = Marshal.ReadInt32(lua.ToUserData(pos));
			return slot > 0 && slot <= objects.Count ? objects[slot - 1] : null;
		}

		internal Type TypeOfClass(int pos)
		{
			if (lua.Type(pos) != LuaType.Table) return null;
			lua.PushString(".key");
			lua.RawGet(pos < 0 ? pos - 1 : pos);
			string key = lua.ToString(-1, false);
			lua.Pop(1);
			return key != null && types.TryGetValue(key, out Type t) ? t : null;
		}

		static int Eq(IntPtr L)
		{
			LuaState s = Get(L);
			object a = s.ToUserData(1), b = s.ToUserData(2);
			s.lua.PushBoolean(a != null && a.Equals(b));
			return 1;
		}

		static int Gc(IntPtr L)
		{
			LuaState s = Get(L);
			if (s == null || s.lua.Type(1) != LuaType.UserData) return 0;
			int slot = Marshal.ReadInt32(s.lua.ToUserData(1));
			s.lua.RawGetInteger(LuaRegistry.Index, s.uboxRef);
			bool reused = s.lua.RawGetInteger(-1, slot) != LuaType.Nil;
			s.lua.Pop(2);
			if (reused || slot <= 0 || slot > s.objects.Count) return 0;
			object o = s.objects[slot - 1];
			if (o != null && s.slots.TryGetValue(o, out int cur) && cur == slot) s.slots.Remove(o);
			s.objects[slot - 1] = null;
			s.freeSlots.Push(slot);
			return 0;
		}

		static int ToStr(IntPtr L)
		{
			LuaState s = Get(L);
			object o = s.ToUserData(1);
			s.lua.PushString(o == null ? "null" : o.ToString());
			return 1;
		}

		/// <summary>Runs a Lua file; a Lua error becomes a LuaException.</summary>
		public void DoFile(string fileName)
		{
			Check(lua.LoadFile(fileName));
			Run(0);
		}

		/// <summary>Runs a chunk and returns what it returns.</summary>
		public object[] DoString(string chunk, string chunkName = "chunk")
		{
			int top = lua.GetTop();
			Check(lua.LoadString(chunk, chunkName));
			return Run(top);
		}

		internal object[] Run(int top, int nargs = 0)
		{
			lua.GetGlobal("debug");
			lua.GetField(-1, "traceback");
			lua.Remove(-2);
			int handler = top + 1;
			lua.Insert(handler);
			Check(lua.PCall(nargs, -1, handler));
			object[] results = new object[lua.GetTop() - handler];
			for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToVarObject(L, handler + 1 + i);
			lua.SetTop(top);
			return results;
		}

		/// <summary>
		/// Looks up only a global of that exact name; ToLua's GetFunction also walks dotted names
		/// through nested tables and logs a name it cannot find.
		/// </summary>
		public LuaFunction GetFunction(string name)
		{
			if (lua.GetGlobal(name) != LuaType.Function)
			{
				lua.Pop(1);
				return null;
			}
			return new LuaFunction(this, lua.Ref(LuaRegistry.Index));
		}

		public bool IsDisposed { get; private set; }

		public void Dispose()
		{
			if (IsDisposed) return;
			IsDisposed = true;
			lua.Close();
			lock (states) states.Remove(L);
		}
	}
}
