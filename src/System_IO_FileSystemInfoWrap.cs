/*
 * Exposes System.IO.FileSystemInfo to Lua scripts through ToLua. Register declares the class with
 * MarshalByRefObject as its base and binds three methods, a tostring metamethod and eleven
 * properties to static callbacks. Each callback gets the raw Lua state and reads the receiver from
 * stack slot 1 and any argument from slot 2 or 3. It then calls the matching .NET member and
 * returns how many values it pushed back: 0 for calls and setters, 1 for getters. Exceptions are
 * caught inside each callback and handed to LuaDLL.toluaL_exception rather than left to escape
 * into native Lua code.
 */
using System;
using LuaInterface;

public class System_IO_FileSystemInfoWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registration, so every RegFunction and RegVar call must
	/// stay between them to attach to FileSystemInfo.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.IO.FileSystemInfo), typeof(System.MarshalByRefObject));
		L.RegFunction("GetObjectData", GetObjectData);
		L.RegFunction("Delete", Delete);
		L.RegFunction("Refresh", Refresh);
		// __tostring is bound to the shared ToLua.op_ToString helper, not to a callback defined in
		// this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes Exists, Name, FullName and Extension read-only from
		// Lua; the other seven properties get both a getter and a setter.
		L.RegVar("Exists", get_Exists, null);
		L.RegVar("Name", get_Name, null);
		L.RegVar("FullName", get_FullName, null);
		L.RegVar("Extension", get_Extension, null);
		L.RegVar("Attributes", get_Attributes, set_Attributes);
		L.RegVar("CreationTime", get_CreationTime, set_CreationTime);
		L.RegVar("CreationTimeUtc", get_CreationTimeUtc, set_CreationTimeUtc);
		L.RegVar("LastAccessTime", get_LastAccessTime, set_LastAccessTime);
		L.RegVar("LastAccessTimeUtc", get_LastAccessTimeUtc, set_LastAccessTimeUtc);
		L.RegVar("LastWriteTime", get_LastWriteTime, set_LastWriteTime);
		L.RegVar("LastWriteTimeUtc", get_LastWriteTimeUtc, set_LastWriteTimeUtc);
		L.EndClass();
	}
	/// <summary>
	/// Expects exactly three stack values: the FileSystemInfo receiver, a SerializationInfo and a
	/// StreamingContext. Reference arguments go through CheckObject and the struct through
	/// StackTraits, and nothing is pushed back, hence the 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObjectData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)ToLua.CheckObject<System.IO.FileSystemInfo>(L, 1);
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			System.Runtime.Serialization.StreamingContext arg1 = StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			obj.GetObjectData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes only the receiver; Delete returns nothing to report, so the count is 0 and a failure
	/// reaches Lua only through the catch block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Delete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)ToLua.CheckObject<System.IO.FileSystemInfo>(L, 1);
			obj.Delete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// FileSystemInfo caches its file state, so Lua code must call Refresh before reading Exists,
	/// Attributes or the time properties if the file may have changed since the object was created
	/// or last refreshed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)ToLua.CheckObject<System.IO.FileSystemInfo>(L, 1);
			obj.Refresh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Unlike the three methods above, property getters skip the argument count check and fetch
	/// slot 1 with ToObject and a plain cast, so a receiver of the wrong type throws
	/// InvalidCastException inside the try.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exists(IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever was read, possibly still
		// null, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			Boolean ret = obj.Exists;
			// Pushes one boolean and returns 1 to tell Lua one result is on the stack.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Exists on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			String ret = obj.Name;
			// Name is only the last path segment, while FullName below is the whole path; both are
			// pushed as Lua strings.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FullName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			String ret = obj.FullName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FullName on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Extension(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			// Extension includes the leading dot, for example ".txt" for notes.txt, and is an
			// empty string when the name has no extension.
			String ret = obj.Extension;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Extension on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Attributes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			System.IO.FileAttributes ret = obj.Attributes;
			// FileAttributes is an enum, so it goes through the generic ToLua.Push rather than a
			// primitive push; set_Attributes reads it back against the same type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attributes on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CreationTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime ret = obj.CreationTime;
			// DateTime is a struct and is pushed with PushValue; each plain Time getter gives
			// local time, and its Utc twin gives the same instant in UTC.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreationTime on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CreationTimeUtc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime ret = obj.CreationTimeUtc;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreationTimeUtc on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastAccessTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime ret = obj.LastAccessTime;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAccessTime on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastAccessTimeUtc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime ret = obj.LastAccessTimeUtc;
			// Same pattern as the other time getters, differing only in which FileSystemInfo
			// property is read.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAccessTimeUtc on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastWriteTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime ret = obj.LastWriteTime;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastWriteTime on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastWriteTimeUtc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime ret = obj.LastWriteTimeUtc;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastWriteTimeUtc on a nil value");
		}
	}
	/// <summary>
	/// Setters read the new value from slot 2 and return 0 because they push nothing; the receiver
	/// is fetched unchecked from slot 1, as in the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Attributes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			System.IO.FileAttributes arg0 = (System.IO.FileAttributes)ToLua.CheckObject(L, 2, typeof(System.IO.FileAttributes));
			// Combined flags, such as ReadOnly with Hidden, travel as one FileAttributes value, so
			// this replaces the whole flag set rather than toggling a single flag.
			obj.Attributes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attributes on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CreationTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			// StackTraits<DateTime>.Check converts slot 2 to a DateTime; CreationTime takes it as
			// local time, while set_CreationTimeUtc takes its value as UTC.
			DateTime arg0 = StackTraits<DateTime>.Check(L, 2);
			obj.CreationTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreationTime on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CreationTimeUtc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime arg0 = StackTraits<DateTime>.Check(L, 2);
			obj.CreationTimeUtc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreationTimeUtc on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastAccessTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime arg0 = StackTraits<DateTime>.Check(L, 2);
			// Setting a timestamp writes it to the file system at once, so it fails through the
			// catch if the file does not exist or cannot be changed.
			obj.LastAccessTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAccessTime on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastAccessTimeUtc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime arg0 = StackTraits<DateTime>.Check(L, 2);
			obj.LastAccessTimeUtc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAccessTimeUtc on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastWriteTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime arg0 = StackTraits<DateTime>.Check(L, 2);
			// As with the other time setters, the write goes straight to the file, and the cached
			// value is the one set here until the next Refresh.
			obj.LastWriteTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastWriteTime on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastWriteTimeUtc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.IO.FileSystemInfo obj = (System.IO.FileSystemInfo)o;
			DateTime arg0 = StackTraits<DateTime>.Check(L, 2);
			obj.LastWriteTimeUtc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Setters reuse the same nil-index wording as the getter of their property, so the
			// message names LastWriteTimeUtc for both directions.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastWriteTimeUtc on a nil value");
		}
	}
}
