/*
 * Turns Lua functions into typed C# delegates for several DOTween getter and setter types and
 * several Unity callback types, and checks and pushes those delegates across the Lua stack. Each
 * delegate type gets three methods: a public factory, a Check method and a Push method. A factory
 * returns a lazily built, cached do-nothing delegate when no Lua function is given. Otherwise it
 * builds a fresh per-type _Event wrapper and binds either Call or CallWithSelf, chosen by flag.
 * Check forwards to LuaInterface.TypeChecker.CheckDelegateType with the exact delegate type, and
 * Push hands the delegate to LuaInterface.ToLua.Push as a plain Delegate.
 */
using System;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a DOSetter&lt;Vector4&gt; in one of three ways, chosen in this order: a null func
    /// yields the shared no-op, flag false binds the function alone, and flag true binds the
    /// function together with self. The same three-way shape repeats in every factory below, so a
    /// change to one branch usually has to be made in all of them.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // The null check comes before flag, so when func is null both self and flag are ignored
        // entirely.
        if (func == null)
        {
            // cachedVector4Setter holds the fallback for this delegate type only. Every other type in this class
            // keeps its own field, so the fallbacks never mix types.
            if (cachedVector4Setter == null)
            {
                // The lambda drops param0 and calls nothing in Lua, so a tween driven by this
                // setter computes values that go nowhere.
                cachedVector4Setter = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>((UnityEngine.Vector4 param0) =>
                {
                    return;
                });
            }

            // The first null-func call stores the instance and later ones return that stored
            // object, so two fallbacks compare equal by reference.
            return cachedVector4Setter;
        }

        // With flag false, self is never read, so passing a table here has no effect on the
        // result.
        if (flag == false)
        {
            // A new wrapper is created on every non-null call, so two calls with the same func
            // give two distinct delegates that do not compare equal.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target.Call);
            // This assignment must follow the delegate's construction, because d.Method is the
            // MethodInfo of target.Call and exists only once the delegate is bound to the wrapper.
            target.method = d.Method;
            return d;
        }
        else
        {
            // This wrapper is built with both func and self, and the delegate binds CallWithSelf
            // rather than Call.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Returns whatever CheckDelegateType reports for the value at pos, with the type fixed to
    /// DOSetter&lt;Vector4&gt; so no other delegate type can pass this check.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
    }

    /// <summary>
    /// The cast to Delegate is an upcast that always succeeds, so the non-generic ToLua.Push
    /// overload is chosen for every delegate type in this class.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Wraps a Lua function as a DOGetter&lt;Quaternion&gt;, which must return a value on every
    /// call. That is why its fallback returns a struct instead of doing nothing.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // cachedQuaternionGetter caches the getter fallback for this type, so it is built at most once while the
            // field stays set.
            if (cachedQuaternionGetter == null)
            {
                cachedQuaternionGetter = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(() =>
                {
                    // new Quaternion() has all four components zero, so the fallback yields
                    // (0,0,0,0). Unity's identity rotation is (0,0,0,1), so this value is not the
                    // identity.
                    return new UnityEngine.Quaternion();
                });
            }

            return cachedQuaternionGetter;
        }

        // With flag false the wrapper's Call becomes the getter, and the returned Quaternion comes
        // from that method.
        if (flag == false)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true the wrapper holds self as well, and CallWithSelf supplies the
            // returned Quaternion.
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Matches only DOGetter&lt;Quaternion&gt;, so a getter of another value type at pos fails this
    /// check.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
    }

    /// <summary>
    /// The cast only widens the static type; the object pushed is the same delegate that was passed
    /// in.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Makes a DOSetter&lt;Quaternion&gt; from a Lua function, with the same null, flag-false and
    /// flag-true branches as the factories above.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedQuaternionSetter == null)
            {
                // The incoming rotation is discarded, so a tween whose setter is this fallback
                // runs without applying any Quaternion.
                cachedQuaternionSetter = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>((UnityEngine.Quaternion param0) =>
                {
                    return;
                });
            }

            return cachedQuaternionSetter;
        }

        // Self is left out here; only func goes into the wrapper, which is bound through Call.
        if (flag == false)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Both func and self reach this wrapper, which is bound through CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Succeeds only for DOSetter&lt;Quaternion&gt;, so a DOGetter&lt;Quaternion&gt; at the same
    /// position does not pass.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
    }

    /// <summary>
    /// Pushes the setter through the shared Delegate overload, like every Push method in this
    /// class.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Produces a DOGetter&lt;Color&gt; whose value comes from Lua, or from the cached fallback
    /// when func is null.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedColorGetter == null)
            {
                cachedColorGetter = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(() =>
                {
                    // new Color() sets r, g, b and a to zero, so the fallback reads as fully
                    // transparent black. A tween that starts from it begins with alpha 0.
                    return new UnityEngine.Color();
                });
            }

            return cachedColorGetter;
        }

        // Binding Call keeps self out of the invocation when flag is false.
        if (flag == false)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> d = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Binding CallWithSelf passes the stored self along with the call when flag is true.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> d = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the value at pos against DOGetter&lt;Color&gt; alone.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
    }

    /// <summary>
    /// Widens to Delegate so the common ToLua.Push overload handles this getter type.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds a DOSetter&lt;Color&gt; for a Lua function, returning the cached no-op when func is
    /// null.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedColorSetter == null)
            {
                // The lambda drops the color it is given, so no change ever reaches a target
                // through this fallback.
                cachedColorSetter = new DG.Tweening.Core.DOSetter<UnityEngine.Color>((UnityEngine.Color param0) =>
                {
                    return;
                });
            }

            return cachedColorSetter;
        }

        if (flag == false)
        {
            // Each non-null call makes a new wrapper, and the returned setter is tied to that
            // wrapper's Call method.
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> d = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // This is the flag-true form, in which the wrapper keeps self next to func.
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> d = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// The exact type passed is DOSetter&lt;Color&gt;, so the check separates it from the Color
    /// getter above.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
    }

    /// <summary>
    /// Hands the setter to Lua through the shared Delegate overload.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Produces a DOGetter&lt;Rect&gt;, with the fallback cached in its own field.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedRectGetter == null)
            {
                cachedRectGetter = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(() =>
                {
                    // new Rect() has x, y, width and height all zero, so the fallback reports an
                    // empty rectangle at the origin.
                    return new UnityEngine.Rect();
                });
            }

            return cachedRectGetter;
        }

        if (flag == false)
        {
            // Since the wrapper gets only func, the returned getter runs the Lua function without
            // a self table.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Since the wrapper gets func and self, the returned getter goes through CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks for DOGetter&lt;Rect&gt; exactly at pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }

    /// <summary>
    /// Pushes the Rect getter as a plain Delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Makes a DOSetter&lt;Rect&gt; from a Lua function, or returns the shared no-op setter when
    /// func is null.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedRectSetter == null)
            {
                // Any Rect handed to this fallback is dropped without effect.
                cachedRectSetter = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>((UnityEngine.Rect param0) =>
                {
                    return;
                });
            }

            return cachedRectSetter;
        }

        if (flag == false)
        {
            // The flag-false path: a new wrapper around func alone, bound through Call.
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // The flag-true path: a new wrapper around func and self, bound through CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Reports whether the value at pos matches DOSetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }

    /// <summary>
    /// Uses the shared Delegate overload to push the Rect setter.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds a DOGetter&lt;RectOffset&gt;. RectOffset is a class rather than a struct, which
    /// changes what the fallback can return.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedRectOffsetGetter == null)
            {
                cachedRectOffsetGetter = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(() =>
                {
                    // Because RectOffset is a reference type, the fallback returns null instead of
                    // a default instance, so any code reading through it must be ready for a null
                    // value.
                    return null;
                });
            }

            return cachedRectOffsetGetter;
        }

        if (flag == false)
        {
            // Only func is passed on, and the getter's result comes from the wrapper's Call.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // func and self are both passed on, and the getter's result comes from CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Matches only DOGetter&lt;RectOffset&gt; at the given position.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }

    /// <summary>
    /// Pushes the RectOffset getter through the common Delegate overload.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Makes a DOSetter&lt;RectOffset&gt;, following the same branch order as the other factories.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedRectOffsetSetter == null)
            {
                // The fallback accepts any argument, null included, and does nothing with it.
                cachedRectOffsetSetter = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>((UnityEngine.RectOffset param0) =>
                {
                    return;
                });
            }

            return cachedRectOffsetSetter;
        }

        if (flag == false)
        {
            // Without flag, the setter forwards through Call on a wrapper holding only func.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag, the setter forwards through CallWithSelf on a wrapper holding func and
            // self.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks for DOSetter&lt;RectOffset&gt; and no other type.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
    }

    /// <summary>
    /// Pushes the RectOffset setter as a Delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Wraps a Lua function as a Camera.CameraCallback, a delegate that receives a Camera and
    /// returns nothing.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedCameraCallback == null)
            {
                // The fallback is cached in cachedCameraCallback and reused, so every caller that passes no
                // function gets this same instance.
                cachedCameraCallback = new UnityEngine.Camera.CameraCallback((UnityEngine.Camera param0) =>
                {
                    // The Camera argument is never read, so a camera event handled by this
                    // fallback has no effect.
                    return;
                });
            }

            return cachedCameraCallback;
        }

        if (flag == false)
        {
            // A new wrapper per call, bound through Call, so self plays no part when flag is
            // false.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback d = new UnityEngine.Camera.CameraCallback(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // For flag true, the callback is bound to CallWithSelf on a wrapper that holds self.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback d = new UnityEngine.Camera.CameraCallback(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the value at pos against CameraCallback only.
    /// </summary>
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }

    /// <summary>
    /// Pushes the camera callback through the shared Delegate overload.
    /// </summary>
    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Makes a RectTransform.ReapplyDrivenProperties delegate from a Lua function, with the same
    /// null and flag handling as the rest of this class.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedReapplyDrivenProperties == null)
            {
                // The RectTransform passed in is ignored; the cached fallback does nothing on each
                // call.
                cachedReapplyDrivenProperties = new UnityEngine.RectTransform.ReapplyDrivenProperties((UnityEngine.RectTransform param0) =>
                {
                    return;
                });
            }

            return cachedReapplyDrivenProperties;
        }

        if (flag == false)
        {
            // Only func goes into the wrapper, and Call is the bound method.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties d = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // func and self go into the wrapper, and CallWithSelf is the bound method.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties d = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos for ReapplyDrivenProperties exactly.
    /// </summary>
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }

    /// <summary>
    /// Pushes this delegate as a plain Delegate.
    /// </summary>
    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds a two-argument UnityAction taking a Scene and a LoadSceneMode, in the same three ways
    /// as the other factories.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedUnityActionSceneLoadMode == null)
            {
                // Both arguments are dropped, so this fallback fires without doing anything when
                // invoked with a scene and its load mode.
                cachedUnityActionSceneLoadMode = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>((UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) =>
                {
                    return;
                });
            }

            return cachedUnityActionSceneLoadMode;
        }

        if (flag == false)
        {
            // The wrapper type mirrors the full generic signature, so each UnityAction variant in
            // this class has its own _Event type.
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // This branch keeps self with func and binds CallWithSelf.
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Succeeds only for UnityAction&lt;Scene, LoadSceneMode&gt;, not for the one-argument or
    /// Scene, Scene forms below.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
    }

    /// <summary>
    /// Pushes the two-argument action through the common Delegate overload.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds a one-argument UnityAction&lt;Scene&gt;, which is a different type from the
    /// two-argument forms around it.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedUnityActionScene == null)
            {
                // The Scene argument is discarded, and this fallback is kept in its own field,
                // apart from the two-argument actions.
                cachedUnityActionScene = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>((UnityEngine.SceneManagement.Scene param0) =>
                {
                    return;
                });
            }

            return cachedUnityActionScene;
        }

        if (flag == false)
        {
            // When flag is false, the wrapper holds only func and the action is bound to Call.
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // When flag is true, the wrapper also holds self and the action is bound to
            // CallWithSelf.
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests for UnityAction&lt;Scene&gt; with a single argument only.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
    }

    /// <summary>
    /// Pushes the one-argument action as a Delegate.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
    {
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds a UnityAction taking two Scene arguments, with its fallback cached in a field of its
    /// own.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            if (cachedUnityActionSceneScene == null)
            {
                // Both Scene values are ignored, so the fallback takes no action on either scene.
                cachedUnityActionSceneScene = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>((UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) =>
                {
                    return;
                });
            }

            return cachedUnityActionSceneScene;
        }

        if (flag == false)
        {
            // The flag-false branch wraps func alone and binds Call.
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // The flag-true branch wraps func and self and binds CallWithSelf.
            UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Matches UnityAction&lt;Scene, Scene&gt; only, so the Scene, LoadSceneMode form fails here
    /// even though both take two arguments.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
    {
        // Like every Push method in this class, this one adds nothing beyond widening the action
        // to Delegate before passing it on.
        LuaInterface.ToLua.Push(L, o as Delegate);
    }
}
