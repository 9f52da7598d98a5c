// DelegateFactory.Register.cs names DelegateCreate (a LuaInterface type) without a using.
global using DelegateCreate = LuaInterface.DelegateCreate;
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
using DG.Tweening;
using DG.Tweening.Core;
using Facebook.Unity;

/// <summary>
/// The registry Register fills, the _Event classes the factories bind to, and the factories of the
/// delegate types the other parts leave out. Each factory follows the pattern of the first ones: a
/// null function gives the type's shared default; otherwise a fresh X_Event runs Call, or
/// CallWithSelf when flag is set.
/// </summary>
public partial class DelegateFactory {
    /// <summary>
    /// Maps each delegate Type to the DelegateCreate that builds that type from a Lua function. It
    /// starts empty, so a lookup finds nothing for a type until Register has put an entry in for
    /// it.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// The factory methods below are instance methods, so they need an object to be called on. This
    /// one is made once, when the class is first used, and holds no state that any factory reads.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    // Records which of the event's two entry points the delegate runs, as the first factories do.
    static T Bind<T>(LuaDelegate target, T d) where T : Delegate {
        // d.Method is the MethodInfo of whichever event method d was built from. For a delegate
        // made from target.CallWithSelf it names CallWithSelf, so the recorded method matches
        // whether the event was given a self.
        target.method = d.Method;
        // Returning d itself, typed as T, lets a factory write return Bind(...) and still hand
        // back its exact delegate type, such as UnityAction, with no cast. T is inferred from the
        // delegate argument.
        return d;
    }

    // The first result of a Lua call as the delegate's return type (nil gives the type's default).
    static R Result<R>(object[] results) {
        // Only the first value of a multi-value Lua return is used, and the rest are dropped. An
        // empty result array, as when the Lua function returns nothing, skips ChangeType and
        // leaves r null.
        object r = results.Length > 0 ? ToLua.ChangeType(results[0], typeof(R)) : null;
        // A null r becomes default(R). For example, a Predicate<int> whose Lua function returns
        // nothing gets an empty array, so r is null and the predicate answers false. A non-null r
        // that is not an R makes this cast throw InvalidCastException inside the delegate call.
        return r == null ? default(R) : (R)r;
    }

    // The shared bodies of the _Event classes: Call runs the Lua function with the delegate's
    // arguments, CallWithSelf with self before them.
    public class ActionEvent : LuaDelegate {
        /// <summary>
        /// self is handed to LuaDelegate exactly as given. The factories pass null here when flag
        /// is false, so such an event holds no table at all.
        /// </summary>
        public ActionEvent(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Every parameterless delegate below, such as Action, UnityAction or TweenCallback, ends
        /// here. Any value the Lua function returns is ignored.
        /// </summary>
        public void Call() { func.Call(); }
        /// <summary>
        /// self goes first, so a Lua function written as function t:m() receives the table as t.
        /// When the factory stored null for self, the function gets nil in that first place
        /// instead.
        /// </summary>
        public void CallWithSelf() { func.Call(self); }
    }

    /// <summary>
    /// The one-argument shape, used by Action&lt;int&gt;, Action&lt;string&gt;,
    /// UnityAction&lt;bool&gt;, the DOTween setters and the single-argument callbacks.
    /// </summary>
    public class ActionEvent<T1> : LuaDelegate {
        public ActionEvent(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The argument goes to Lua unchanged in position, so a delegate call d(5) runs func(5).
        /// </summary>
        public void Call(T1 a1) { func.Call(a1); }
        /// <summary>
        /// With self, the same call d(5) runs func(self, 5), so the delegate's argument moves to
        /// the second Lua parameter.
        /// </summary>
        public void CallWithSelf(T1 a1) { func.Call(self, a1); }
    }

    /// <summary>
    /// The two-argument shape, used by Action&lt;string, int&gt;, the scene callbacks and the UI
    /// listener delegates that carry a GameObject and one more value.
    /// </summary>
    public class ActionEvent<T1, T2> : LuaDelegate {
        public ActionEvent(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Arguments keep the delegate's order: for Action&lt;string, int&gt;, d("a", 2) runs
        /// func("a", 2).
        /// </summary>
        public void Call(T1 a1, T2 a2) { func.Call(a1, a2); }
        /// <summary>
        /// The same call through this method runs func(self, "a", 2).
        /// </summary>
        public void CallWithSelf(T1 a1, T2 a2) { func.Call(self, a1, a2); }
    }

    /// <summary>
    /// Three parameters is the widest shape these bases take; LogCallback and
    /// AdvertisingIdentifierCallback use it.
    /// </summary>
    public class ActionEvent<T1, T2, T3> : LuaDelegate {
        public ActionEvent(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The three values go to Lua in the order the delegate declares them.
        /// </summary>
        public void Call(T1 a1, T2 a2, T3 a3) { func.Call(a1, a2, a3); }
        public void CallWithSelf(T1 a1, T2 a2, T3 a3) { func.Call(self, a1, a2, a3); }
    }

    /// <summary>
    /// The Func shapes differ from the Action ones only in passing the Lua results through Result.
    /// The last type parameter, R, is the type Lua's first return value is converted to.
    /// </summary>
    public class FuncEvent<R> : LuaDelegate {
        public FuncEvent(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// With no arguments, as the DOTween getters use. A Lua getter returning nothing makes the
        /// delegate return default(R), for example 0f for float.
        /// </summary>
        public R Call() { return Result<R>(func.Call()); }
        /// <summary>
        /// The table is the only value Lua receives here, and the result is converted exactly as in
        /// Call.
        /// </summary>
        public R CallWithSelf() { return Result<R>(func.Call(self)); }
    }

    /// <summary>
    /// The one-argument Func shape, used by Predicate&lt;int&gt; (int in, bool out) and
    /// Func&lt;int, int&gt;.
    /// </summary>
    public class FuncEvent<T1, R> : LuaDelegate {
        public FuncEvent(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The input goes to Lua, and Result&lt;R&gt; turns Lua's first return into the delegate's
        /// answer.
        /// </summary>
        public R Call(T1 a1) { return Result<R>(func.Call(a1)); }
        public R CallWithSelf(T1 a1) { return Result<R>(func.Call(self, a1)); }
    }

