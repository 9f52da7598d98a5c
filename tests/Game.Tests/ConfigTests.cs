using System.Collections.Generic;
using System.Xml;
using LuaInterface;
using UnityEngine;
using Xunit;

public class ConfigTests {
    /// <summary>
    /// Evaluates the function expression as a Lua chunk, then calls it with C# arguments, so enum
    /// values such as SystemLanguage or YoMobPlatform cross into Lua; the finally releases the
    /// LuaFunction even when Call throws.
    /// </summary>
    static object[] CallLua(string function, params object[] args) {
        LuaFunction f = (LuaFunction)GameFixture.Lua1("return " + function);
        try { return f.Call(args); } finally { f.Dispose(); }
    }

    [Fact]
    public void StartLoadsShippedConfigsThatLuaLooksUp() {
        GameFixture.Start();
        object[] flags = GameFixture.Lua(@"
            local s = SystemConfig.Instance
            return s.IsUseAssetBundle, s.IsLuaUseZip, s.IsEncryptLuaCode, s.IsUseLuaBytecode, s.IsAutoUpdate,
                s.IsEncryptConfigFile, s.IsShowLog, s.CanLoginManual, s.IsOpenHeartBeatCheck");
        Assert.Equal(new object[] { false, false, false, false, true, false, true, true, true }, flags);

        object[] loc = GameFixture.Lua(@"
            local L = LocalizationConfig
            return L.GetCount(), L.GetFile(1), L.GetName(1), L.GetFont(1), L.GetFile(9), L.GetName(9), L.GetFont(9),
                GameData_LanguageConfig.GetValue(1) ~= nil, GameData_LanguageConfig.GetValue(9)");
        // Id 9 has no row: GetFile and GetName fall back to "*", while GetFont and
        // GameData_LanguageConfig.GetValue(9) give nil.
        Assert.Equal(new object[] { 3.0, "Localization/ChineseSimplified", "简体中文", "NotoSansSC", "*", "*", null, true, null }, loc);
        // Spanish maps to id 2 and English to 0, while German, with no row, gives -1.
        Assert.Equal(new object[] { 2.0, 0.0, -1.0 }, CallLua("function(a, b, c) return LocalizationConfig.GetIDByLanguage(a), LocalizationConfig.GetIDByLanguage(b), LocalizationConfig.GetIDByLanguage(c) end",
            SystemLanguage.Spanish, SystemLanguage.English, SystemLanguage.German));

        string yoMob = "function(p) local Y = YoMobConfig return Y.GetAppID(p), Y.GetReviveSceneID(p), Y.GetGiftSceneID(p), Y.GetStaticSceneID(p) end";
        Assert.Equal(new object[] { "test-ios-app", "test-ios-revive", "test-ios-gift", "test-ios-static" }, CallLua(yoMob, YoMobPlatform.IOS));
        Assert.Equal("test-android-app", CallLua(yoMob, YoMobPlatform.Android)[0]);
    }

    [Fact]
    public void ServerConfigAndCfgURLLookups() {
        GameFixture.Start();
        // No wrap exposes these two; they are read from C#.
        Assert.Equal("http://127.0.0.1:8800/CfgURLConfig.xml", ServerConfig.Instance.CfgMapURL);
        Assert.Equal("1.0", ServerConfig.Instance.Version);
        Assert.Equal("http://127.0.0.1:8800/", CfgURLConfig.GetCfgURL(ServerConfig.Instance.Version));

        List<string> errors = new List<string>();
        Application.LogCallback onLog = (text, stack, type) => { if (type == LogType.Error) errors.Add(text); };
        Application.logMessageReceived += onLog;
        try {
            CfgURLConfig.LoadFromText("<t><row><id>4</id><version>V2.0</version><url>u4</url></row><row><id>1</id><version>1.0</version><url>u1</url></row></t>", "");
            // The version match ignores case, so "v2.0" finds the "V2.0" row and nothing is
            // logged.
            Assert.Equal("u4", CfgURLConfig.GetCfgURL("v2.0"));
            Assert.Empty(errors);
            // An unknown version still yields u4 but logs exactly one error.
            Assert.Equal("u4", CfgURLConfig.GetCfgURL("3.0"));
            Assert.Single(errors);
            CfgURLConfig.dataMap = new Dictionary<int, CfgURLConfig>();
            // With the map emptied there is no row to fall back to, so the lookup gives null.
            Assert.Null(CfgURLConfig.GetCfgURL("1.0"));
        } finally {
            Application.logMessageReceived -= onLog;
        }
    }

    [Fact]
    public void LocalTextReplacesRowsReloadRestoresAndBadDocumentsRaise() {
        GameFixture.Start();
        object[] r = GameFixture.Lua(@"
            local G, L = GameData_LocalizationConfig, LocalizationConfig
            G.LoadFromText('<t><row><id>0</id><name>a</name><LanguageEnumID>10</LanguageEnumID></row><row><id>1</id><name>b</name></row></t>',
                '<t><row><id>1</id><name>B</name></row><row><id>7</id><name>C</name></row></t>')
            local out = { L.GetCount(), L.GetName(0), L.GetName(1), L.GetName(7), G.GetValue(0).LanguageEnumID }
            G.Reload()
            out[#out + 1] = L.GetName(1)
            for _, doc in ipairs({ '<t><row><id>0</id>', '<t><row><id>x</id></row></t>', '<t><row><nope>1</nope></row></t>' }) do
                local ok, err = pcall(G.LoadFromText, doc)
                out[#out + 1] = ok
                out[#out + 1] = type(err)
            end
            out[#out + 1] = L.GetCount()
            return table.unpack(out)");
        // The second text replaces row 1's name with "B" and adds row 7, giving a count of 3 (ids
        // 0, 1 and 7). Reload brings back the shipped name for id 1. Each bad document (an
        // unclosed tag, a non-numeric id, an unknown element) makes pcall return false with a
        // string error, and the count is still 3 afterwards.
        Assert.Equal(new object[] { 3.0, "a", "B", "C", 10.0, "简体中文", false, "string", false, "string", false, "string", 3.0 }, r);

        // ParseDataFromFile finds T's fileName, a field (LocalizationConfig) or a property (YoMobConfig).
        var parsed = (Dictionary<int, LocalizationConfig>)GameFixture.Lua1("return GameData_LocalizationConfig.ParseDataFromFile('<t><row><id>0</id><Font>F</Font></row></t>')");
        // Row 0 takes the Font from the text, while row 1 keeps the shipped font, so the parse
        // includes the shipped rows.
        Assert.Equal(new[] { "F", "NotoSansSC" }, new[] { parsed[0].Font, parsed[1].Font });
        Assert.Equal("test-ios-app", YoMobConfig.ParseDataFromFile("")[1].appid);
        // From C#, a malformed document surfaces as an XmlException rather than as a Lua error
        // string.
        Assert.Throws<XmlException>(() => SystemConfig.LoadFromText("<t><row>", ""));
    }
}
