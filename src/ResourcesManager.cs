using UnityEngine;

/// <summary>
/// Loads prefabs by name and makes instances of them.
/// </summary>
public class ResourcesManager : Singleton<ResourcesManager> {
    /// <summary>
    /// Loads the prefab at once from the game's Resources and instantiates it; bundle names the
    /// asset bundle to load from, and is unused while every prefab ships in Resources.
    /// </summary>
    public Object GetInstanceSync(string name, string bundle) {
        return Object.Instantiate(Resources.Load(name));
    }
}