    /// <summary>
    /// Used by Comparison&lt;int&gt;: Lua gets both ints, and its first result becomes the
    /// comparison value.
    /// </summary>
    public class FuncEvent<T1, T2, R> : LuaDelegate {
        public FuncEvent(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// If the Lua function returns nothing, a sort using this delegate sees 0, meaning the two
        /// elements are equal.
        /// </summary>
        public R Call(T1 a1, T2 a2) { return Result<R>(func.Call(a1, a2)); }
        public R CallWithSelf(T1 a1, T2 a2) { return Result<R>(func.Call(self, a1, a2)); }
    }

    /// <summary>
    /// The three-argument Func shape, used only by InputField.OnValidateInput, with a string, an
    /// int and a char in and a char out.
    /// </summary>
    public class FuncEvent<T1, T2, T3, R> : LuaDelegate {
        public FuncEvent(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Lua's first result is converted to char. An empty result gives '\0'.
        /// </summary>
        public R Call(T1 a1, T2 a2, T3 a3) { return Result<R>(func.Call(a1, a2, a3)); }
        public R CallWithSelf(T1 a1, T2 a2, T3 a3) { return Result<R>(func.Call(self, a1, a2, a3)); }
    }

    // One _Event class per registered type, in Register's order.
    public class System_Action_Event : ActionEvent { public System_Action_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Same base as System_Action_Event, but a separate class, so each registered delegate type has
    /// its own event type. self defaults to null, so a class can be built from the function alone.
    /// </summary>
    public class UnityEngine_Events_UnityAction_Event : ActionEvent { public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Predicate&lt;int&gt; takes an int and returns a bool, hence FuncEvent&lt;int, bool&gt; with
    /// the bool as R.
    /// </summary>
    public class System_Predicate_int_Event : FuncEvent<int, bool> { public System_Predicate_int_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_int_Event : ActionEvent<int> { public System_Action_int_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Comparison&lt;int&gt; takes two ints and returns an int, hence FuncEvent&lt;int, int,
    /// int&gt;; the last int is the result.
    /// </summary>
    public class System_Comparison_int_Event : FuncEvent<int, int, int> { public System_Comparison_int_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_TweenCallback_Event : ActionEvent { public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Func&lt;int, int&gt; uses the same base as the predicate, except that R is int.
    /// </summary>
    public class System_Func_int_int_Event : FuncEvent<int, int> { public System_Func_int_int_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_bool_Event : ActionEvent<bool> { public System_Action_bool_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_VersionInfo2_Event : ActionEvent<VersionInfo2> { public System_Action_VersionInfo2_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Sprite, Texture and UnityEngine.Object each get their own one-argument class, even though
    /// Sprite and Texture are themselves UnityEngine.Object types.
    /// </summary>
    public class System_Action_UnityEngine_Sprite_Event : ActionEvent<Sprite> { public System_Action_UnityEngine_Sprite_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_UnityEngine_Texture_Event : ActionEvent<Texture> { public System_Action_UnityEngine_Texture_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// The full name UnityEngine.Object is needed because, with both System and UnityEngine
    /// imported, a bare Object would be ambiguous.
    /// </summary>
    public class System_Action_UnityEngine_Object_Event : ActionEvent<UnityEngine.Object> { public System_Action_UnityEngine_Object_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_string_Event : ActionEvent<string> { public System_Action_string_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class EventCallback_Event : ActionEvent { public EventCallback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// The type argument here is System.Object, so this class is distinct from the
    /// UnityEngine.Object one just above.
    /// </summary>
    public class System_Action_object_Event : ActionEvent<object> { public System_Action_object_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_string_int_Event : ActionEvent<string, int> { public System_Action_string_int_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// The whole byte array reaches Lua as one argument.
    /// </summary>
    public class System_Action_bytes_Event : ActionEvent<byte[]> { public System_Action_bytes_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Func_bool_Event : FuncEvent<bool> { public System_Func_bool_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// DOTween getters take nothing and return the current value, so they use FuncEvent&lt;T&gt;.
    /// The matching setters take the new value and return nothing, so they use
    /// ActionEvent&lt;T&gt;. Each pair from float to RectOffset is split this way.
    /// </summary>
    public class DG_Tweening_Core_DOGetter_float_Event : FuncEvent<float> { public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_float_Event : ActionEvent<float> { public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_double_Event : FuncEvent<double> { public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_double_Event : ActionEvent<double> { public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_int_Event : FuncEvent<int> { public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_int_Event : ActionEvent<int> { public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_uint_Event : FuncEvent<uint> { public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_uint_Event : ActionEvent<uint> { public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// long and ulong get their own getter and setter classes, separate from int and uint.
    /// </summary>
    public class DG_Tweening_Core_DOGetter_long_Event : FuncEvent<long> { public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_long_Event : ActionEvent<long> { public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_ulong_Event : FuncEvent<ulong> { public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_ulong_Event : ActionEvent<ulong> { public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_string_Event : FuncEvent<string> { public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_string_Event : ActionEvent<string> { public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Vector2, Vector3, Vector4, Quaternion, Color and Rect are structs. A getter whose Lua
    /// function returns nothing therefore yields a zeroed value through Result.
    /// </summary>
    public class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : FuncEvent<Vector2> { public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : ActionEvent<Vector2> { public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : FuncEvent<Vector3> { public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : ActionEvent<Vector3> { public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : FuncEvent<Vector4> { public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : ActionEvent<Vector4> { public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : FuncEvent<Quaternion> { public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : ActionEvent<Quaternion> { public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : FuncEvent<Color> { public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : ActionEvent<Color> { public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : FuncEvent<Rect> { public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : ActionEvent<Rect> { public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// RectOffset is a class, so an empty Lua result makes this getter return null rather than a
    /// zeroed value.
    /// </summary>
    public class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : FuncEvent<RectOffset> { public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : ActionEvent<RectOffset> { public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Camera.CameraCallback passes the Camera as its single argument.
    /// </summary>
    public class UnityEngine_Camera_CameraCallback_Event : ActionEvent<Camera> { public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// ReapplyDrivenProperties passes the RectTransform whose driven properties are to be
    /// reapplied.
    /// </summary>
    public class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : ActionEvent<RectTransform> { public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Matches SceneManager.sceneLoaded: the loaded Scene, then the LoadSceneMode used.
    /// </summary>
    public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : ActionEvent<Scene, LoadSceneMode> { public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// One Scene argument, the shape of SceneManager.sceneUnloaded.
    /// </summary>
    public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : ActionEvent<Scene> { public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Two scenes, as SceneManager.activeSceneChanged passes the previous active scene and then the
    /// new one.
    /// </summary>
    public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : ActionEvent<Scene, Scene> { public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// LowMemoryCallback takes no arguments, so Lua receives nothing, or only self.
    /// </summary>
    public class UnityEngine_Application_LowMemoryCallback_Event : ActionEvent { public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// AdvertisingIdentifierCallback passes the id, whether tracking is enabled, and an error text,
    /// in that order.
    /// </summary>
    public class UnityEngine_Application_AdvertisingIdentifierCallback_Event : ActionEvent<string, bool, string> { public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// LogCallback passes the message, the stack trace and the LogType.
    /// </summary>
    public class UnityEngine_Application_LogCallback_Event : ActionEvent<string, string, LogType> { public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// The float array arrives as one argument, not as one argument per sample.
    /// </summary>
    public class UnityEngine_AudioClip_PCMReaderCallback_Event : ActionEvent<float[]> { public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// PCMSetPositionCallback also ends up on ActionEvent&lt;int&gt;. Classes with the same base
    /// are still distinct types.
    /// </summary>
    public class UnityEngine_AudioClip_PCMSetPositionCallback_Event : ActionEvent<int> { public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class UnityEngine_Events_UnityAction_int_Event : ActionEvent<int> { public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// WillRenderCanvases takes no arguments.
    /// </summary>
    public class UnityEngine_Canvas_WillRenderCanvases_Event : ActionEvent { public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// The only class here built on the three-argument Func base.
    /// </summary>
    public class UnityEngine_UI_InputField_OnValidateInput_Event : FuncEvent<string, int, char, char> { public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class UnityEngine_Events_UnityAction_string_Event : ActionEvent<string> { public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class UnityEngine_Events_UnityAction_bool_Event : ActionEvent<bool> { public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// A Transform and then an int, in that order.
    /// </summary>
    public class System_Action_UnityEngine_Transform_int_Event : ActionEvent<Transform, int> { public System_Action_UnityEngine_Transform_int_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// delegateMovieEvent takes no arguments, so this class adds nothing to ActionEvent.
    /// </summary>
    public class UIAnimation_delegateMovieEvent_Event : ActionEvent { public UIAnimation_delegateMovieEvent_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// EventDelegate.Callback is parameterless as well.
    /// </summary>
    public class EventDelegate_Callback_Event : ActionEvent { public EventDelegate_Callback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Same arguments as the UnityAction scene classes above, but for System.Action delegates; the
    /// two sets are separate classes.
    /// </summary>
    public class System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : ActionEvent<Scene, LoadSceneMode> { public System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_UnityEngine_SceneManagement_Scene_Event : ActionEvent<Scene> { public System_Action_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : ActionEvent<Scene, Scene> { public System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// The 3D and 2D collision and collider types each have their own class, because the delegate
    /// types differ.
    /// </summary>
    public class System_Action_UnityEngine_Collision_Event : ActionEvent<Collision> { public System_Action_UnityEngine_Collision_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_UnityEngine_Collision2D_Event : ActionEvent<Collision2D> { public System_Action_UnityEngine_Collision2D_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_UnityEngine_GameObject_Event : ActionEvent<GameObject> { public System_Action_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_UnityEngine_Collider_Event : ActionEvent<Collider> { public System_Action_UnityEngine_Collider_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_UnityEngine_Collider2D_Event : ActionEvent<Collider2D> { public System_Action_UnityEngine_Collider2D_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Two RenderTextures, passed in the order the delegate gives them.
    /// </summary>
    public class System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture_Event : ActionEvent<RenderTexture, RenderTexture> { public System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// A GameObject as the only argument. UIClickListener.VoidDelegate below has the same shape but
    /// its own class.
    /// </summary>
    public class UIEventListener_VoidDelegate_Event : ActionEvent<GameObject> { public UIEventListener_VoidDelegate_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// The second argument is typed only as object, so the Lua side gets it without a more specific
    /// type.
    /// </summary>
    public class UIEventListener_VoidEventDelegate_Event : ActionEvent<GameObject, object> { public UIEventListener_VoidEventDelegate_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// A GameObject with a bool.
    /// </summary>
    public class UIEventListener_BoolDelegate_Event : ActionEvent<GameObject, bool> { public UIEventListener_BoolDelegate_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// The single argument is taken as object.
    /// </summary>
    public class UIEventListener_BaseEventDelegate_Event : ActionEvent<object> { public UIEventListener_BaseEventDelegate_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// A GameObject with a Vector2.
    /// </summary>
    public class UIEventListener_AxisEventDelegate_Event : ActionEvent<GameObject, Vector2> { public UIEventListener_AxisEventDelegate_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class UIClickListener_VoidDelegate_Event : ActionEvent<GameObject> { public UIClickListener_VoidDelegate_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// AsyncCallback passes the IAsyncResult of the finished operation.
    /// </summary>
    public class System_AsyncCallback_Event : ActionEvent<IAsyncResult> { public System_AsyncCallback_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Unity IAP callbacks: one takes the Product, and the next takes the Product with its
    /// PurchaseFailureReason.
    /// </summary>
    public class System_Action_UnityEngine_Purchasing_Product_Event : ActionEvent<Product> { public System_Action_UnityEngine_Purchasing_Product_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason_Event : ActionEvent<Product, PurchaseFailureReason> { public System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Facebook InitDelegate takes no arguments.
    /// </summary>
    public class Facebook_Unity_InitDelegate_Event : ActionEvent { public Facebook_Unity_InitDelegate_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// HideUnityDelegate passes one bool.
    /// </summary>
    public class Facebook_Unity_HideUnityDelegate_Event : ActionEvent<bool> { public Facebook_Unity_HideUnityDelegate_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    /// <summary>
    /// Each FacebookDelegate&lt;T&gt; class carries one result object of the named result
    /// interface.
    /// </summary>
    public class Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event : ActionEvent<ILoginResult> { public Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event : ActionEvent<IAppRequestResult> { public Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event : ActionEvent<IShareResult> { public Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event : ActionEvent<IGraphResult> { public Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }
    public class Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event : ActionEvent<IAppLinkResult> { public Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event(LuaFunction func, LuaTable self = null) : base(func, self) { } }

    /// <summary>
    /// Each factory below follows the same steps. flag both selects CallWithSelf over Call and
    /// decides whether self is kept, so with flag false any self passed in is dropped.
    /// </summary>
    public Action System_Action(LuaFunction func, LuaTable self, bool flag) {
        // A null function gives a do-nothing Action that is made on the first null request and
        // reused after that. Later null requests get the same instance, so they compare equal by
        // reference.
        if (func == null) return cachedAction ?? (cachedAction = () => { });
        // With flag false, null replaces self here, so the event keeps no reference to the table.
        var target = new System_Action_Event(func, flag ? self : null);
        // A conditional between two bare method groups has no type. Wrapping the Call branch in
        // new Action gives the expression the type Action, and target.CallWithSelf converts to it.
        return Bind(target, flag ? target.CallWithSelf : new Action(target.Call));
    }
    /// <summary>
    /// Asks TypeChecker whether the value at stack index pos in Lua state L fits an Action.
    /// </summary>
    bool Check_System_Action(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action), L, pos); }
    /// <summary>
    /// Pushes an existing delegate onto L's stack through ToLua.Push; no event object is built for
    /// this.
    /// </summary>
    void Push_System_Action(IntPtr L, Action o) { ToLua.Push(L, o); }

    /// <summary>
    /// Same steps as System_Action, but with its own cached default. The parameterless Action and
    /// UnityAction defaults are therefore separate objects of different types.
    /// </summary>
    public UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedUnityAction ?? (cachedUnityAction = () => { });
        var target = new UnityEngine_Events_UnityAction_Event(func, flag ? self : null);
        // new UnityAction(target.Call) fixes the conditional's type, just as new Action does in
        // the factory above.
        return Bind(target, flag ? target.CallWithSelf : new UnityAction(target.Call));
    }
    /// <summary>
    /// The check names typeof(UnityAction), so an Action would not stand in for it on this path.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityAction), L, pos); }
    void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityAction o) { ToLua.Push(L, o); }

    /// <summary>
    /// The event's Call(int) returns bool, which is what allows it to be wrapped as a
    /// Predicate&lt;int&gt;.
    /// </summary>
    public Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag) {
        // The default predicate answers false for every int. For example, List<int>.Exists given
        // it returns false, and FindIndex returns -1.
        if (func == null) return cachedPredicateInt ?? (cachedPredicateInt = a => false);
        var target = new System_Predicate_int_Event(func, flag ? self : null);
        // Through Call, a Lua answer of true returns true. An empty answer returns false, the same
        // as the default.
        return Bind(target, flag ? target.CallWithSelf : new Predicate<int>(target.Call));
    }
    bool Check_System_Predicate_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Predicate<int>), L, pos); }
    void Push_System_Predicate_int(IntPtr L, Predicate<int> o) { ToLua.Push(L, o); }

    public Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag) {
        // The default ignores its int.
        if (func == null) return cachedActionInt ?? (cachedActionInt = a => { });
        var target = new System_Action_int_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<int>(target.Call));
    }
    bool Check_System_Action_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<int>), L, pos); }
    void Push_System_Action_int(IntPtr L, Action<int> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Comparison&lt;int&gt; goes through the two-argument FuncEvent, so the Lua result passes
    /// through Result&lt;int&gt;.
    /// </summary>
    public Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag) {
        // The default returns 0 for every pair. Comparing 3 with 7 gives 0, not a negative number,
        // so every element counts as equal.
        if (func == null) return cachedComparisonInt ?? (cachedComparisonInt = (a, b) => 0);
        var target = new System_Comparison_int_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Comparison<int>(target.Call));
    }
    bool Check_System_Comparison_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Comparison<int>), L, pos); }
    void Push_System_Comparison_int(IntPtr L, Comparison<int> o) { ToLua.Push(L, o); }

    /// <summary>
    /// TweenCallback is DOTween's parameterless callback, built the same way as Action.
    /// </summary>
    public TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag) {
        // With no function, the tween callback does nothing when it fires.
        if (func == null) return cachedTweenCallback ?? (cachedTweenCallback = () => { });
        var target = new DG_Tweening_TweenCallback_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new TweenCallback(target.Call));
    }
    bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(TweenCallback), L, pos); }
    void Push_DG_Tweening_TweenCallback(IntPtr L, TweenCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// Func&lt;int, int&gt;: one int goes to Lua, and the int that comes back is Lua's first
    /// result.
    /// </summary>
    public Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag) {
        // With no function, every input maps to 0. For example, 5 gives 0.
        if (func == null) return cachedFuncIntInt ?? (cachedFuncIntInt = a => 0);
        var target = new System_Func_int_int_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Func<int, int>(target.Call));
    }
    bool Check_System_Func_int_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Func<int, int>), L, pos); }
    void Push_System_Func_int_int(IntPtr L, Func<int, int> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Action&lt;bool&gt; and UnityAction&lt;bool&gt; below have separate event classes and
    /// separate cached defaults.
    /// </summary>
    public Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionBool ?? (cachedActionBool = a => { });
        var target = new System_Action_bool_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<bool>(target.Call));
    }
    bool Check_System_Action_bool(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<bool>), L, pos); }
    void Push_System_Action_bool(IntPtr L, Action<bool> o) { ToLua.Push(L, o); }

    /// <summary>
    /// The VersionInfo2 value is passed to Lua as the single argument.
    /// </summary>
    public Action<VersionInfo2> System_Action_VersionInfo2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionVersionInfo2 ?? (cachedActionVersionInfo2 = a => { });
        var target = new System_Action_VersionInfo2_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<VersionInfo2>(target.Call));
    }
    bool Check_System_Action_VersionInfo2(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<VersionInfo2>), L, pos); }
    void Push_System_Action_VersionInfo2(IntPtr L, Action<VersionInfo2> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Sprite and Texture callbacks are built alike; only the argument type differs.
    /// </summary>
    public Action<Sprite> System_Action_UnityEngine_Sprite(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionSprite ?? (cachedActionSprite = a => { });
        var target = new System_Action_UnityEngine_Sprite_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Sprite>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Sprite(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Sprite>), L, pos); }
    void Push_System_Action_UnityEngine_Sprite(IntPtr L, Action<Sprite> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Texture gets its own factory apart from Sprite.
    /// </summary>
    public Action<Texture> System_Action_UnityEngine_Texture(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionTexture ?? (cachedActionTexture = a => { });
        var target = new System_Action_UnityEngine_Texture_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Texture>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Texture(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Texture>), L, pos); }
    void Push_System_Action_UnityEngine_Texture(IntPtr L, Action<Texture> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Takes any UnityEngine.Object, so a Sprite or Texture can also reach Lua through this
    /// delegate, typed more loosely.
    /// </summary>
    public Action<UnityEngine.Object> System_Action_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionUnityObject ?? (cachedActionUnityObject = a => { });
        var target = new System_Action_UnityEngine_Object_Event(func, flag ? self : null);
        // The new expression must name UnityEngine.Object in full for the same reason as the event
        // class does.
        return Bind(target, flag ? target.CallWithSelf : new Action<UnityEngine.Object>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Object(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<UnityEngine.Object>), L, pos); }
    void Push_System_Action_UnityEngine_Object(IntPtr L, Action<UnityEngine.Object> o) { ToLua.Push(L, o); }

    /// <summary>
    /// A string argument, with a no-op default.
    /// </summary>
    public Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionString ?? (cachedActionString = a => { });
        var target = new System_Action_string_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<string>(target.Call));
    }
    bool Check_System_Action_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<string>), L, pos); }
    void Push_System_Action_string(IntPtr L, Action<string> o) { ToLua.Push(L, o); }

    /// <summary>
    /// EventCallback is parameterless, so its default is () =&gt; { }.
    /// </summary>
    public EventCallback EventCallback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedEventCallback ?? (cachedEventCallback = () => { });
        var target = new EventCallback_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new EventCallback(target.Call));
    }
    bool Check_EventCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(EventCallback), L, pos); }
    void Push_EventCallback(IntPtr L, EventCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// object here is System.Object, so this delegate accepts any value, including value types,
    /// which are boxed.
    /// </summary>
    public Action<object> System_Action_object(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionSystemObject ?? (cachedActionSystemObject = a => { });
        var target = new System_Action_object_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<object>(target.Call));
    }
    bool Check_System_Action_object(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<object>), L, pos); }
    void Push_System_Action_object(IntPtr L, Action<object> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Two-argument factory. Its event forwards the string and then the int.
    /// </summary>
    public Action<string, int> System_Action_string_int(LuaFunction func, LuaTable self, bool flag) {
        // The default must name both parameters, (a, b) => { }, to convert to Action<string, int>.
        if (func == null) return cachedActionStringInt ?? (cachedActionStringInt = (a, b) => { });
        var target = new System_Action_string_int_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<string, int>(target.Call));
    }
    bool Check_System_Action_string_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<string, int>), L, pos); }
    void Push_System_Action_string_int(IntPtr L, Action<string, int> o) { ToLua.Push(L, o); }

