/*
 * Resolves a type from its name and then picks a member of it. Constructors and methods are chosen
 * by Match, which tries exact argument types first and then converted ones, and it replaces the
 * argument array with the values that fit. Field and property setters convert the incoming value
 * to the member's type in the same way. Event and method lookups return the reflection object
 * itself, for the caller to use.
 */
using System;
using System.Reflection;

/// <summary>
/// Reflection for Lua: members are found by name, public or not; arguments from Lua (numbers
/// arrive as double) are converted to the parameter types. An unknown type or member throws.
/// </summary>
public class ReflectionTool {
    /// <summary>
    /// Without FlattenHierarchy, static members declared on a base type are not found, so callers
    /// must name the declaring type.
    /// </summary>
    const BindingFlags Static = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
    /// <summary>
    /// These flags find inherited public and protected instance members, but not a base type's
    /// private ones.
    /// </summary>
    const BindingFlags Instance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static object CreateInstance(string typeName, object[] pars) {
        Type type = GetType(typeName);
        // Every instance constructor is named ".ctor", so Match only compares parameters. Because
        // pars is replaced by the converted arguments, Invoke receives the exact parameter types.
        ConstructorInfo ctor = (ConstructorInfo)Match(type.GetConstructors(Instance), ".ctor", ref pars, type);
        return ctor.Invoke(pars);
    }

    public static object CallStaticFunction(Type type, string functionName, object[] pars) {
        // A null target is what Invoke takes for a static method.
        return Match(type.GetMethods(Static), functionName, ref pars, type).Invoke(null, pars);
    }

    public static object CallStaticFunction(string typeName, string functionName, object[] pars) {
        return CallStaticFunction(GetType(typeName), functionName, pars);
    }

    public static object CallInstanceFunction(object instance, string functionName, object[] pars) {
        // The runtime type is searched, so methods declared on a subclass are found. A null
        // instance throws before any lookup.
        return Match(instance.GetType().GetMethods(Instance), functionName, ref pars, instance.GetType()).Invoke(instance, pars);
    }

    public static object GetStaticFieldValue(Type type, string fieldName) {
        return Field(type, fieldName, Static).GetValue(null);
    }

    public static object GetStaticFieldValue(string typeName, string fieldName) {
        return GetStaticFieldValue(GetType(typeName), fieldName);
    }

    public static void SetStaticFieldValue(Type type, string fieldName, object value) {
        FieldInfo f = Field(type, fieldName, Static);
        // The value is converted first because Lua numbers arrive as doubles, and SetValue rejects
        // a value whose type does not fit the field.
        f.SetValue(null, Convert(value, f.FieldType));
    }

    public static void SetStaticFieldValue(string typeName, string fieldName, object value) {
        SetStaticFieldValue(GetType(typeName), fieldName, value);
    }

    public static object GetInstanceFieldValue(object instance, string fieldName) {
        return Field(instance.GetType(), fieldName, Instance).GetValue(instance);
    }

    public static void SetInstanceFieldValue(object instance, string fieldName, object value) {
        FieldInfo f = Field(instance.GetType(), fieldName, Instance);
        f.SetValue(instance, Convert(value, f.FieldType));
    }

    public static object GetStaticPropertyValue(Type type, string propertyName) {
        return Property(type, propertyName, Static).GetValue(null);
    }

    public static object GetStaticPropertyValue(string typeName, string propertyName) {
        return GetStaticPropertyValue(GetType(typeName), propertyName);
    }

    public static void SetStaticPropertyValue(Type type, string propertyName, object value) {
        PropertyInfo p = Property(type, propertyName, Static);
        p.SetValue(null, Convert(value, p.PropertyType));
    }

    public static void SetStaticPropertyValue(string typeName, string propertyName, object value) {
        SetStaticPropertyValue(GetType(typeName), propertyName, value);
    }

    public static object GetInstancePropertyValue(object instance, string propertyName) {
        return Property(instance.GetType(), propertyName, Instance).GetValue(instance);
    }

    public static void SetInstancePropertyValue(object instance, string propertyName, object value) {
        PropertyInfo p = Property(instance.GetType(), propertyName, Instance);
        p.SetValue(instance, Convert(value, p.PropertyType));
    }

    /// <summary>A static or instance event.</summary>
    public static EventInfo GetEventInfo(Type t, string eventName) {
        // Both flag sets are combined, so either kind of event matches.
        return Found(t.GetEvent(eventName, Static | Instance), t, eventName);
    }

