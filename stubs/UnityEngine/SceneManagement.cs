// Stand-in for the Unity engine: scenes by name (there are no scene files), UnityAction, InputField.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement {
	public enum LoadSceneMode { Single, Additive }

	public struct Scene {
		readonly string m_Name;
		readonly int m_Handle;

		internal Scene(string name, int handle) { m_Name = name; m_Handle = handle; }
		public string name => m_Name;
		public int handle => m_Handle;
		public bool isLoaded => SceneManager.IsLoaded(m_Handle);
		public bool IsValid() => m_Handle != 0;
		public static bool operator ==(Scene a, Scene b) => a.m_Handle == b.m_Handle;
		public static bool operator !=(Scene a, Scene b) => a.m_Handle != b.m_Handle;
		public override bool Equals(object other) => other is Scene s && s.m_Handle == m_Handle;
		public override int GetHashCode() => m_Handle;
	}

	public static class SceneManager {
		sealed class PendingLoad { public string Name; public LoadSceneMode Mode; public AsyncOperation Operation; public int StartFrame; }

		static readonly List<Scene> s_Loaded = new List<Scene>();
		static readonly List<PendingLoad> s_Pending = new List<PendingLoad>();
		static int s_NextHandle;
		static Scene s_Active;

		public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
		public static event UnityAction<Scene> sceneUnloaded;
		public static event UnityAction<Scene, Scene> activeSceneChanged;

		static SceneManager() => Reset();

		// The first scene has no name; the host's first LoadScene gives the game its own.
		internal static void Reset() {
			s_Loaded.Clear();
			s_Pending.Clear();
			sceneLoaded = null;
			sceneUnloaded = null;
			activeSceneChanged = null;
			s_Active = new Scene("", ++s_NextHandle);
			s_Loaded.Add(s_Active);
		}

		internal static bool IsLoaded(int handle) => s_Loaded.Exists(s => s.handle == handle);
		public static Scene GetActiveScene() => s_Active;
		public static void LoadScene(string sceneName) => Swap(sceneName, LoadSceneMode.Single);
		public static void LoadScene(string sceneName, LoadSceneMode mode) => Swap(sceneName, mode);

		// The load completes on a later frame, and only then does the scene change.
		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) {
			var load = new PendingLoad { Name = sceneName, Mode = mode, Operation = new AsyncOperation(), StartFrame = Time.frameCount };
			s_Pending.Add(load);
			return load.Operation;
		}

		public static AsyncOperation LoadSceneAsync(string sceneName) => LoadSceneAsync(sceneName, LoadSceneMode.Single);

		// Called once a frame by PlayerLoop.
		internal static void ProcessPendingLoads() {
			foreach (PendingLoad load in s_Pending.ToArray()) {
				if (Time.frameCount <= load.StartFrame) continue;
				if (!load.Operation.allowSceneActivation) {
					load.Operation.progress = 0.9f; // loaded, waiting to be let in, as in Unity
					continue;
				}
				s_Pending.Remove(load);
				Swap(load.Name, load.Mode);
				load.Operation.Complete();
			}
		}

		// Single: every root object not kept by DontDestroyOnLoad is destroyed and the loaded
		// scenes are unloaded before the new one becomes active. Additive: the scene is added.
		static void Swap(string sceneName, LoadSceneMode mode) {
			Scene next = new Scene(sceneName, ++s_NextHandle);
			if (mode == LoadSceneMode.Additive) {
				s_Loaded.Add(next);
				sceneLoaded?.Invoke(next, mode);
				return;
			}
			foreach (GameObject go in new List<GameObject>(PlayerLoop.Objects)) 	if (go.transform.parent is null && !go.m_DontDestroyOnLoad) Object.Kill(go);
			Scene old = s_Active;
			Scene[] unloaded = s_Loaded.ToArray();
			s_Loaded.Clear();
			foreach (Scene s in unloaded) sceneUnloaded?.Invoke(s);
			s_Loaded.Add(next);
			s_Active = next;
			activeSceneChanged?.Invoke(old, next);
			sceneLoaded?.Invoke(next, mode);
		}
	}
}

namespace UnityEngine.Events {
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
	public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
}

namespace UnityEngine.UI {
	public class InputField : MonoBehaviour {
		// Returns the char that replaces the typed one ('\0' drops it).
		public delegate char OnValidateInput(string text, int charIndex, char addedChar);
	}
}
