/*
 * Checks the ZIPTool archive helpers by round trips between a source folder and archives, in files
 * or in memory. Calls are made both from Lua and from C#. Each instance builds its own temp folder
 * holding a small text file and a 70000-byte binary in a subfolder. AssertSameFolder compares the
 * unpacked trees with that source.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class ZipTests : IDisposable {
    readonly string dir = Directory.CreateTempSubdirectory().FullName;
    readonly string src;

    public ZipTests() {
        src = Path.Combine(dir, "src");
        Directory.CreateDirectory(Path.Combine(src, "sub"));
        File.WriteAllText(Path.Combine(src, "a.txt"), "first file");
        byte[] bytes = new byte[70000];
        // A fixed seed gives the same binary content on every run, and random bytes barely
        // compress, so the compressed archives still need real data blocks.
        new Random(6).NextBytes(bytes);
        File.WriteAllBytes(Path.Combine(src, "sub", "b.bin"), bytes);
    }

    public void Dispose() {
        Directory.Delete(dir, true);
    }

    static void AssertSameFolder(string expected, string actual) {
        // Compares sorted relative paths first, so a missing or extra file fails before any
        // content check.
        string[] files = Directory.GetFiles(expected, "*", SearchOption.AllDirectories).Select(f => Path.GetRelativePath(expected, f)).OrderBy(f => f).ToArray();
        Assert.Equal(files, Directory.GetFiles(actual, "*", SearchOption.AllDirectories).Select(f => Path.GetRelativePath(actual, f)).OrderBy(f => f).ToArray());
        foreach (string f in files) Assert.Equal(File.ReadAllBytes(Path.Combine(expected, f)), File.ReadAllBytes(Path.Combine(actual, f)));
    }

    [Fact]
    public void FolderZippedAndUnzippedComesBackByteForByte() {
        GameFixture.Start();
        object[] r = GameFixture.Lua(@"
            local dir = [[" + dir + @"]]
            ZIPTool.CompressDirectory(dir .. '/a.zip', dir .. '/src')
            local ok = ZIPTool.UnpackFiles(dir .. '/a.zip', dir .. '/out1')
            -- stored (level 0), top folder only, under the folder's own name; unzipped from bytes
            ZIPTool.CompressDirectory(dir .. '/b.zip', dir .. '/src', 0, false, true)
            local f = io.open(dir .. '/b.zip', 'rb') local bytes = f:read('a') f:close()
            ZIPTool.DecompressToDirectory(bytes, dir .. '/out2')
            ZIPTool.PackFiles(dir .. '/c.zip', dir .. '/src', '*.bin')
            f = io.open(dir .. '/c.zip', 'rb') bytes = f:read('a') f:close()
            return ok, #ZIPTool.UnpackMemory(bytes), ZIPTool.UnpackFiles(dir .. '/missing.zip', dir .. '/out3'),
                ZIPTool.UnpackFiles(dir .. '/src/a.txt', dir .. '/out3')");
        // The last two results show UnpackFiles returns false for a missing archive and for a file
        // that is not a zip. The 70000 is the length of what UnpackMemory returns for the archive
        // that PackFiles built with the *.bin filter.
        Assert.Equal(new object[] { true, 70000.0, false, false }, r);
        AssertSameFolder(src, Path.Combine(dir, "out1"));
        // With the top folder only and the folder's own name, b.zip holds just src/a.txt, so out2
        // gets src/a.txt and no sub folder.
        Assert.Equal(new[] { "a.txt" }, Directory.GetFiles(Path.Combine(dir, "out2", "src")).Select(Path.GetFileName));
        Assert.False(Directory.Exists(Path.Combine(dir, "out2", "src", "sub")));

        MemoryStream zip = new MemoryStream();
        ZIPTool.CompressDirectory(zip, src, 9);
        // The stream is rewound after writing, so decompression reads the archive from its start.
        zip.Position = 0;
        ZIPTool.DecompressToDirectory(zip, Path.Combine(dir, "out4"));
        AssertSameFolder(src, Path.Combine(dir, "out4"));
    }

    [Fact]
    public void CompressFilesNamesEntriesFromTheBaseFolder() {
        GameFixture.Start();
        string zip = Path.Combine(dir, "files.zip");
        // Passing the subfolder as one entry together with src as the base should name the entries
        // a.txt and sub/b.bin, so the unpacked tree matches src.
        ZIPTool.CompressFiles(new System.Collections.Generic.List<string> { Path.Combine(src, "a.txt"), Path.Combine(src, "sub") }, zip, src, 6);
        ZIPTool.DecompressToDirectory(zip, Path.Combine(dir, "out"));
        AssertSameFolder(src, Path.Combine(dir, "out"));
    }
}
