/*
 * Checks that GameFixture.Start yields a Lua state with the wraps bound and Main run. It also
 * checks how class, enum and static-class wraps behave from Lua: constructors, field reads and
 * writes, comparisons, Lua errors for bad calls, and the values that come back to C#.
 */
using System;
using System.Net;
using LuaInterface;
using Xunit;

public class StartTests {
    [Fact]
    public void StartRunsMainWithEveryWrapBound() {
        // Start returns the LuaManager whose lua state the other helpers run in.
        LuaManager manager = GameFixture.Start();
        Assert.NotNull(manager.lua);
        Assert.Equal("table", GameFixture.Lua1("return type(ResInfo)"));
        Assert.Equal("table", GameFixture.Lua1("return type(UnityEngine.SystemInfo)"));
    }

    [Fact]
    public void ClassWrapCreatesSetsAndReadsFields() {
        GameFixture.Start();
        object[] r = GameFixture.Lua(@"
            local info = ResInfo.New()
            info.resName = 'a.bundle'; info.resSize = 3.9; info.isResRequire = false
            return info.resName, info.resSize, info.isResRequire, info.resMD5, tostring(info)");
        // resSize stores 3.9 as 3, so it holds an integer. An unset string field reads as nil, and
        // tostring gives the type name.
        Assert.Equal(new object[] { "a.bundle", 3.0, false, null, "ResInfo" }, r);
    }

    [Fact]
    public void BadCallsRaiseLuaErrorsThatPcallCatches() {
        GameFixture.Start();
        // Bad calls each become a Lua error: a constructor given arguments, a number assigned to a
        // bool field, and a write to a read-only static property. Reading an unknown field is not
        // an error and gives nil.
        object[] r = GameFixture.Lua(@"
            local ok1, e1 = pcall(ResInfo.New, 1)
            local ok2, e2 = pcall(function() local i = ResInfo.New(); i.isResRequire = 1 end)
            local ok3, e3 = pcall(function() return ResInfo.New().noSuchField end)
            local ok4, e4 = pcall(function() UnityEngine.SystemInfo.processorCount = 3 end)
            return ok1, e1, ok2, ok3, e3, ok4");
        Assert.Equal(false, r[0]);
        Assert.Contains("invalid arguments to ctor method: ResInfo.New", (string)r[1]);
        Assert.Equal(false, r[2]);
        Assert.Equal(true, r[3]);
        Assert.Null(r[4]);
        Assert.Equal(false, r[5]);
    }

    [Fact]
    public void NetClassWrapParsesAndComparesAddresses() {
        GameFixture.Start();
        // Reading ScopeId on an IPv4 address raises an error, while the %5 suffix of the IPv6
        // address gives ScopeId 5.
        object[] r = GameFixture.Lua(@"
            local a = System.Net.IPAddress.Parse('127.0.0.1')
            local ok = pcall(function() return a.ScopeId end)
            return tostring(a), a.AddressFamily == System.Net.IPAddress.Loopback.AddressFamily,
                a:Equals(System.Net.IPAddress.Loopback), ok, System.Net.IPAddress.Parse('fe80::1%5').ScopeId");
        Assert.Equal("127.0.0.1", r[0]);
        Assert.Equal(true, r[1]);
        Assert.Equal(true, r[2]);
        Assert.Equal(false, r[3]);
        Assert.Equal(5.0, r[4]);
    }

    [Fact]
    public void EnumWrapsGiveValuesAndIntToEnum() {
        GameFixture.Start();
        // IntToEnum turns an int into the enum value, which compares equal to the named one.
        // tostring gives the name, and enums reach C# as their own type.
        object[] r = GameFixture.Lua(@"
            local P = UnityEngine.RuntimePlatform
            return P.IntToEnum(" + (int)UnityEngine.RuntimePlatform.Android + @") == P.Android, tostring(P.LinuxPlayer), P.Android == P.IPhonePlayer,
                System.DayOfWeek.IntToEnum(1), UnityEngine.ForceMode.Impulse");
        Assert.Equal(true, r[0]);
        Assert.Equal("LinuxPlayer", r[1]);
        Assert.Equal(false, r[2]);
        Assert.Equal(DayOfWeek.Monday, r[3]);
        Assert.Equal(UnityEngine.ForceMode.Impulse, r[4]);
    }

    [Fact]
    public void StaticClassWrapGivesMachineValues() {
        GameFixture.Start();
        object[] r = GameFixture.Lua(@"
            local S = UnityEngine.SystemInfo
            return S.processorCount, S.unsupportedIdentifier, S.supportsShadows, pcall(S.New, 1)");
        // processorCount reports this machine's count. Shadows are reported as unsupported, and
        // the static class has no constructor to call.
        Assert.Equal((double)Environment.ProcessorCount, r[0]);
        Assert.Equal("n/a", r[1]);
        Assert.Equal(false, r[2]);
        Assert.Equal(false, r[3]);
    }
}
