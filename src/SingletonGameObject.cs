using UnityEngine;

/// <summary>
/// A component that lives once, on its own GameObject made on first use; one already in the scene
/// is taken instead.
/// </summary>
public static class SingletonGameObject<T> where T : Component {
    private static T s_Instance;

    public static T Instance {
        get {
            if (s_Instance == null) {
                s_Instance = Object.FindObjectOfType<T>();
                if (s_Instance == null) s_Instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return s_Instance;
        }
    }
}
