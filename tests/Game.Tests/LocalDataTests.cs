/*
 * Checks that LocalData stores typed values set from Lua and reads them back in a later run.
 * Values set with no flag or with true reach the file a new LocalData reads, while a value set
 * with false arrives only after Save. PERSISTENT_DATA_PATH points the store at a fresh temporary
 * folder, which the finally block unsets and deletes.
 */
using System;
using System.IO;
using Xunit;

public class LocalDataTests {
    [Fact]
    public void ValuesSetInOneRunAreReadBackInTheNext() {
        string dir = Directory.CreateTempSubdirectory().FullName;
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", dir);
        try {
            GameFixture.Start();
            object[] r = GameFixture.Lua(@"
                local d = LocalData.Instance
                d:SetValue('name', 'Ann')
                d:SetValue('level', 12, true)
                d:SetValue('audio', 'volume', '0.75')
                d:SetValue('audio', 'muted', 'true', true)
                d:SetValue('coins', '4000000000', false)
                return d:GetValueInt('level'), d:GetValueFloat('audio', 'volume'), d:GetValueBool('audio', 'muted'),
                    d:GetValueUInt('coins'), d:IsContainKey('audio', 'name'), d:GetValue('none'), d:GetValueInt('none')");
            // Numbers come back from Lua as doubles. A missing key gives null from GetValue but 0
            // from GetValueInt. IsContainKey('audio', 'name') is false because name was set with
            // no section.
            Assert.Equal(new object[] { 12.0, 0.75, true, 4000000000.0, false, null, 0.0 }, r);

            // The next start reads the file: the unsaved value is not there until Save.
            LocalData next = new LocalData();
            Assert.Equal("Ann", next.GetValue("name"));
            Assert.Equal(0.75, next.GetValueDouble("audio", "volume"));
            Assert.True(next.GetValueBool("audio", "muted"));
            // coins was set with false as its last argument, so unlike the others it is not in the
            // file yet.
            Assert.False(next.IsContainKey("coins"));
            GameFixture.Lua("LocalData.Instance:Save()");
            // 4000000000 is beyond int range but fits a uint, and it reads back whole once saved.
            Assert.Equal(4000000000u, new LocalData().GetValueUInt("coins"));
        } finally {
            Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", null);
            Directory.Delete(dir, true);
        }
    }
}
