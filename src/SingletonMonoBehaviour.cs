/*
 * Gives a MonoBehaviour type one shared instance. Instance finds an existing component or creates
 * a GameObject carrying one, and Awake claims the slot for the first component to wake. PreInit
 * runs Init once per component, and OnDestroy frees the slot.
 */
using UnityEngine;

/// <summary>
/// 实例化MB单例
/// </summary>
/// <typeparam name="T"></typeparam>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {
    protected static T m_Instance;
    public static T Instance {
        get {
            if (m_Instance == null) {
                m_Instance = FindObjectOfType<T>();
                if (m_Instance == null) {
                    GameObject obj = new GameObject(typeof(T).Name);
                    // AddComponent runs Awake, which sees m_Instance still null, claims it and
                    // calls PreInit. The deferred PreInit below then finds m_IsInit set and skips
                    // a second Init.
                    m_Instance = obj.AddComponent<T>();
                    //自动调用该单例类的Init方法
                    m_Instance.Invoke("PreInit", 0);
                }
            }
            return m_Instance;
        }
    }

    protected virtual void Awake() {
        try {
            // A later component of the same type leaves the existing instance in place and never
            // runs Init.
            if (m_Instance == null) {
                m_Instance = this as T;
                PreInit();
            }
        }
        catch (System.Exception e) {
            LogTool.LogException(e);
        }
    }

    void OnDestroy() {
        if (m_Instance == this) {
            m_Instance = null;
        }
    }

    public static bool HasInstance() {
        return m_Instance != null;
    }

    private bool m_IsInit;

    /// <summary>
    /// 预处理
    /// </summary>
    private void PreInit() {
        if (m_IsInit) {
            return;
        }
        m_IsInit = true;
        Init();
    }

    public virtual void Init() { }
}
