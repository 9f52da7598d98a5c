/*
 * Keeps a queue of inactive instances for each name, loaded synchronously through
 * ResourcesManager, which New hands out and Recycle takes back. Init must run for a name before
 * New, because New reads the free count without checking that the key exists. The free count moves
 * with the queue length, and m_maxSize caps how many idle objects are kept.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameObjectPool : MonoBehaviour {

	private const int maxSize = 20;
	private Dictionary<string, Queue<GameObject>> m_objectDict = new Dictionary<string,Queue<GameObject>> ();
	private Dictionary<string, int> m_maxSize = new Dictionary<string, int> ();
	private Dictionary<string, int> m_freeObjectCount = new Dictionary<string, int> ();

	public static GameObjectPool Instance {
		get;
		private set;
	}

	void Awake () {
		// Awake sets the static Instance, so other code reaches the pool through it.
		Instance = this;
	}

	/*预先实例化*/
	public void Init(string name, int size = maxSize) {
		if(!m_objectDict.ContainsKey(name)) {
			m_objectDict[name] = new Queue<GameObject>(size);
			m_freeObjectCount[name] = 0;
			m_maxSize[name] = size;
			for(int i = 0; i < size; ++i) {
				GameObject go = ResourcesManager.Instance.GetInstanceSync(name, string.Empty) as GameObject;
                go.SetActive (false);
				// PrefabInfo stores the pool name on each object it creates.
				PrefabInfo info = go.AddComponent<PrefabInfo> ();
				info.m_name = name;
				m_objectDict[name].Enqueue(go);
				++m_freeObjectCount[name];
			}
		}
	}

	public GameObject New(string name, float lifetime = 0) {
		/*从已实例化的对象中获取，如果没有的话就实例化*/
		if(m_freeObjectCount[name] > 0) {
			GameObject go = m_objectDict[name].Dequeue ();
			PrefabInfo info = go.GetComponent<PrefabInfo> ();
			go.SetActive (true);
			// A lifetime of zero or less leaves whatever lifetime PrefabInfo already holds.
			if (lifetime > 0) {
				info.lifetime = lifetime;
                info.Init();
			}
			--m_freeObjectCount[name];
			return go;
		} else {
			// An object made here when the pool is empty is not counted, and it joins the pool
			// only if Recycle finds room.
			GameObject go = ResourcesManager.Instance.GetInstanceSync(name, string.Empty) as GameObject;
			PrefabInfo info = go.AddComponent<PrefabInfo> ();
			if (lifetime > 0) {
				info.lifetime = lifetime;
			}
			info.m_name = name;
            info.Init();
			return go;
		}
	}

	/*回收实例化的物体，放入对象池，如果对象池总数大于最大值则销毁*/
	public void Recycle(string name, GameObject go) {
		if (m_objectDict.ContainsKey(name) && m_objectDict [name].Contains (go)) {//防止重复回收
			return;
		}
		// With a cap of 20 and 20 objects already free, the returned object is destroyed.
		if (!m_objectDict.ContainsKey(name) || m_freeObjectCount[name] >= m_maxSize[name]) {
			Destroy (go);
		} else {
            go.SetActive (false);
			m_objectDict [name].Enqueue (go);
			++m_freeObjectCount [name];
		}
	}

	/*释放实例资源*/
	public void Release(string name) {
		if (m_objectDict.ContainsKey(name)) {
			foreach (var go in m_objectDict[name]) {
				if(go != null)
					Destroy(go);
			}
			m_objectDict [name].Clear ();
			// Removing the entries from all three dictionaries lets a later Init rebuild the pool
			// for this name.
			m_objectDict.Remove (name);
			m_freeObjectCount.Remove (name);
			m_maxSize.Remove (name);
		}
	}
}
