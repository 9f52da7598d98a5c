/*
 * Exposes a TCP client worker to Lua by registering its constructor, connection, send and receive
 * calls, byte counters and a disconnect callback property on one Lua class. Register must run
 * before Lua code can use the class. Each callback reads its arguments from the Lua stack, calls
 * the matching worker member and pushes any result back. Every callback catches exceptions and
 * turns them into Lua errors, so no .NET exception crosses into native code.
 */
using System;
using LuaInterface;

public class TCPClientWorkerWrap
{
	/// <summary>
	/// Each static field caches the delegate handed to Lua, so repeated Register calls reuse one
	/// instance and the static reference keeps it alive for the life of the process.
	/// </summary>
	private static LuaCSFunction connectFunc;
	private static LuaCSFunction asyncConnectFunc;
	private static LuaCSFunction connectedFunc;
	private static LuaCSFunction sendFunc;
	private static LuaCSFunction recvFunc;
	private static LuaCSFunction closeFunc;
	private static LuaCSFunction printStatisticsInfoFunc;
	private static LuaCSFunction getTotalSendByteNumFunc;
	private static LuaCSFunction getTotalReceiveByteNumFunc;
	private static LuaCSFunction createFunc;
	private static LuaCSFunction toStringFunc;
	private static LuaCSFunction getOnNetworkDisconnectedFunc;
	private static LuaCSFunction setOnNetworkDisconnectedFunc;

	public static void Register(LuaState L)
	{
		// Registration goes between BeginClass and EndClass; with object as the base, Lua sees no
		// wrapped parent type.
		L.BeginClass(typeof(TCPClientWorker), typeof(object), null);
		L.RegFunction("Connect", connectFunc ?? (connectFunc = Connect));
		L.RegFunction("AsyncConnect", asyncConnectFunc ?? (asyncConnectFunc = AsyncConnect));
		L.RegFunction("Connected", connectedFunc ?? (connectedFunc = Connected));
		L.RegFunction("Send", sendFunc ?? (sendFunc = Send));
		L.RegFunction("Recv", recvFunc ?? (recvFunc = Recv));
		L.RegFunction("Close", closeFunc ?? (closeFunc = Close));
		L.RegFunction("PrintStatisticsInfo", printStatisticsInfoFunc ?? (printStatisticsInfoFunc = PrintStatisticsInfo));
		L.RegFunction("GetTotalSendByteNum", getTotalSendByteNumFunc ?? (getTotalSendByteNumFunc = GetTotalSendByteNum));
		L.RegFunction("GetTotalReceiveByteNum", getTotalReceiveByteNumFunc ?? (getTotalReceiveByteNumFunc = GetTotalReceiveByteNum));
		L.RegFunction("New", createFunc ?? (createFunc = _CreateTCPClientWorker));
		// Lets Lua tostring() on a worker give the .NET object's string form.
		L.RegFunction("__tostring", toStringFunc ?? (toStringFunc = ToLua.op_ToString));
		// OnNetworkDisconnected is a property pair, so Lua reads and assigns it like a field
		// rather than calling it.
		L.RegVar("OnNetworkDisconnected", getOnNetworkDisconnectedFunc ?? (getOnNetworkDisconnectedFunc = get_OnNetworkDisconnected), setOnNetworkDisconnectedFunc ?? (setOnNetworkDisconnectedFunc = set_OnNetworkDisconnected));
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback with the LuaCSFunction signature, as ahead-of-time
	/// builds need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTCPClientWorker(IntPtr L)
	{
		try
		{
			// The argument count picks the constructor: 0 gives the default one, 1 expects a
			// SocketMsgTool, and any other count raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TCPClientWorker obj = new TCPClientWorker();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				SocketMsgTool arg0 = (SocketMsgTool)ToLua.CheckObject<SocketMsgTool>(L, 1);
				TCPClientWorker obj = new TCPClientWorker(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TCPClientWorker.New");
			}
		}
		catch (Exception e)
		{
			// The return value is the number of Lua results; here the exception is converted into
			// a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Connect(IntPtr L)
	{
		try
		{
			// Three slots are required: the worker itself (colon call), host and port.
			ToLua.CheckArgsCount(L, 3);
			TCPClientWorker obj = (TCPClientWorker)ToLua.CheckObject<TCPClientWorker>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The Lua number is cast to int, dropping any fraction, so 8080.9 becomes port 8080.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.Connect(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsyncConnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			TCPClientWorker obj = (TCPClientWorker)ToLua.CheckObject<TCPClientWorker>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Slot 4 must be a Lua function convertible to Action<bool>; the worker calls it later
			// with the outcome of the connect.
			Action<bool> arg2 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
			obj.AsyncConnect(arg0, arg1, arg2);
			// Returning 0 pushes nothing, so the Lua caller gets no value and must wait for the
			// callback.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Connected(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TCPClientWorker obj = (TCPClientWorker)ToLua.CheckObject<TCPClientWorker>(L, 1);
			bool o = obj.Connected();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Send(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TCPClientWorker obj = (TCPClientWorker)ToLua.CheckObject<TCPClientWorker>(L, 1);
			// Slot 2 is read as a byte buffer and passed to Send as a byte[].
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.Send(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Recv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TCPClientWorker obj = (TCPClientWorker)ToLua.CheckObject<TCPClientWorker>(L, 1);
			byte[] o = obj.Recv();
			// The received byte[] is pushed back as a single Lua value.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TCPClientWorker obj = (TCPClientWorker)ToLua.CheckObject<TCPClientWorker>(L, 1);
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PrintStatisticsInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TCPClientWorker obj = (TCPClientWorker)ToLua.CheckObject<TCPClientWorker>(L, 1);
			obj.PrintStatisticsInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTotalSendByteNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TCPClientWorker obj = (TCPClientWorker)ToLua.CheckObject<TCPClientWorker>(L, 1);
			ulong o = obj.GetTotalSendByteNum();
			// The byte counters are ulong, so they are pushed as 64-bit values rather than
			// doubles, which keeps counts above 2^53 exact.
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTotalReceiveByteNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TCPClientWorker obj = (TCPClientWorker)ToLua.CheckObject<TCPClientWorker>(L, 1);
			ulong o = obj.GetTotalReceiveByteNum();
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnNetworkDisconnected(IntPtr L)
	{
		// o is declared outside the try, so the catch block can pass along whatever was read from
		// slot 1.
		object o = null;

		try
		{
			// No argument count check is made; a nil self gives a null obj, and reading its member
			// throws, which the catch reports with the nil-index message.
			o = ToLua.ToObject(L, 1);
			TCPClientWorker obj = (TCPClientWorker)o;
			Action ret = obj.OnNetworkDisconnected;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnNetworkDisconnected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnNetworkDisconnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TCPClientWorker obj = (TCPClientWorker)o;
			// Assigning replaces any earlier handler on the worker; the new Lua function is
			// wrapped as a parameterless Action.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			obj.OnNetworkDisconnected = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnNetworkDisconnected on a nil value");
		}
	}
}
