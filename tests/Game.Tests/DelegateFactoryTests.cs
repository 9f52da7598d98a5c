/*
 * Each test builds a Lua function through GameFixture, turns it into a delegate with Make,
 * CheckDelegate or DelegateTraits, and calls it from C#. It then reads back through
 * GameFixture.Lua the globals that Lua set. Tests that push values onto the Lua stack pop them
 * afterwards, so the stack stays balanced.
 */
using System;
using DG.Tweening.Core;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Lua functions defined in the game's state, turned into C# delegates by the factories
/// DelegateFactory.Register set at the start, and called from C#.
/// </summary>
public class DelegateFactoryTests {
    /// <summary>
    /// Calls the factory registered for T with the Lua function, a self table and the flag. When
    /// the flag is true and self is given, Lua receives self ahead of the C# arguments.
    /// </summary>
    static T Make<T>(string function, LuaTable self = null, bool flag = false) where T : Delegate {
        LuaFunction f = (LuaFunction)GameFixture.Lua1("return " + function);
        return (T)DelegateFactory.dict[typeof(T)](f, self, flag);
    }

    [Fact]
    public void NoArgumentFunctionRunsThroughCheckDelegate() {
        GameFixture.Start();
        LuaState lua = LuaManager.Instance.lua;
        ToLua.Push(lua.L, GameFixture.Lua1("return function() calls = (calls or 0) + 1 end"));
        Action d = (Action)ToLua.CheckDelegate<Action>(lua.L, -1);
        lua.lua.Pop(1);
        d();
        d();
        // Each call increments the global, so two calls leave 2.0.
        Assert.Equal(2.0, GameFixture.Lua1("return calls"));
    }

    [Fact]
    public void OneArgumentReachesLua() {
        GameFixture.Start();
        Make<Action<string>>("function(s) got = s end")("hello");
        Make<DOSetter<double>>("function(v) gotv = v end")(2.5);
        Assert.Equal(new object[] { "hello", 2.5 }, GameFixture.Lua("return got, gotv"));
    }

    [Fact]
    public void TwoArgumentsReachLuaAndSelfComesFirst() {
        GameFixture.Start();
        LuaTable t = (LuaTable)GameFixture.Lua1("t = { name = 't' } return t");
        const string f = "function(a, b, c) got = { a, b, c } end";
        Make<Action<string, int>>(f)("x", 7);
        // The Lua function takes three parameters but gets two, so c is nil; 7 comes back as 7.0.
        Assert.Equal(new object[] { "x", 7.0, null }, GameFixture.Lua("return got[1], got[2], got[3]"));
        Make<Action<string, int>>(f, t, true)("x", 7);
        Assert.Equal(new object[] { true, "x", 7.0 }, GameFixture.Lua("return got[1] == t, got[2], got[3]"));
        // With the flag false the table is not passed, so a and b are again the C# arguments.
        Make<Action<string, int>>(f, t, false)("y", 8);
        Assert.Equal(new object[] { "y", 8.0 }, GameFixture.Lua("return got[1], got[2]"));
    }

    [Fact]
    public void ThreeArgumentsReachLua() {
        GameFixture.Start();
        Make<Application.LogCallback>("function(c, s, t) got = { c, s, t } end")("cond", "trace", LogType.Warning);
        Assert.Equal(new object[] { "cond", "trace", LogType.Warning }, GameFixture.Lua("return got[1], got[2], got[3]"));
    }

    [Fact]
    public void ReturnValueReachesCSharp() {
        GameFixture.Start();
        Func<int, int> twice = Make<Func<int, int>>("function(n) return n * 2 end");
        Assert.Equal(42, twice(21));
        Assert.Equal(1.5f, Make<DOGetter<float>>("function() return 1.5 end")());
        // A Lua function that returns nothing gives the default value of the return type, 0 for
        // float.
        Assert.Equal(0f, Make<DOGetter<float>>("function() end")());
        LuaTable t = (LuaTable)GameFixture.Lua1("return { v = 'own' }");
        Assert.Equal("own", Make<DOGetter<string>>("function(self) return self.v end", t, true)());
        // Handed back to Lua, the delegate is callable there.
        LuaState lua = LuaManager.Instance.lua;
        // Pushing the C# delegate and storing it as a global lets Lua call it: 5 doubles to 10,
        // read back as 10.0.
        StackTraits<Func<int, int>>.Push(lua.L, twice);
        lua.lua.SetGlobal("twice");
        Assert.Equal(10.0, GameFixture.Lua1("return twice(5)"));
    }

    [Fact]
    public void OnValidateInputReturnsTheLuaChar() {
        GameFixture.Start();
        InputField.OnValidateInput v = Make<InputField.OnValidateInput>(
            "function(text, i, c) seen = text .. i if c == 'a' then return 'A' end return c end");
        // The char reaches Lua as a one-character string, since only then does c == 'a' hold and
        // 'A' come back; 'b' is returned unchanged.
        Assert.Equal('A', v("xy", 2, 'a'));
        Assert.Equal('b', v("xy", 2, 'b'));
        Assert.Equal("xy2", GameFixture.Lua1("return seen"));
    }

    [Fact]
    public void NilFunctionGivesTheSharedDefaultAndEachFunctionAFreshDelegate() {
        GameFixture.Start();
        Delegate a = DelegateTraits<Action<string, int>>.Create(null);
        // A null function gives one shared default delegate per type, and calling that delegate
        // does nothing.
        Assert.Same(a, DelegateTraits<Action<string, int>>.Create(null));
        ((Action<string, int>)a)("x", 1);
        DOGetter<double> g = (DOGetter<double>)DelegateFactory.dict[typeof(DOGetter<double>)](null, null, true);
        // The dict factory with a null function returns that same shared default, which yields
        // 0.0; the OnValidateInput default yields '\0'.
        Assert.Same(g, DelegateTraits<DOGetter<double>>.Create(null));
        Assert.Equal(0.0, g());
        Assert.Equal('\0', ((InputField.OnValidateInput)DelegateTraits<InputField.OnValidateInput>.Create(null))("x", 0, 'a'));
        LuaFunction f = (LuaFunction)GameFixture.Lua1("return function() end");
        // A real function gets a new delegate from each Create call, so two made from one function
        // compare unequal.
        Assert.NotEqual(DelegateTraits<Action>.Create(f), DelegateTraits<Action>.Create(f));
    }

    [Fact]
    public void CheckRefusesAValueThatIsNotAFunction() {
        GameFixture.Start();
        LuaState lua = LuaManager.Instance.lua;
        // A number, a string and a table are each refused by both Check calls; only a function
        // value passes.
        foreach (string chunk in new[] { "return 1", "return 'f'", "return {}" }) {
            ToLua.Push(lua.L, GameFixture.Lua1(chunk));
            Assert.False(TypeTraits<Action>.Check(lua.L, -1));
            Assert.False(TypeTraits<DOGetter<double>>.Check(lua.L, -1));
            lua.lua.Pop(1);
        }
        ToLua.Push(lua.L, GameFixture.Lua1("return function() end"));
        Assert.True(TypeTraits<Action>.Check(lua.L, -1));
        Assert.True(TypeTraits<DOGetter<double>>.Check(lua.L, -1));
        lua.lua.Pop(1);
    }
}