    /// <summary>
    /// The byte array is forwarded as a single argument.
    /// </summary>
    public Action<byte[]> System_Action_bytes(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionBytes ?? (cachedActionBytes = a => { });
        var target = new System_Action_bytes_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<byte[]>(target.Call));
    }
    bool Check_System_Action_bytes(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<byte[]>), L, pos); }
    void Push_System_Action_bytes(IntPtr L, Action<byte[]> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Func&lt;bool&gt; with no inputs; Lua's first result becomes the bool.
    /// </summary>
    public Func<bool> System_Func_bool(LuaFunction func, LuaTable self, bool flag) {
        // The default returns false, the same answer a Lua function that returns nothing gives
        // through Result<bool>.
        if (func == null) return cachedFuncBool ?? (cachedFuncBool = () => false);
        var target = new System_Func_bool_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Func<bool>(target.Call));
    }
    bool Check_System_Func_bool(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Func<bool>), L, pos); }
    void Push_System_Func_bool(IntPtr L, Func<bool> o) { ToLua.Push(L, o); }

    /// <summary>
    /// DOTween getter for float values.
    /// </summary>
    public DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag) {
        // The default getter reports 0f, so a tween that reads its value from it reads 0.
        if (func == null) return cachedFloatGetter ?? (cachedFloatGetter = () => 0f);
        var target = new DG_Tweening_Core_DOGetter_float_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new DOGetter<float>(target.Call));
    }
    bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DOGetter<float>), L, pos); }
    void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DOGetter<float> o) { ToLua.Push(L, o); }

