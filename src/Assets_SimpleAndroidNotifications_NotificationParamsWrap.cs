/*
 * Exposes the notification settings object to Lua through the ToLua binding layer. Register
 * declares the class in a LuaState, maps "New" to a constructor callback and each property name to
 * a getter and setter pair, and Lua reads and writes then run through those static callbacks.
 * Every callback finds the target object in stack slot 1. Setters read the new value from slot 2
 * and return 0, while getters push one value and return 1. Exceptions are caught in each callback
 * and handed to toluaL_exception, which reports them to Lua as errors.
 */
using System;
using LuaInterface;

public class Assets_SimpleAndroidNotifications_NotificationParamsWrap
{
	/// <summary>
	/// Must run against the LuaState before Lua code uses the class. The RegFunction and RegVar
	/// calls only attach to the class because they sit between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Assets.SimpleAndroidNotifications.NotificationParams), typeof(System.Object));
		L.RegFunction("New", _CreateAssets_SimpleAndroidNotifications_NotificationParams);
		// Lets tostring() on an instance in Lua go through ToLua's ToString bridge.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar ties a Lua field name to a getter and setter, so reading obj.Id in Lua calls
		// get_Id and obj.Id = 5 calls set_Id with 5 in slot 2.
		L.RegVar("Id", get_Id, set_Id);
		L.RegVar("Delay", get_Delay, set_Delay);
		L.RegVar("Title", get_Title, set_Title);
		L.RegVar("Message", get_Message, set_Message);
		L.RegVar("Ticker", get_Ticker, set_Ticker);
		L.RegVar("Sound", get_Sound, set_Sound);
		L.RegVar("Vibrate", get_Vibrate, set_Vibrate);
		L.RegVar("Light", get_Light, set_Light);
		L.RegVar("SmallIcon", get_SmallIcon, set_SmallIcon);
		L.RegVar("SmallIconColor", get_SmallIconColor, set_SmallIconColor);
		L.RegVar("LargeIcon", get_LargeIcon, set_LargeIcon);
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that native Lua code calls
	/// directly, which ahead-of-time compiled platforms require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAssets_SimpleAndroidNotifications_NotificationParams(IntPtr L)
	{
		try
		{
			// The stack height is the argument count. NotificationParams.New() gives 0 and builds
			// an instance, while New(1) gives 1 and raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Assets.SimpleAndroidNotifications.NotificationParams obj = new Assets.SimpleAndroidNotifications.NotificationParams();
				// The new instance goes to Lua as an object, and returning 1 tells Lua that one
				// result was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// No other argument count is accepted, so any arguments at all end in this Lua
				// error naming the constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Assets.SimpleAndroidNotifications.NotificationParams.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read, null included,
		// to toluaL_exception together with the nil-index message.
		object o = null;
		
		try
		{
			// ToObject reads slot 1 without a type check. A wrong type makes the cast below throw
			// InvalidCastException, and a null from a nil slot makes the property read throw
			// NullReferenceException. Both land in the catch.
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			int ret = obj.Id;
			// Id is an int, so it goes to Lua as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Delay(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			System.TimeSpan ret = obj.Delay;
			// TimeSpan has no native Lua type, so it goes through ToLua's generic value push.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Delay on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Title(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			string ret = obj.Title;
			// Title, Message, Ticker and LargeIcon are strings and become Lua strings.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Title on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Message(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			string ret = obj.Message;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Message on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Ticker(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			string ret = obj.Ticker;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Ticker on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sound(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			bool ret = obj.Sound;
			// Sound, Vibrate and Light become Lua booleans.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Sound on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Vibrate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			bool ret = obj.Vibrate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Vibrate on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Light(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			bool ret = obj.Light;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Light on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallIcon(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			Assets.SimpleAndroidNotifications.NotificationIcon ret = obj.SmallIcon;
			// ToLua.Push picks its overload from the NotificationIcon type, so the Lua side gets
			// whatever form ToLua uses for that type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SmallIcon on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallIconColor(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			UnityEngine.Color ret = obj.SmallIconColor;
			// The Color overload of ToLua.Push is used here, so Lua receives ToLua's color
			// representation rather than a plain object.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SmallIconColor on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LargeIcon(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			string ret = obj.LargeIcon;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LargeIcon on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Setters also take the target from slot 1. The Lua assignment obj.Id = value puts obj
			// in slot 1 and value in slot 2.
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The int cast
			// truncates toward zero, so 3.7 becomes 3 and -3.7 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Id = arg0;
			// Returns 0 because a setter pushes nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Delay(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			// StackTraits<TimeSpan>.Check validates that slot 2 holds a TimeSpan, the same type
			// get_Delay pushes, so a read value can be assigned back.
			System.TimeSpan arg0 = StackTraits<System.TimeSpan>.Check(L, 2);
			obj.Delay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Delay on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Title(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			// CheckString requires a string in slot 2. A failed check raises before the property
			// is touched, so Title keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Title = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Title on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Message(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Message = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Message on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Ticker(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Ticker = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Ticker on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Sound(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			// luaL_checkboolean makes slot 2 be a boolean for Sound, Vibrate and Light.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Sound = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Sound on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Vibrate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Vibrate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Vibrate on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Light(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Light = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Light on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SmallIcon(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			// CheckObject tests slot 2 against the NotificationIcon type before the cast, so a
			// wrong type fails inside ToLua rather than at the cast.
			Assets.SimpleAndroidNotifications.NotificationIcon arg0 = (Assets.SimpleAndroidNotifications.NotificationIcon)ToLua.CheckObject(L, 2, typeof(Assets.SimpleAndroidNotifications.NotificationIcon));
			obj.SmallIcon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SmallIcon on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SmallIconColor(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			// ToColor turns the Lua value in slot 2 into a UnityEngine.Color, the type
			// get_SmallIconColor pushes.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.SmallIconColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SmallIconColor on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LargeIcon(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			Assets.SimpleAndroidNotifications.NotificationParams obj = (Assets.SimpleAndroidNotifications.NotificationParams)o;
			// LargeIcon is a string here, unlike SmallIcon, which takes a NotificationIcon.
			string arg0 = ToLua.CheckString(L, 2);
			obj.LargeIcon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LargeIcon on a nil value");
		}
	}
}
