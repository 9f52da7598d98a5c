using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using UnityEngine;

/// <summary>
/// Zip archives over System.IO.Compression. The zip (file, stream or bytes) comes first and the
/// folder second; level is the deflate level 0-9 (0 stores, 6 by default); recurse takes the
/// subfolders too; includeBaseDirectory puts the folder's own name before each entry's path.
/// </summary>
public static class ZIPTool {
    public static void CompressDirectory(string zipFile, string directory, int level = 6, bool recurse = true, bool includeBaseDirectory = false) {
        using (FileStream file = File.Create(zipFile))
            CompressDirectory(file, directory, level, recurse, includeBaseDirectory);
    }

    /// <summary>
    /// Writes the archive to the stream and leaves it open.
    /// </summary>
    public static void CompressDirectory(Stream zip, string directory, int level = 6, bool recurse = true, bool includeBaseDirectory = false) {
        Write(zip, new[] { directory }, directory, level, recurse, includeBaseDirectory);
    }

    /// <summary>
    /// Zips the listed files (and the files of listed folders) under their paths relative to
    /// baseDirectory.
    /// </summary>
    public static void CompressFiles(List<string> files, string zipFile, string baseDirectory, int level, bool recurse = true, bool includeBaseDirectory = false) {
        using (FileStream file = File.Create(zipFile))
            Write(file, files, baseDirectory, level, recurse, includeBaseDirectory);
    }

    public static void DecompressToDirectory(Stream zip, string directory) {
        using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Read, true))
            archive.ExtractToDirectory(directory, true);
    }

    public static void DecompressToDirectory(byte[] zip, string directory) {
        DecompressToDirectory(new MemoryStream(zip), directory);
    }

    public static void DecompressToDirectory(string zipFile, string directory) {
        using (FileStream file = File.OpenRead(zipFile))
            DecompressToDirectory(file, directory);
    }

    /// <summary>
    /// Zips the files of the folder and its subfolders that match the search pattern (e.g. "*.lua").
    /// </summary>
    public static void PackFiles(string zipFile, string directory, string searchPattern) {
        CompressFiles(new List<string>(Directory.GetFiles(directory, searchPattern, SearchOption.AllDirectories)), zipFile, directory, 6);
    }

    /// <summary>
    /// The bytes of the first file in a zip held in memory.
    /// </summary>
    public static byte[] UnpackMemory(byte[] zip) {
        using (ZipArchive archive = new ZipArchive(new MemoryStream(zip), ZipArchiveMode.Read))
        using (Stream entry = archive.Entries[0].Open()) {
            MemoryStream data = new MemoryStream();
            entry.CopyTo(data);
            return data.ToArray();
        }
    }

    /// <summary>
    /// Extracts the zip file into the folder; false (and a log line) when that fails.
    /// </summary>
    public static bool UnpackFiles(string zipFile, string directory) {
        try {
            DecompressToDirectory(zipFile, directory);
            return true;
        } catch (Exception e) {
            Debug.LogError("ZIPTool.UnpackFiles " + zipFile + ": " + e.Message);
            return false;
        }
    }

    static void Write(Stream zip, IEnumerable<string> paths, string baseDirectory, int level, bool recurse, bool includeBaseDirectory) {
        string root = Path.GetFullPath(baseDirectory);
        if (includeBaseDirectory) root = Path.GetDirectoryName(Path.TrimEndingDirectorySeparator(root));
        CompressionLevel compression = level <= 0 ? CompressionLevel.NoCompression : level < 6 ? CompressionLevel.Fastest : level < 9 ? CompressionLevel.Optimal : CompressionLevel.SmallestSize;
        using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            foreach (string path in paths)
                foreach (string file in Directory.Exists(path) ? Directory.GetFiles(path, "*", recurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly) : new[] { path })
                    archive.CreateEntryFromFile(file, Path.GetRelativePath(root, Path.GetFullPath(file)).Replace('\\', '/'), compression);
    }
}
