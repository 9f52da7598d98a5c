/*
 * Builds DOTween getter and setter delegates that forward to Lua functions, with one factory per
 * value type, each paired with a stack-check helper and a push helper. A factory given a null
 * function returns a lazily built no-op held in a per-type cached field, so every null request for
 * that type shares one delegate. Otherwise it wraps the function, plus the table on the flag-true
 * path, in a new per-type _Event object. It then binds that object's Call or CallWithSelf to a
 * fresh delegate and copies the delegate's Method onto the object. The cached fields are the only
 * state kept across calls.
 */
using System;
using LuaInterface;

using Object = UnityEngine.Object;

public partial class DelegateFactory {
    /// <summary>
    /// Returns a DOGetter&lt;double&gt; whose value comes from one of three sources: the cached
    /// default, Call on the wrapped function alone, or CallWithSelf on an object that also holds
    /// the table.
    /// </summary>
    public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag) {
        // A null function short-circuits before flag or self are looked at, so func null with flag
        // true still gets the plain default getter, and self is dropped.
        if (func == null) {
           // The do-nothing getter is built on the first null request and kept in cachedDoubleGetter. Every later
           // call with a null function gets that same instance back, not a new one.
           if (cachedDoubleGetter == null) {
               cachedDoubleGetter = () =>
               {
                   // default(double) is 0.0, so anything reading through this fallback sees zero.
                   return default(double);
               };
           }
           return cachedDoubleGetter ;
        }
        
        // Only flag picks the binding and self is never tested. With flag false a non-null table
        // is ignored; with flag true a null table still takes the CallWithSelf branch.
        if(!flag)
        {
            // Each call builds a new event object around func. Nothing on this path is cached, so
            // two calls with the same function yield two distinct delegates.
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
            // The event object becomes the delegate's target, so func stays reachable for as long
            // as the returned delegate is held.
            DG.Tweening.Core.DOGetter<double> d = new DG.Tweening.Core.DOGetter<double>(target.Call);
            // d.Method exists only once d is built, so this assignment must follow the
            // constructor. It stores the MethodInfo of Call here, or of CallWithSelf in the branch
            // below, on the delegate's own target.
            target.method = d.Method;
            return d;
        }
        else
        {
            // The two-argument constructor receives both the function and the table, so the object
            // that CallWithSelf runs on holds both.
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func,self);
            // Apart from the extra constructor argument, binding CallWithSelf instead of Call is
            // the only difference from the branch above.
            DG.Tweening.Core.DOGetter<double> d = new DG.Tweening.Core.DOGetter<double>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Returns TypeChecker.CheckDelegateType's verdict on whether the Lua value at stack index pos
    /// fits DOGetter&lt;double&gt;. It only reports a fit and builds no delegate.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
    }

    /// <summary>
    /// Counterpart of the check above for values going the other way: o goes into the Lua state L
    /// through ToLua.Push, and nothing else is added around the call.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Returns a DOSetter&lt;double&gt;. Each value it is handed goes to the Lua function through
    /// Call or CallWithSelf, or is dropped by the cached no-op when func is null.
    /// </summary>
    public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag) {
        // Tested first, so flag and self play no part when there is no function.
        if (func == null) {
           if (cachedDoubleSetter == null) {
               // The value is cached once in cachedDoubleSetter. It drops whatever it is given, so a tween that
               // writes through it changes nothing.
               cachedDoubleSetter = _val1 =>
               {
               };
           }
           // Hands back the shared instance, so two null-function setters compare equal by
           // reference.
           return cachedDoubleSetter ;
        }
        
        // False binds Call with only func; true binds CallWithSelf with func and self, whatever
        // self holds.
        if(!flag)
        {
            // A fresh event object per call; the cached field is untouched on this path.
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<double> d = new DG.Tweening.Core.DOSetter<double>(target.Call);
            // Same ordering rule as in the getter: the delegate must exist before its Method can
            // be read and stored.
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func,self);
            // With flag true, each double written through d is delivered to target.CallWithSelf,
            // on an object that also carries self.
            DG.Tweening.Core.DOSetter<double> d = new DG.Tweening.Core.DOSetter<double>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Differs from the getter check only in the delegate type, DOSetter&lt;double&gt;, that
    /// TypeChecker tests against.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
    }

    /// <summary>
    /// Passes the double setter to ToLua.Push for the state L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for int. It follows the same rules as the double version, and its null default is
    /// kept in cachedIntGetter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag) {
        // As with double, a null func returns before the flag test.
        if (func == null) {
           if (cachedIntGetter == null) {
               cachedIntGetter = () =>
               {
                   // default(int) is 0.
                   return default(int);
               };
           }
           return cachedIntGetter ;
        }
        
        // Selects between a function-only wrapper and one that also carries the table.
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<int> d = new DG.Tweening.Core.DOGetter<int>(target.Call);
            // Records Call's MethodInfo on the event object; it reads d.Method, so it depends on d
            // already existing.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Only on this branch does self go into the event object.
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func,self);
            DG.Tweening.Core.DOGetter<int> d = new DG.Tweening.Core.DOGetter<int>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// True when the Lua value at pos fits DOGetter&lt;int&gt;. The int, uint and long checks each
    /// test a different delegate type.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
    }

    /// <summary>
    /// Sends an int getter into L via ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for int. A null function yields the shared no-op in cachedIntSetter, which ignores every value.
    /// </summary>
    public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag) {
        // Null check first, so a null func gets the shared no-op regardless of flag.
        if (func == null) {
           if (cachedIntSetter == null) {
               // Runs on the first null request only; later requests skip it because the field is
               // no longer null.
               cachedIntSetter = _val1 =>
               {
               };
           }
           return cachedIntSetter ;
        }
        
        // Flag false ignores self even when a table is passed.
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<int> d = new DG.Tweening.Core.DOSetter<int>(target.Call);
            // Stores Call's MethodInfo, read from the delegate after construction.
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func,self);
            // Each int written through d goes to CallWithSelf on the object holding both func and
            // self.
            DG.Tweening.Core.DOSetter<int> d = new DG.Tweening.Core.DOSetter<int>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the value at pos against DOSetter&lt;int&gt; rather than the getter type.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for uint. The null default is kept in cachedUIntGetter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag) {
        // A null func returns from inside this block, with the default built on demand.
        if (func == null) {
           if (cachedUIntGetter == null) {
               cachedUIntGetter = () =>
               {
                   // default(uint) is 0u.
                   return default(uint);
               };
           }
           return cachedUIntGetter ;
        }
        
        // Flag decides whether Call or CallWithSelf is bound below.
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<uint> d = new DG.Tweening.Core.DOGetter<uint>(target.Call);
            // Must follow construction of d, since it reads d.Method.
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func,self);
            // Same delegate type as the branch above, bound to CallWithSelf instead.
            DG.Tweening.Core.DOGetter<uint> d = new DG.Tweening.Core.DOGetter<uint>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether the value at pos fits DOGetter&lt;uint&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for uint. A null function yields the shared no-op in cachedUIntSetter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedUIntSetter == null) {
               // The lambda body is empty, so each uint passed in is discarded.
               cachedUIntSetter = _val1 =>
               {
               };
           }
           return cachedUIntSetter ;
        }
        
        // From here on func is non-null, and flag picks the wrapper.
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<uint> d = new DG.Tweening.Core.DOSetter<uint>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func,self);
            // CallWithSelf receives every uint the delegate is given.
            DG.Tweening.Core.DOSetter<uint> d = new DG.Tweening.Core.DOSetter<uint>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against DOSetter&lt;uint&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for long. The null default is kept in cachedLongGetter and reads 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag) {
        // Null handling again comes before the flag test.
        if (func == null) {
           if (cachedLongGetter == null) {
               cachedLongGetter = () =>
               {
                   return default(long);
               };
           }
           return cachedLongGetter ;
        }
        
        if(!flag)
        {
            // A new wrapper per call; only the null path reuses an instance.
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<long> d = new DG.Tweening.Core.DOGetter<long>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func,self);
            // The table is stored with func only when flag is true.
            DG.Tweening.Core.DOGetter<long> d = new DG.Tweening.Core.DOGetter<long>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Verdict from TypeChecker for DOGetter&lt;long&gt; at pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for long. A null function yields the shared no-op in cachedLongSetter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedLongSetter == null) {
               // Empty body: every long handed to it is ignored.
               cachedLongSetter = _val1 =>
               {
               };
           }
           return cachedLongSetter ;
        }
        
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<long> d = new DG.Tweening.Core.DOSetter<long>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // Built with both func and self; the plain branch above passes func alone.
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func,self);
            DG.Tweening.Core.DOSetter<long> d = new DG.Tweening.Core.DOSetter<long>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests pos against DOSetter&lt;long&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for ulong. The null default is kept in cachedULongGetter and reads 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedULongGetter == null) {
               cachedULongGetter = () =>
               {
                   // default(ulong) is 0UL.
                   return default(ulong);
               };
           }
           return cachedULongGetter ;
        }
        
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            // Binding target.Call ties the returned delegate to this event object.
            DG.Tweening.Core.DOGetter<ulong> d = new DG.Tweening.Core.DOGetter<ulong>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func,self);
            // Bound to CallWithSelf, so the object that also holds self supplies each read.
            DG.Tweening.Core.DOGetter<ulong> d = new DG.Tweening.Core.DOGetter<ulong>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against DOGetter&lt;ulong&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for ulong. A null function yields the shared no-op in cachedULongSetter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedULongSetter == null) {
               // Created once; every ulong written through it is discarded.
               cachedULongSetter = _val1 =>
               {
               };
           }
           return cachedULongSetter ;
        }
        
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<ulong> d = new DG.Tweening.Core.DOSetter<ulong>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            // The self-carrying wrapper for the flag-true path.
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func,self);
            DG.Tweening.Core.DOSetter<ulong> d = new DG.Tweening.Core.DOSetter<ulong>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests pos against DOSetter&lt;ulong&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for string. The null default is kept in cachedStringGetter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedStringGetter == null) {
               cachedStringGetter = () =>
               {
                   // default(string) is null, so anything reading through this fallback gets null.
                   return default(string);
               };
           }
           return cachedStringGetter ;
        }
        
        // Flag false gives a function-only wrapper; self is ignored.
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<string> d = new DG.Tweening.Core.DOGetter<string>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func,self);
            // Reads go through CallWithSelf on an object built with both func and self.
            DG.Tweening.Core.DOGetter<string> d = new DG.Tweening.Core.DOGetter<string>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against DOGetter&lt;string&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for string. A null function yields the shared no-op in cachedStringSetter, which drops each text
    /// value the tween produces.
    /// </summary>
    public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag) {
        // A null func gives the cached no-op before flag is read.
        if (func == null) {
           if (cachedStringSetter == null) {
               cachedStringSetter = _val1 =>
               {
               };
           }
           return cachedStringSetter ;
        }
        
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            // Stores Call's MethodInfo after d is constructed.
            DG.Tweening.Core.DOSetter<string> d = new DG.Tweening.Core.DOSetter<string>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func,self);
            // Each string written through d reaches CallWithSelf.
            DG.Tweening.Core.DOSetter<string> d = new DG.Tweening.Core.DOSetter<string>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests pos against DOSetter&lt;string&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for Vector2. The null default is kept in cachedVector2Getter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedVector2Getter == null) {
               cachedVector2Getter = () =>
               {
                   // default(Vector2) has x and y both 0.
                   return default(UnityEngine.Vector2);
               };
           }
           return cachedVector2Getter ;
        }
        
        // The same flag rule as the other factories applies to Vector2.
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func,self);
            // CallWithSelf supplies each Vector2 read through this delegate.
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against DOGetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Vector2. A null function yields the shared no-op in cachedVector2Setter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedVector2Setter == null) {
               // Built on the first null request; each Vector2 passed in is dropped.
               cachedVector2Setter = _val1 =>
               {
               };
           }
           return cachedVector2Setter ;
        }
        
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func,self);
            // The self-carrying branch; its object holds both func and the table.
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests pos against DOSetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for Vector3. The null default is kept in cachedVector3Getter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedVector3Getter == null) {
               cachedVector3Getter = () =>
               {
                   // default(Vector3) has x, y and z all 0.
                   return default(UnityEngine.Vector3);
               };
           }
           return cachedVector3Getter ;
        }
        
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            // Delegate bound to Call on the function-only wrapper.
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func,self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against DOGetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Setter for Vector3. A null function yields the shared no-op in cachedVector3Setter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedVector3Setter == null) {
               // Empty body, so each Vector3 handed to it changes nothing.
               cachedVector3Setter = _val1 =>
               {
               };
           }
           return cachedVector3Setter ;
        }
        
        if(!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func,self);
            // Each Vector3 written through d goes to CallWithSelf.
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.CallWithSelf);
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests pos against DOSetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Getter for Vector4. The null default is kept in cachedVector4Getter. There is no Vector4 setter in this part
    /// of the class.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
           if (cachedVector4Getter == null) {
               cachedVector4Getter = () =>
               {
                   // default(Vector4) has all four components 0.
                   return default(UnityEngine.Vector4);
               };
           }
           return cachedVector4Getter ;
        }
        
        // Flag picks Call or CallWithSelf, as in every factory here.
        if(!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target.Call);
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func,self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target.CallWithSelf);
            // Stores CallWithSelf's MethodInfo, read from d after it is built.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against DOGetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
    }

    /// <summary>
    /// Sends the Vector4 getter into L via ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o) {
        ToLua.Push(L, o);
    }
}
