// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour, Transform.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	// Base of everything the engine owns. A destroyed Object compares equal to null.
	public partial class Object {
		static int s_NextId;
		readonly int m_InstanceId = ++s_NextId;
		string m_Name = "";
		internal bool m_Destroying;
		internal bool m_Destroyed;

		public virtual string name {
			get => m_Name;
			set => m_Name = value ?? "";
		}


		static bool IsNull(Object o) => o is null || o.m_Destroyed;

		public static bool operator ==(Object a, Object b) {
			bool aNull = IsNull(a), bNull = IsNull(b);
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !IsNull(o);
		public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
		public override int GetHashCode() => m_InstanceId;
		public override string ToString() => name + " (" + GetType().FullName + ")";

		// Inside a frame the object goes at the end of that frame; outside a frame it goes at once.
		public static void Destroy(Object obj) {
			if (obj is Transform) {
				Debug.LogError("Destroying the transform component is not allowed.");
			} else if (PlayerLoop.InFrame) {
				if (!IsNull(obj)) PlayerLoop.QueueDestroy(obj);
			} else {
				Kill(obj);
			}
		}

		internal static void Kill(Object obj) {
			if (IsNull(obj) || obj.m_Destroying) return;
			obj.m_Destroying = true;
			obj.DestroyCore();
			obj.m_Destroyed = true;
		}

		// What destroying means for each kind of object; plain assets only become null.
		internal virtual void DestroyCore() { }

		// The first live object of type T on an active GameObject, in creation order.
		public static T FindObjectOfType<T>() where T : Object {
			foreach (GameObject go in PlayerLoop.Objects) {
				if (!go.activeInHierarchy) continue;
				if (go is T self) return self;
				foreach (Component c in go.m_Components) 	if (c is T t && !c.m_Destroyed) return t;
			}
			return null;
		}

		// Marks the root of the object's hierarchy so a Single scene load leaves it alone.
		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (!(go is null)) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
		}
	}

	public class Component : Object {
		internal GameObject m_GameObject;

		public GameObject gameObject => m_GameObject;
		public Transform transform => m_GameObject.transform;

		public override string name {
			get => m_GameObject.name;
			set => m_GameObject.name = value;
		}

		public T GetComponent<T>() => m_GameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => m_GameObject.GetComponentInChildren<T>();
		internal override void DestroyCore() => m_GameObject.m_Components.Remove(this);
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_DontDestroyOnLoad;
		readonly Transform m_Transform;
		bool m_ActiveSelf = true;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) {
			this.name = name;
			m_Transform = new Transform { m_GameObject = this };
			m_Components.Add(m_Transform);
			PlayerLoop.Register(this);
		}

		public Transform transform => m_Transform;
		public bool activeSelf => m_ActiveSelf;

		public bool activeInHierarchy {
			get {
				Transform parent = m_Transform.m_Parent;
				return m_ActiveSelf && !m_Destroyed && (parent is null || parent.gameObject.activeInHierarchy);
			}
		}

		public void SetActive(bool value) {
			if (m_ActiveSelf != value) {
				bool was = activeInHierarchy;
				m_ActiveSelf = value;
				HierarchyChanged(was);
			}
		}

		// Wakes behaviours added while inactive; deactivation stops coroutines, as in Unity.
		internal void HierarchyChanged(bool wasActive) {
			bool now = activeInHierarchy;
			if (now == wasActive) return;
			foreach (Component c in m_Components.ToArray()) {
				if (c is MonoBehaviour mb) {
					if (now) {
						mb.DoAwake();
					} else {
						mb.StopAllCoroutines();
					}
				}
			}
			foreach (Transform child in m_Transform.m_Children.ToArray()) 	if (child.gameObject.m_ActiveSelf) child.gameObject.HierarchyChanged(wasActive);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		// Awake runs now if the object is active, else when it first becomes active.
		public Component AddComponent(Type componentType) {
			if (m_Destroyed) throw new InvalidOperationException("The GameObject '" + name + "' has been destroyed.");
			if (componentType == null || !typeof(Component).IsAssignableFrom(componentType)
				|| componentType.IsAbstract || typeof(Transform).IsAssignableFrom(componentType)) {
				throw new ArgumentException("Cannot add a component of type " + componentType);
			}
			Component c = (Component)Activator.CreateInstance(componentType, true);
			c.m_GameObject = this;
			m_Components.Add(c);
			if (c is MonoBehaviour mb && activeInHierarchy) mb.DoAwake();
			return c;
		}

		public T GetComponent<T>() {
			foreach (Component c in m_Components) 	if (c is T t && !c.m_Destroyed) return t;
			return default(T);
		}

		// This object, then its children depth first; inactive objects are skipped.
		public T GetComponentInChildren<T>() {
			if (!activeInHierarchy) return default(T);
			object found = GetComponent<T>();
			for (int i = 0; found == null && i < m_Transform.m_Children.Count; i++) {
				found = m_Transform.m_Children[i].gameObject.GetComponentInChildren<T>();
			}
			return found == null ? default(T) : (T)found;
		}

		// Children first, then this object's components; OnDestroy runs before each becomes null.
		internal override void DestroyCore() {
			foreach (Transform child in m_Transform.m_Children.ToArray()) Kill(child.gameObject);
			foreach (Component c in m_Components.ToArray()) 	if (!(c is Transform)) Kill(c);
			m_Transform.Detach();
			m_Transform.m_Destroyed = true;
			PlayerLoop.Unregister(this);
		}
	}

	// Hierarchy and position only: no rotation or scale.
	public class Transform : Component {
		internal Transform m_Parent;
		internal readonly List<Transform> m_Children = new List<Transform>();
		public Vector3 localPosition;

		internal Transform() { }

		public Transform parent {
			get => m_Parent;
			set => SetParent(value);
		}

		public Transform root => m_Parent is null ? this : m_Parent.root;
		public int childCount => m_Children.Count;
		public Transform GetChild(int index) => m_Children[index];

		public Vector3 position {
			get => m_Parent is null ? localPosition : m_Parent.position + localPosition;
			set => localPosition = m_Parent is null ? value : value - m_Parent.position;
		}

		public void SetParent(Transform parent) => SetParent(parent, true);

		public void SetParent(Transform parent, bool worldPositionStays) {
			for (Transform t = parent; !(t is null); t = t.m_Parent) {
				if (ReferenceEquals(t, this)) throw new InvalidOperationException("A transform cannot be its own ancestor.");
			}
			Vector3 world = position;
			bool wasActive = gameObject.activeInHierarchy;
			Detach();
			m_Parent = parent;
			parent?.m_Children.Add(this);
			if (worldPositionStays) position = world;
			gameObject.HierarchyChanged(wasActive);
		}

		internal void Detach() {
			m_Parent?.m_Children.Remove(this);
			m_Parent = null;
		}

		// Finds a descendant by a path of child names separated by '/'.
		public Transform Find(string path) {
			Transform current = this;
			foreach (string part in path.Split('/')) {
				current = current.m_Children.Find(child => child.name == part);
				if (current is null) return null;
			}
			return current;
		}
	}

	public class RectTransform : Transform {
		public delegate void ReapplyDrivenProperties(RectTransform driven);

		internal RectTransform() { }
	}
}
