using System.Collections;
using UnityEngine;

/// <summary>
/// Put on every pooled object: the pool it belongs to and how long it lives once taken.
/// </summary>
public class PrefabInfo : MonoBehaviour {
    public string m_name;
    public float lifetime;

    /// <summary>
    /// Starts the countdown after which the object goes back to the pool; a lifetime of 0 keeps it
    /// until recycled by hand. The countdown stops when the object is recycled (made inactive).
    /// </summary>
    public void Init() {
        if (lifetime > 0) {
            StartCoroutine(Countdown());
        }
    }

    IEnumerator Countdown() {
        yield return new WaitForSeconds(lifetime);
        GameObjectPool.Instance.Recycle(m_name, gameObject);
    }
}
