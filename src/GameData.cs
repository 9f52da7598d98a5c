using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using UnityEngine;

/// <summary>
/// A config row; id is its key in the table, set by the loader.
/// </summary>
public abstract class GameData
{
    public int id { get; protected set; }
}

/// <summary>
/// A config table of rows T, read from XML: one element per row, one child element per member,
/// e.g. &lt;ServerConfig&gt;&lt;row&gt;&lt;id&gt;0&lt;/id&gt;&lt;Version&gt;1.0&lt;/Version&gt;&lt;/row&gt;&lt;/ServerConfig&gt;.
/// The text parameters keep their names (json, localText) but hold such XML.
/// </summary>
public abstract class GameData<T> : GameData where T : GameData<T>, new()
{
    public static Dictionary<int, T> dataMap { get; set; } = new Dictionary<int, T>();

    static string lastAsset;

    /// <summary>
    /// Loads a file of the game's data (under Application.dataPath), e.g. "Config/ServerConfig.xml".
    /// </summary>
    public static void Load(string asset)
    {
        lastAsset = asset;
        dataMap = ParseDataFromText(File.ReadAllText(Path.Combine(Application.dataPath, asset)), string.Empty);
    }

    public static void LoadFromText(string json, string localText)
    {
        dataMap = ParseDataFromText(json, localText);
    }

    public static void Reload()
    {
        Load(lastAsset);
    }

    /// <summary>
    /// Parses T's own file, named by its static fileName.
    /// </summary>
    public static Dictionary<int, T> ParseDataFromFile(string localJson)
    {
        const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
        FieldInfo field = typeof(T).GetField("fileName", flags);
        string fileName = (string)(field != null ? field.GetValue(null) : typeof(T).GetProperty("fileName", flags).GetValue(null));
        return ParseDataFromText(File.ReadAllText(Path.Combine(Application.dataPath, fileName)), localJson);
    }

    /// <summary>
    /// localText, when not empty, is a second document whose rows replace those with the same id.
    /// </summary>
    public static Dictionary<int, T> ParseDataFromText(string json, string localText)
    {
        Dictionary<int, T> map = new Dictionary<int, T>();
        AddRows(map, json);
        if (!string.IsNullOrEmpty(localText))
            AddRows(map, localText);
        return map;
    }

    public static T GetValue(int id)
    {
        T value;
        dataMap.TryGetValue(id, out value);
        return value;
    }

    // Fills each row's members by name (protected setters included), converting the text.
    static void AddRows(Dictionary<int, T> map, string xml)
    {
        foreach (XElement row in XDocument.Parse(xml).Root.Elements())
        {
            T item = new T();
            foreach (XElement member in row.Elements())
            {
                PropertyInfo p = typeof(T).GetProperty(member.Name.LocalName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (p == null)
                    throw new FormatException(typeof(T).Name + " has no member " + member.Name.LocalName);
                p.SetValue(item, Convert.ChangeType(member.Value, p.PropertyType, CultureInfo.InvariantCulture));
            }
            map[item.id] = item;
        }
    }
}