    /// <summary>
    /// DOTween setter for float values.
    /// </summary>
    public DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag) {
        // The default setter discards every value it is given, so a tween driving it changes
        // nothing visible.
        if (func == null) return cachedFloatSetter ?? (cachedFloatSetter = a => { });
        var target = new DG_Tweening_Core_DOSetter_float_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new DOSetter<float>(target.Call));
    }
    bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DOSetter<float>), L, pos); }
    void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DOSetter<float> o) { ToLua.Push(L, o); }

    /// <summary>
    /// LowMemoryCallback is parameterless.
    /// </summary>
    public Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedLowMemoryCallback ?? (cachedLowMemoryCallback = () => { });
        var target = new UnityEngine_Application_LowMemoryCallback_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Application.LowMemoryCallback(target.Call));
    }
    bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Application.LowMemoryCallback), L, pos); }
    void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, Application.LowMemoryCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// A three-argument Action factory: the id, the tracking flag and the error text.
    /// </summary>
    public Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag) {
        // The default has to take all three parameters to match the callback's signature.
        if (func == null) return cachedAdvertisingIdentifierCallback ?? (cachedAdvertisingIdentifierCallback = (a, b, c) => { });
        var target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Application.AdvertisingIdentifierCallback(target.Call));
    }
    bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Application.AdvertisingIdentifierCallback), L, pos); }
    void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, Application.AdvertisingIdentifierCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// LogCallback: message, stack trace, LogType.
    /// </summary>
    public Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag) {
        // The default drops each log entry it is given.
        if (func == null) return cachedLogCallback ?? (cachedLogCallback = (a, b, c) => { });
        var target = new UnityEngine_Application_LogCallback_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Application.LogCallback(target.Call));
    }
    bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Application.LogCallback), L, pos); }
    void Push_UnityEngine_Application_LogCallback(IntPtr L, Application.LogCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// PCMReaderCallback takes the sample buffer.
    /// </summary>
    public AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag) {
        // The default leaves the buffer untouched.
        if (func == null) return cachedPcmReaderCallback ?? (cachedPcmReaderCallback = a => { });
        var target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new AudioClip.PCMReaderCallback(target.Call));
    }
    bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(AudioClip.PCMReaderCallback), L, pos); }
    void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, AudioClip.PCMReaderCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// PCMSetPositionCallback passes the new position as an int.
    /// </summary>
    public AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedPcmSetPositionCallback ?? (cachedPcmSetPositionCallback = a => { });
        var target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new AudioClip.PCMSetPositionCallback(target.Call));
    }
    bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(AudioClip.PCMSetPositionCallback), L, pos); }
    void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, AudioClip.PCMSetPositionCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// UnityAction&lt;int&gt; has a separate class and default from Action&lt;int&gt;, even though
    /// both take one int.
    /// </summary>
    public UnityAction<int> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedUnityActionInt ?? (cachedUnityActionInt = a => { });
        var target = new UnityEngine_Events_UnityAction_int_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UnityAction<int>(target.Call));
    }
    bool Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityAction<int>), L, pos); }
    void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityAction<int> o) { ToLua.Push(L, o); }