    public static EventInfo GetInstanceEventInfo(Type t, string eventName) {
        return Found(t.GetEvent(eventName, Instance), t, eventName);
    }

    public static EventInfo GetStaticEventInfo(Type t, string eventName) {
        return Found(t.GetEvent(eventName, Static), t, eventName);
    }

    /// <summary>The first method of that name, static or instance.</summary>
    public static MethodInfo GetMethodInfo(Type t, string methodName) {
        // Array.Find returns the first match in GetMethods order, so for an overloaded name there
        // is no telling which overload comes back. A null result makes Found throw.
        return Found(Array.Find(t.GetMethods(Static | Instance), m => m.Name == methodName), t, methodName);
    }

    /// <summary>A type by its full name, in any loaded assembly.</summary>
    static Type GetType(string typeName) {
        // Type.GetType finds only names in the calling assembly or mscorlib unless the name is
        // assembly-qualified, hence the loop. The ?? operator keeps the first type found, so a
        // later assembly cannot replace it.
        Type type = Type.GetType(typeName);
        foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
            type = type ?? a.GetType(typeName);
        }
        if (type == null) throw new TypeLoadException("type " + typeName + " not found");
        return type;
    }

    static FieldInfo Field(Type type, string name, BindingFlags flags) {
        return Found(type.GetField(name, flags), type, name);
    }

    static PropertyInfo Property(Type type, string name, BindingFlags flags) {
        return Found(type.GetProperty(name, flags), type, name);
    }

    static T Found<T>(T member, Type type, string name) where T : class {
        // Lookups that return null end here, with the type's full name and the member name in the
        // exception.
        if (member == null) throw new MissingMemberException(type.FullName, name);
        return member;
    }

    /// <summary>
    /// The member of that name whose parameters take the arguments as they are, else the first one
    /// they convert to; pars is replaced by the converted arguments.
    /// </summary>
    static MethodBase Match(MethodBase[] members, string name, ref object[] pars, Type type) {
        // A null pars counts as no arguments, so a parameterless member matches.
        object[] args = pars ?? new object[0];
        // Pass 0 accepts only exact fits and pass 1 allows conversion, so an exact overload wins
        // even when it is listed after a convertible one. For example, a Lua 3 arrives as double
        // 3.0: given Foo(int) and Foo(double), pass 0 picks Foo(double), and Foo(int) is reached
        // only when no double overload exists.
        for (int pass = 0; pass < 2; pass++) {
            foreach (MethodBase m in members) {
                ParameterInfo[] ps = m.GetParameters();
                // The arity must be equal: optional parameters and params arrays are not filled
                // in.
                if (m.Name != name || ps.Length != args.Length) continue;
                object[] converted = new object[args.Length];
                bool ok = true;
                for (int i = 0; i < args.Length && ok; i++) {
                    Type pt = ps[i].ParameterType;
                    // Null fits any reference type but needs conversion for a value type. Nullable
                    // types count as value types here, so null for an int? also goes to
                    // conversion.
                    if (args[i] == null ? pt.IsValueType : !pt.IsInstanceOfType(args[i])) {
                        // In pass 0 any mismatch fails the member. The ok condition in the loop
                        // stops it at the first failure.
                        ok = pass == 1 && TryConvert(args[i], pt, out converted[i]);
                    } else {
                        converted[i] = args[i];
                    }
                }
                if (ok) {
                    // pars is only replaced on success, so after the throw below the caller's
                    // array is unchanged.
                    pars = converted;
                    return m;
                }
            }
        }
        // Thrown when no member fits in either pass, constructors included.
        throw new MissingMethodException(type.FullName, name);
    }

    static bool TryConvert(object value, Type type, out object result) {
        try {
            // Any conversion exception is swallowed and counted as a null result.
            result = Convert(value, type);
        } catch (Exception) {
            result = null;
        }
        // Null is accepted only for reference types. Any other result must be an instance of the
        // target type, so a conversion that yields a different type is refused.
        return result == null ? !type.IsValueType : type.IsInstanceOfType(result);
    }

    // Lua values to the member's type, as the binding converts them.
    static object Convert(object value, Type type) {
        // Conversion is delegated to the tolua# binding, so these values convert the way its other
        // calls from Lua convert theirs.
        return LuaInterface.ToLua.ChangeType(value, type);
    }
}
