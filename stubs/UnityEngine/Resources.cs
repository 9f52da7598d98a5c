// Stand-in for the Unity engine: Resources.Load (files under the data folder's Resources) and Object.Instantiate.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Resources {
		// A file Resources/<path>.<any extension> is a plain prefab: a GameObject named after the file,
		// held outside every scene, with the components the file names, one type name a line.
		// Null if there is no such file.
		public static Object Load(string path) {
			string dir = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? "");
			string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*") : new string[0];
			if (files.Length == 0) return null;
			GameObject prefab = new GameObject(Path.GetFileName(path));
			PlayerLoop.Unregister(prefab);
			foreach (string typeName in File.ReadAllLines(files[0]).Select(l => l.Trim()).Where(l => l.Length > 0)) {
				Type type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => a.GetExportedTypes())
					.FirstOrDefault(t => t.Name == typeName && typeof(Component).IsAssignableFrom(t));
				if (type == null) throw new ArgumentException("The prefab " + path + " names an unknown component type '" + typeName + "'.");
				prefab.AddComponent(type);
			}
			return prefab;
		}
	}

	public partial class Object {
		// Copies a GameObject into the scene with its children and components (fields copied shallowly,
		// arrays each copied); the copy is named "<name>(Clone)" and wakes once filled in.
		public static Object Instantiate(Object original) {
			if (!(original is GameObject go) || original == null) throw new ArgumentException("The Object you want to instantiate is null or not a GameObject.");
			return Clone(go, null, go.name + "(Clone)");
		}

		public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);

		static GameObject Clone(GameObject source, Transform parent, string name) {
			GameObject copy = new GameObject(name);
			copy.SetActive(false);
			copy.transform.SetParent(parent, false);
			copy.transform.localPosition = source.transform.localPosition;
			foreach (Component c in source.m_Components) {
				if (c is Transform) continue;
				Component cc = copy.AddComponent(c.GetType());
				for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType) {
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						object value = f.GetValue(c);
						f.SetValue(cc, value is Array a ? a.Clone() : value);
					}
				}
			}
			for (int i = 0; i < source.transform.childCount; i++) {
				GameObject child = source.transform.GetChild(i).gameObject;
				Clone(child, copy.transform, child.name);
			}
			copy.SetActive(source.activeSelf);
			return copy;
		}
	}
}
