/*
 * Checks the game's version update and its web data against a local HTTP server that serves a
 * per-test copy of WebData on port 8800, with the saved data folder sent to a fresh temp
 * directory. Each test starts the game through StartAndConnect, which replaces the Lua Net so that
 * reaching Connect marks the end of the start-up update. The server's request log then tells which
 * resources were fetched. Tests then read the result from the saved files, from the version
 * manager, or from values read back out of Lua.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// The version update and the web data, against the web stand-in on the config's address serving a
/// copy of WebData/ (two resources, agreement.txt missing).
/// </summary>
public class VersionTests : IDisposable {
    /// <summary>
    /// Fresh temp folder per test instance, handed to the game through PERSISTENT_DATA_PATH, so
    /// each test starts with no local version or resources.
    /// </summary>
    readonly string persistent = Directory.CreateTempSubdirectory().FullName;
    /// <summary>
    /// Writable copy of WebData, so a test can edit version.txt without touching the files next to
    /// the test assembly.
    /// </summary>
    readonly string web = Directory.CreateTempSubdirectory().FullName;
    readonly HttpListener server;

    public VersionTests() {
        // Set before the copy and the server start, so the game reads this path when a test starts
        // it.
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", persistent);
        string data = Path.Combine(AppContext.BaseDirectory, "WebData");
        // Copies subfolders too, keeping relative paths, so res/a.txt stays res/a.txt under the
        // served root.
        foreach (string file in Directory.GetFiles(data, "*", SearchOption.AllDirectories)) {
            string copy = Path.Combine(web, Path.GetRelativePath(data, file));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy);
        }
        server = WebServer.Start(8800, web);
    }

    public void Dispose() {
        server.Close();
        // Cleared before deleting the folders, so later code cannot pick up a path that no longer
        // exists.
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", null);
        Directory.Delete(persistent, true);
        Directory.Delete(web, true);
    }

    // Starts the game with a Net that records where Main.lua connects, and runs frames until it
    // does (the start's update is then over).
    static string StartAndConnect() {
        // Clearing the log first makes Downloads count only the requests of this start.
        WebServer.Requested.Clear();
        GameFixture.Start();
        // Net is replaced after Start and before any frame runs, so Main.lua's Connect call lands
        // in the global connectedTo.
        GameFixture.Lua("Net = { Connect = function(ip, port) connectedTo = ip .. ':' .. port end }");
        // Runs frames only until connectedTo is set, with 10 as the limit passed to the loop.
        PlayerLoop.Run(10, () => GameFixture.Lua1("return connectedTo") != null);
        return (string)GameFixture.Lua1("return connectedTo");
    }

    static bool Wait(string luaCondition) {
        // The condition is Lua source evaluated each frame, for example "count == 4".
        return PlayerLoop.Run(10, () => (bool)GameFixture.Lua1("return " + luaCondition));
    }

    static string[] Downloads() {
        // Sorted, so the order in which resources were requested does not matter.
        return WebServer.Requested.Where(path => path.StartsWith("/res/")).OrderBy(path => path).ToArray();
    }

    [Fact]
    public void StartDownloadsChangedResourcesOnceThenConnectsToTheFirstServer() {
        Assert.Equal("127.0.0.1:9101", StartAndConnect());
        Assert.Equal(new[] { "/res/a.txt", "/res/b.bin" }, Downloads());
        Assert.Equal(File.ReadAllBytes(Path.Combine(web, "res/a.txt")), File.ReadAllBytes(Path.Combine(persistent, "a.txt")));
        Assert.Equal(File.ReadAllBytes(Path.Combine(web, "res/b.bin")), File.ReadAllBytes(Path.Combine(persistent, "data/b.bin")));
        // This local named server hides the HttpListener field inside this method.
        VersionInfo2 server = VersionInfo2.ParseData(File.ReadAllText(Path.Combine(web, "version.txt")));
        Assert.Equal(VersionInfo2.Serialize(server), VersionInfo2.Serialize(VersionManager2.Instance.GetLocalVersionInfo()));

        // A second start with the saved version matching the server's should fetch no resource.
        Assert.Equal("127.0.0.1:9101", StartAndConnect());
        Assert.Empty(Downloads());

        // A local version older than the package's is dropped: everything is fetched again.
        server.ProgramVersion = 0.5f;
        VersionManager2.Instance.SaveLocalVersionInfo(server);
        Assert.Equal("127.0.0.1:9101", StartAndConnect());
        Assert.Equal(new[] { "/res/a.txt", "/res/b.bin" }, Downloads());
        // Lua numbers come back as doubles, so the refreshed program version is compared as 1.0.
        Assert.Equal(1.0, GameFixture.Lua1("return VersionManager2.Instance:GetLocalVersionInfo().ProgramVersion"));
    }

    [Fact]
    public void MismatchedResourceReportsFalseAndKeepsTheLocalVersion() {
        string versionFile = Path.Combine(web, "version.txt");
        // Zeroing b.bin's checksum in the served version.txt makes its download fail the check, so
        // the update must neither save b.bin nor write version.txt.
        File.WriteAllText(versionFile, File.ReadAllText(versionFile).Replace("dc78750550cda0f0f021373f8c948065", "00000000000000000000000000000000"));
        Assert.Equal("127.0.0.1:9101", StartAndConnect());
        Assert.False(File.Exists(Path.Combine(persistent, "version.txt")));
        Assert.False(File.Exists(Path.Combine(persistent, "data/b.bin")));

        GameFixture.Lua(@"
            local function item(url, size, md5)
                local r = ResInfo.New() r.resName = 'x.bin' r.resURL = url r.resSize = size r.resMD5 = md5 return r
            end
            results, count = {}, 0
            local function report(i) return function(ok) results[i] = ok count = count + 1 end end
            local vm = VersionManager2.Instance
            vm:DownLoadSingleResItem(item('res/b.bin', 4999, 'dc78750550cda0f0f021373f8c948065'), report(1))
            vm:DownLoadSingleResItem(item('res/none.bin', 0, 'd41d8cd98f00b204e9800998ecf8427e'), report(2))
            vm:DownLoadSingleResItem(item('res/b.bin', 5000, 'DC78750550CDA0F0F021373F8C948065'), report(3))
            vm:UpdateGame(report(4))");
        // Items 1 and 3 fetch the same file and expect opposite results. Item 1 states size 4999
        // and is reported false. Item 3 states 5000 with an upper-case checksum and is reported
        // true. Item 2 requests a missing URL. Item 4 reruns the update, which still meets the
        // zeroed checksum.
        Assert.True(Wait("count == 4"));
        Assert.Equal(new object[] { false, false, true, false }, GameFixture.Lua("return table.unpack(results)"));
        // Only the passing item 3 leaves x.bin in the data folder.
        Assert.True(File.Exists(Path.Combine(persistent, "x.bin")));
        Assert.False(File.Exists(Path.Combine(persistent, "version.txt")));
    }

    [Fact]
    public void EachWebDataGoesToLuaOnTheMainThreadAndAMissingFileGivesNil() {
        StartAndConnect();
        string help = CfgURLConfig.GetCfgURL(ServerConfig.Instance.Version) + "help.txt";
        GameFixture.Lua(@"
            names = { 'GetNoticeData', 'GetPaoMaDengData', 'GetContactData', 'GetHelpData', 'GetSeverListData',
                'GetGameConfigData', 'GetAgreementData', 'GetURL', 'GetURLPageContent', 'GetDataByUrl' }
            got, count = {}, 0
            for i, name in ipairs(names) do
                local function callback(text) got[i] = text or false count = count + 1 end
                if i <= 7 then ServerURLManager[name](callback) else ServerURLManager[name]('" + help + @"', callback) end
            end");
        // Frames are not run during the sleep, so a count still at 0 shows the callbacks wait for
        // the main-thread loop rather than the HTTP threads.
        Thread.Sleep(300);
        Assert.Equal(0.0, GameFixture.Lua1("return count"));
        Assert.True(Wait("count == #names"));
        string[] files = { "notice.txt", "paomadeng.txt", "contact.txt", "help.txt", "serverlist.txt", "gameconfig.txt" };
        // Expected values are the six files for the first six getters, then false for
        // GetAgreementData because agreement.txt is not served, then help.txt three times for the
        // three URL getters.
        object[] expected = files.Select(f => (object)File.ReadAllText(Path.Combine(web, f))).Append(false).Concat(Enumerable.Repeat((object)File.ReadAllText(Path.Combine(web, "help.txt")), 3)).ToArray();
        Assert.Equal(expected, GameFixture.Lua("return table.unpack(got, 1, #names)"));
    }
}
