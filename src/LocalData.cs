using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// Key/value data kept on the device: values by key, or by section and key (the key-only forms use
/// the section ""). Save writes them to LocalData.json under persistentDataPath; a new LocalData
/// reads that file back.
/// </summary>
public class LocalData {
    static LocalData instance;
    Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>();

    public static LocalData Instance {
        get {
            if (instance == null) instance = new LocalData();
            return instance;
        }
    }

    static string FilePath { get { return Path.Combine(Application.persistentDataPath, "LocalData.json"); } }

    public LocalData() {
        if (File.Exists(FilePath))
            sections = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(FilePath));
    }

    public void Save() {
        File.WriteAllText(FilePath, JsonSerializer.Serialize(sections));
    }

    public bool IsContainKey(string key) { return IsContainKey("", key); }
    public bool IsContainKey(string section, string key) {
        return sections.TryGetValue(section, out Dictionary<string, string> values) && values.ContainsKey(key);
    }

    /// <summary>
    /// Sets the value, and saves at once when save is true.
    /// </summary>
    public void SetValue(string key, string value, bool save) { SetValue("", key, value, save); }
    public void SetValue(string section, string key, string value, bool save) {
        if (!sections.TryGetValue(section, out Dictionary<string, string> values)) sections[section] = values = new Dictionary<string, string>();
        values[key] = value;
        if (save) Save();
    }

    /// <summary>
    /// The value, or null when the key is not set; the typed forms give 0 or false then.
    /// </summary>
    public string GetValue(string key) { return GetValue("", key); }
    public string GetValue(string section, string key) {
        return IsContainKey(section, key) ? sections[section][key] : null;
    }

    public int GetValueInt(string key) { return (int)GetValueDouble("", key); }
    public int GetValueInt(string section, string key) { return (int)GetValueDouble(section, key); }
    public uint GetValueUInt(string key) { return (uint)GetValueDouble("", key); }
    public uint GetValueUInt(string section, string key) { return (uint)GetValueDouble(section, key); }
    public float GetValueFloat(string key) { return (float)GetValueDouble("", key); }
    public float GetValueFloat(string section, string key) { return (float)GetValueDouble(section, key); }
    public double GetValueDouble(string key) { return GetValueDouble("", key); }
    public double GetValueDouble(string section, string key) {
        double.TryParse(GetValue(section, key), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
        return value;
    }
    public bool GetValueBool(string key) { return GetValueBool("", key); }
    public bool GetValueBool(string section, string key) {
        bool.TryParse(GetValue(section, key), out bool value);
        return value;
    }
}