    /// <summary>
    /// WillRenderCanvases: a parameterless callback.
    /// </summary>
    public Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedWillRenderCanvases ?? (cachedWillRenderCanvases = () => { });
        var target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Canvas.WillRenderCanvases(target.Call));
    }
    bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Canvas.WillRenderCanvases), L, pos); }
    void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, Canvas.WillRenderCanvases o) { ToLua.Push(L, o); }

    /// <summary>
    /// OnValidateInput is the only factory here whose event uses the three-argument Func base.
    /// </summary>
    public InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag) {
        // default(char) is '\0', so with no Lua function every typed character gets '\0' as the
        // answer.
        if (func == null) return cachedOnValidateInput ?? (cachedOnValidateInput = (a, b, c) => default(char));
        var target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, flag ? self : null);
        // The delegate binds to Call(string, int, char), so Lua's first result is converted by
        // Result<char>.
        return Bind(target, flag ? target.CallWithSelf : new InputField.OnValidateInput(target.Call));
    }
    bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(InputField.OnValidateInput), L, pos); }
    void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, InputField.OnValidateInput o) { ToLua.Push(L, o); }

    /// <summary>
    /// A string argument; compare System_Action_string for the System.Action form.
    /// </summary>
    public UnityAction<string> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedUnityActionString ?? (cachedUnityActionString = a => { });
        var target = new UnityEngine_Events_UnityAction_string_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UnityAction<string>(target.Call));
    }
    bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityAction<string>), L, pos); }
    void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityAction<string> o) { ToLua.Push(L, o); }

    /// <summary>
    /// A bool argument, as for UnityAction&lt;bool&gt; listeners.
    /// </summary>
    public UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedUnityActionBool ?? (cachedUnityActionBool = a => { });
        var target = new UnityEngine_Events_UnityAction_bool_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UnityAction<bool>(target.Call));
    }
    bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityAction<bool>), L, pos); }
    void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityAction<bool> o) { ToLua.Push(L, o); }

    /// <summary>
    /// A Transform and then an int go to Lua.
    /// </summary>
    public Action<Transform, int> System_Action_UnityEngine_Transform_int(LuaFunction func, LuaTable self, bool flag) {
        // The default receives both values and uses neither.
        if (func == null) return cachedActionTransformInt ?? (cachedActionTransformInt = (a, b) => { });
        var target = new System_Action_UnityEngine_Transform_int_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Transform, int>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Transform_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Transform, int>), L, pos); }
    void Push_System_Action_UnityEngine_Transform_int(IntPtr L, Action<Transform, int> o) { ToLua.Push(L, o); }

    /// <summary>
    /// delegateMovieEvent: parameterless.
    /// </summary>
    public UIAnimation.delegateMovieEvent UIAnimation_delegateMovieEvent(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedMovieEvent ?? (cachedMovieEvent = () => { });
        var target = new UIAnimation_delegateMovieEvent_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UIAnimation.delegateMovieEvent(target.Call));
    }
    bool Check_UIAnimation_delegateMovieEvent(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIAnimation.delegateMovieEvent), L, pos); }
    void Push_UIAnimation_delegateMovieEvent(IntPtr L, UIAnimation.delegateMovieEvent o) { ToLua.Push(L, o); }

    /// <summary>
    /// EventDelegate.Callback: parameterless.
    /// </summary>
    public EventDelegate.Callback EventDelegate_Callback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedEventDelegateCallback ?? (cachedEventDelegateCallback = () => { });
        var target = new EventDelegate_Callback_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new EventDelegate.Callback(target.Call));
    }
    bool Check_EventDelegate_Callback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos); }
    void Push_EventDelegate_Callback(IntPtr L, EventDelegate.Callback o) { ToLua.Push(L, o); }

    /// <summary>
    /// The System.Action scene factory. Its default and event class are separate from the
    /// UnityAction scene types, so each delegate type is built apart.
    /// </summary>
    public Action<Scene, LoadSceneMode> System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self, bool flag) {
        // The two-parameter default ignores the scene and the load mode.
        if (func == null) return cachedActionSceneLoadMode ?? (cachedActionSceneLoadMode = (a, b) => { });
        var target = new System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Scene, LoadSceneMode>(target.Call));
    }
    bool Check_System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Scene, LoadSceneMode>), L, pos); }
    void Push_System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, Action<Scene, LoadSceneMode> o) { ToLua.Push(L, o); }

    /// <summary>
    /// One Scene argument.
    /// </summary>
    public Action<Scene> System_Action_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionScene ?? (cachedActionScene = a => { });
        var target = new System_Action_UnityEngine_SceneManagement_Scene_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Scene>(target.Call));
    }
    bool Check_System_Action_UnityEngine_SceneManagement_Scene(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Scene>), L, pos); }
    void Push_System_Action_UnityEngine_SceneManagement_Scene(IntPtr L, Action<Scene> o) { ToLua.Push(L, o); }

    /// <summary>
    /// The previous scene, then the new one.
    /// </summary>
    public Action<Scene, Scene> System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionSceneScene ?? (cachedActionSceneScene = (a, b) => { });
        var target = new System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Scene, Scene>(target.Call));
    }
    bool Check_System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Scene, Scene>), L, pos); }
    void Push_System_Action_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, Action<Scene, Scene> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Collision factories differ only in the argument type they forward.
    /// </summary>
    public Action<Collision> System_Action_UnityEngine_Collision(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionCollision ?? (cachedActionCollision = a => { });
        var target = new System_Action_UnityEngine_Collision_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Collision>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Collision(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Collision>), L, pos); }
    void Push_System_Action_UnityEngine_Collision(IntPtr L, Action<Collision> o) { ToLua.Push(L, o); }

    /// <summary>
    /// The 2D form, which takes Collision2D.
    /// </summary>
    public Action<Collision2D> System_Action_UnityEngine_Collision2D(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionCollision2D ?? (cachedActionCollision2D = a => { });
        var target = new System_Action_UnityEngine_Collision2D_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Collision2D>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Collision2D(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Collision2D>), L, pos); }
    void Push_System_Action_UnityEngine_Collision2D(IntPtr L, Action<Collision2D> o) { ToLua.Push(L, o); }

    /// <summary>
    /// A GameObject argument.
    /// </summary>
    public Action<GameObject> System_Action_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionGameObject ?? (cachedActionGameObject = a => { });
        var target = new System_Action_UnityEngine_GameObject_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<GameObject>(target.Call));
    }
    bool Check_System_Action_UnityEngine_GameObject(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<GameObject>), L, pos); }
    void Push_System_Action_UnityEngine_GameObject(IntPtr L, Action<GameObject> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Collider and Collider2D get separate factories because their delegate types differ.
    /// </summary>
    public Action<Collider> System_Action_UnityEngine_Collider(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionCollider ?? (cachedActionCollider = a => { });
        var target = new System_Action_UnityEngine_Collider_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Collider>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Collider(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Collider>), L, pos); }
    void Push_System_Action_UnityEngine_Collider(IntPtr L, Action<Collider> o) { ToLua.Push(L, o); }

    public Action<Collider2D> System_Action_UnityEngine_Collider2D(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionCollider2D ?? (cachedActionCollider2D = a => { });
        var target = new System_Action_UnityEngine_Collider2D_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Collider2D>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Collider2D(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Collider2D>), L, pos); }
    void Push_System_Action_UnityEngine_Collider2D(IntPtr L, Action<Collider2D> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Both RenderTextures are forwarded in order, so Lua receives the first delegate argument
    /// first.
    /// </summary>
    public Action<RenderTexture, RenderTexture> System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture(LuaFunction func, LuaTable self, bool flag) {
        // The default takes both RenderTextures and does nothing with them.
        if (func == null) return cachedActionRenderTextures ?? (cachedActionRenderTextures = (a, b) => { });
        var target = new System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<RenderTexture, RenderTexture>(target.Call));
    }
    bool Check_System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<RenderTexture, RenderTexture>), L, pos); }
    void Push_System_Action_UnityEngine_RenderTexture_UnityEngine_RenderTexture(IntPtr L, Action<RenderTexture, RenderTexture> o) { ToLua.Push(L, o); }

    /// <summary>
    /// The listener delegate that passes a GameObject.
    /// </summary>
    public UIEventListener.VoidDelegate UIEventListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedListenerVoidDelegate ?? (cachedListenerVoidDelegate = a => { });
        var target = new UIEventListener_VoidDelegate_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UIEventListener.VoidDelegate(target.Call));
    }
    bool Check_UIEventListener_VoidDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidDelegate), L, pos); }
    void Push_UIEventListener_VoidDelegate(IntPtr L, UIEventListener.VoidDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// The second parameter is passed as object.
    /// </summary>
    public UIEventListener.VoidEventDelegate UIEventListener_VoidEventDelegate(LuaFunction func, LuaTable self, bool flag) {
        // A two-parameter no-op.
        if (func == null) return cachedListenerVoidEventDelegate ?? (cachedListenerVoidEventDelegate = (a, b) => { });
        var target = new UIEventListener_VoidEventDelegate_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UIEventListener.VoidEventDelegate(target.Call));
    }
    bool Check_UIEventListener_VoidEventDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidEventDelegate), L, pos); }
    void Push_UIEventListener_VoidEventDelegate(IntPtr L, UIEventListener.VoidEventDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// A GameObject and a bool.
    /// </summary>
    public UIEventListener.BoolDelegate UIEventListener_BoolDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedListenerBoolDelegate ?? (cachedListenerBoolDelegate = (a, b) => { });
        var target = new UIEventListener_BoolDelegate_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UIEventListener.BoolDelegate(target.Call));
    }
    bool Check_UIEventListener_BoolDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.BoolDelegate), L, pos); }
    void Push_UIEventListener_BoolDelegate(IntPtr L, UIEventListener.BoolDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// A single object argument.
    /// </summary>
    public UIEventListener.BaseEventDelegate UIEventListener_BaseEventDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedListenerBaseEventDelegate ?? (cachedListenerBaseEventDelegate = a => { });
        var target = new UIEventListener_BaseEventDelegate_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UIEventListener.BaseEventDelegate(target.Call));
    }
    bool Check_UIEventListener_BaseEventDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.BaseEventDelegate), L, pos); }
    void Push_UIEventListener_BaseEventDelegate(IntPtr L, UIEventListener.BaseEventDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// A GameObject and a Vector2.
    /// </summary>
    public UIEventListener.AxisEventDelegate UIEventListener_AxisEventDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedListenerAxisEventDelegate ?? (cachedListenerAxisEventDelegate = (a, b) => { });
        var target = new UIEventListener_AxisEventDelegate_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UIEventListener.AxisEventDelegate(target.Call));
    }
    bool Check_UIEventListener_AxisEventDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIEventListener.AxisEventDelegate), L, pos); }
    void Push_UIEventListener_AxisEventDelegate(IntPtr L, UIEventListener.AxisEventDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// Same shape as UIEventListener.VoidDelegate, but a different delegate type with its own
    /// default.
    /// </summary>
    public UIClickListener.VoidDelegate UIClickListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedClickVoidDelegate ?? (cachedClickVoidDelegate = a => { });
        var target = new UIClickListener_VoidDelegate_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new UIClickListener.VoidDelegate(target.Call));
    }
    bool Check_UIClickListener_VoidDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UIClickListener.VoidDelegate), L, pos); }
    void Push_UIClickListener_VoidDelegate(IntPtr L, UIClickListener.VoidDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// AsyncCallback: the IAsyncResult is forwarded as the single argument.
    /// </summary>
    public AsyncCallback System_AsyncCallback(LuaFunction func, LuaTable self, bool flag) {
        // The default ignores the result.
        if (func == null) return cachedAsyncCallback ?? (cachedAsyncCallback = a => { });
        var target = new System_AsyncCallback_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new AsyncCallback(target.Call));
    }
    bool Check_System_AsyncCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(AsyncCallback), L, pos); }
    void Push_System_AsyncCallback(IntPtr L, AsyncCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// Unity IAP callback with the purchased Product.
    /// </summary>
    public Action<Product> System_Action_UnityEngine_Purchasing_Product(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedActionProduct ?? (cachedActionProduct = a => { });
        var target = new System_Action_UnityEngine_Purchasing_Product_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Product>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Purchasing_Product(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Product>), L, pos); }
    void Push_System_Action_UnityEngine_Purchasing_Product(IntPtr L, Action<Product> o) { ToLua.Push(L, o); }

    /// <summary>
    /// The Product, then the PurchaseFailureReason.
    /// </summary>
    public Action<Product, PurchaseFailureReason> System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason(LuaFunction func, LuaTable self, bool flag) {
        // The default drops both values.
        if (func == null) return cachedActionProductFailure ?? (cachedActionProductFailure = (a, b) => { });
        var target = new System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new Action<Product, PurchaseFailureReason>(target.Call));
    }
    bool Check_System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Action<Product, PurchaseFailureReason>), L, pos); }
    void Push_System_Action_UnityEngine_Purchasing_Product_UnityEngine_Purchasing_PurchaseFailureReason(IntPtr L, Action<Product, PurchaseFailureReason> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Facebook InitDelegate: parameterless.
    /// </summary>
    public InitDelegate Facebook_Unity_InitDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedInitDelegate ?? (cachedInitDelegate = () => { });
        var target = new Facebook_Unity_InitDelegate_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new InitDelegate(target.Call));
    }
    bool Check_Facebook_Unity_InitDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(InitDelegate), L, pos); }
    void Push_Facebook_Unity_InitDelegate(IntPtr L, InitDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// HideUnityDelegate forwards its bool.
    /// </summary>
    public HideUnityDelegate Facebook_Unity_HideUnityDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedHideUnityDelegate ?? (cachedHideUnityDelegate = a => { });
        var target = new Facebook_Unity_HideUnityDelegate_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new HideUnityDelegate(target.Call));
    }
    bool Check_Facebook_Unity_HideUnityDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(HideUnityDelegate), L, pos); }
    void Push_Facebook_Unity_HideUnityDelegate(IntPtr L, HideUnityDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// Login result callback; the ILoginResult is the single argument.
    /// </summary>
    public FacebookDelegate<ILoginResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedLoginResultDelegate ?? (cachedLoginResultDelegate = a => { });
        var target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new FacebookDelegate<ILoginResult>(target.Call));
    }
    bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(FacebookDelegate<ILoginResult>), L, pos); }
    void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_ILoginResult(IntPtr L, FacebookDelegate<ILoginResult> o) { ToLua.Push(L, o); }

    /// <summary>
    /// App request result.
    /// </summary>
    public FacebookDelegate<IAppRequestResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedAppRequestResultDelegate ?? (cachedAppRequestResultDelegate = a => { });
        var target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new FacebookDelegate<IAppRequestResult>(target.Call));
    }
    bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(FacebookDelegate<IAppRequestResult>), L, pos); }
    void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppRequestResult(IntPtr L, FacebookDelegate<IAppRequestResult> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Share result.
    /// </summary>
    public FacebookDelegate<IShareResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedShareResultDelegate ?? (cachedShareResultDelegate = a => { });
        var target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new FacebookDelegate<IShareResult>(target.Call));
    }
    bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(FacebookDelegate<IShareResult>), L, pos); }
    void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IShareResult(IntPtr L, FacebookDelegate<IShareResult> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Graph result.
    /// </summary>
    public FacebookDelegate<IGraphResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) return cachedGraphResultDelegate ?? (cachedGraphResultDelegate = a => { });
        var target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new FacebookDelegate<IGraphResult>(target.Call));
    }
    bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(FacebookDelegate<IGraphResult>), L, pos); }
    void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IGraphResult(IntPtr L, FacebookDelegate<IGraphResult> o) { ToLua.Push(L, o); }

    /// <summary>
    /// App link result; the same steps as the other FacebookDelegate factories.
    /// </summary>
    public FacebookDelegate<IAppLinkResult> Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult(LuaFunction func, LuaTable self, bool flag) {
        // The default ignores the result.
        if (func == null) return cachedAppLinkResultDelegate ?? (cachedAppLinkResultDelegate = a => { });
        var target = new Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult_Event(func, flag ? self : null);
        return Bind(target, flag ? target.CallWithSelf : new FacebookDelegate<IAppLinkResult>(target.Call));
    }
    bool Check_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(FacebookDelegate<IAppLinkResult>), L, pos); }
    /// <summary>
    /// Pushes the delegate as it is; it is not rewrapped in an event.
    /// </summary>
    void Push_Facebook_Unity_FacebookDelegate_Facebook_Unity_IAppLinkResult(IntPtr L, FacebookDelegate<IAppLinkResult> o) { ToLua.Push(L, o); }
}
