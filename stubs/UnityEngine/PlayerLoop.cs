// Stand-in for the Unity engine: the frame loop (stand-in only; a host or test drives it) and Time.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine {
	// Single-threaded: everything runs on the thread that calls RunFrame.
	public static class PlayerLoop {
		sealed class Invocation { public MonoBehaviour Owner; public MethodInfo Method; public float Due; }

		static readonly List<GameObject> s_Objects = new List<GameObject>();
		static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		static readonly List<Invocation> s_Invokes = new List<Invocation>();
		static readonly List<Object> s_PendingDestroy = new List<Object>();
		static bool s_InFrame;
		internal static bool s_QuitRequested;

		internal static bool InFrame => s_InFrame;
		// Live GameObjects in creation order.
		internal static IReadOnlyList<GameObject> Objects => s_Objects;
		internal static void Register(GameObject go) => s_Objects.Add(go);
		internal static void Unregister(GameObject go) => s_Objects.Remove(go);

		internal static void QueueDestroy(Object obj) {
			if (!s_PendingDestroy.Contains(obj)) s_PendingDestroy.Add(obj);
		}

		internal static void AddInvoke(MonoBehaviour owner, MethodInfo method, float due) =>
			s_Invokes.Add(new Invocation { Owner = owner, Method = method, Due = due });

		internal static void CancelInvokes(MonoBehaviour owner) => s_Invokes.RemoveAll(i => ReferenceEquals(i.Owner, owner));
		internal static void AddCoroutine(Coroutine co) => s_Coroutines.Add(co);

		internal static void StopCoroutines(MonoBehaviour owner) {
			foreach (Coroutine co in s_Coroutines) 	if (ReferenceEquals(co.m_Owner, owner)) co.Stop();
		}

		// Awoken, enabled behaviours on active GameObjects, snapshot at call time.
		static List<MonoBehaviour> RunnableBehaviours() {
			var list = new List<MonoBehaviour>();
			foreach (GameObject go in s_Objects.ToArray()) {
				if (!go.activeInHierarchy) continue;
				foreach (Component c in go.m_Components) 	if (c is MonoBehaviour mb && mb.m_Awoken && mb.enabled) list.Add(mb);
			}
			return list;
		}

		static bool StillRunnable(MonoBehaviour mb) =>
			!mb.m_Destroying && !mb.m_Destroyed && mb.enabled && mb.gameObject.activeInHierarchy;

		// One frame: Start, Update, scene loads, Invoke timers, coroutines, then pending destroys.
		public static void RunFrame() {
			if (s_InFrame) throw new InvalidOperationException("RunFrame was called from inside a frame.");
			s_InFrame = true;
			try {
				Time.NextFrame();
				foreach (MonoBehaviour mb in RunnableBehaviours()) {
					if (!mb.m_Started && StillRunnable(mb)) {
						mb.m_Started = true;
						mb.CallMessage("Start");
					}
				}
				foreach (MonoBehaviour mb in RunnableBehaviours()) 	if (mb.m_Started && StillRunnable(mb)) mb.CallMessage("Update");
				SceneManager.ProcessPendingLoads();
				foreach (Invocation inv in s_Invokes.ToArray()) 	if (Time.time >= inv.Due && s_Invokes.Remove(inv) && !inv.Owner.m_Destroyed) inv.Owner.Call(inv.Method, null);
				foreach (Coroutine co in s_Coroutines.ToArray()) 	if (co.IsReady()) co.Step();
				s_Coroutines.RemoveAll(co => co.m_Done);
			} finally {
				s_InFrame = false;
				FlushDestroys();
			}
		}

		static void FlushDestroys() {
			Object[] pending = s_PendingDestroy.ToArray();
			s_PendingDestroy.Clear();
			foreach (Object obj in pending) Object.Kill(obj);
		}

		// Runs frames about every 16 ms until the time is up, stop() returns true (then the result
		// is true) or Application.Quit is called.
		public static bool Run(float seconds, Func<bool> stop = null) {
			var clock = System.Diagnostics.Stopwatch.StartNew();
			while (true) {
				long frameStart = clock.ElapsedMilliseconds;
				RunFrame();
				if (stop != null && stop()) return true;
				if (clock.Elapsed.TotalSeconds >= seconds || s_QuitRequested) return false;
				long wait = 16 - (clock.ElapsedMilliseconds - frameStart);
				if (wait > 0) Thread.Sleep((int)wait);
			}
		}

		// The stand-in's way to send the app to the background (true) and back (false).
		public static void SendApplicationPause(bool paused) {
			foreach (MonoBehaviour mb in RunnableBehaviours()) {
				if (StillRunnable(mb)) {
					mb.CallMessage("OnApplicationPause", new[] { typeof(bool) }, new object[] { paused });
				}
			}
		}

		// Destroys every object (OnDestroy runs) and clears all state, for tests.
		public static void Reset() {
			if (s_InFrame) throw new InvalidOperationException("Reset was called from inside a frame.");
			foreach (GameObject go in s_Objects.ToArray()) Object.Kill(go.transform.root.gameObject);
			s_Objects.Clear();
			s_Coroutines.Clear();
			s_Invokes.Clear();
			s_PendingDestroy.Clear();
			s_QuitRequested = false;
			Time.Reset();
			SceneManager.Reset();
		}
	}

	public static class Time {
		static readonly System.Diagnostics.Stopwatch s_Clock = System.Diagnostics.Stopwatch.StartNew();
		static double s_LastFrame;

		// Seconds between the start of the last frame and the one before it.
		public static float deltaTime { get; private set; }
		// Seconds of frame time since the start (or the last PlayerLoop.Reset).
		public static float time { get; private set; }
		public static int frameCount { get; private set; }

		public static float realtimeSinceStartup => (float)s_Clock.Elapsed.TotalSeconds;

		internal static void NextFrame() {
			double now = s_Clock.Elapsed.TotalSeconds;
			deltaTime = (float)(now - s_LastFrame);
			s_LastFrame = now;
			time += deltaTime;
			frameCount++;
		}

		internal static void Reset() {
			s_LastFrame = s_Clock.Elapsed.TotalSeconds;
			deltaTime = 0f;
			time = 0f;
			frameCount = 0;
		}
	}
}
