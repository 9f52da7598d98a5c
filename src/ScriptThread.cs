using UnityEngine;

/// <summary>
/// Runs coroutines for code that must outlive its own object (e.g. a scene load started by
/// ScenesManager, whose object the new scene replaces); it survives scene loads.
/// </summary>
public class ScriptThread : SingletonMonoBehaviour<ScriptThread> {
    public override void Init() {
        DontDestroyOnLoad(gameObject);
    }
}
