// Stand-in for the Unity engine: MonoBehaviour, its messages, Invoke and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
		static readonly Dictionary<(Type, string, int), MethodInfo> s_Methods = new Dictionary<(Type, string, int), MethodInfo>();

		internal bool m_Awoken;
		internal bool m_Started;

		// Finds a method by name on the type or any base up to MonoBehaviour, private ones included
		// (e.g. the private PreInit of SingletonMonoBehaviour<T>).
		internal static MethodInfo FindMethod(Type type, string name, Type[] args) {
			var key = (type, name, args.Length);
			if (s_Methods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
				found = t.GetMethod(name, Flags, null, args, null);
				if (found != null) break;
			}
			s_Methods[key] = found;
			return found;
		}

		// Runs the method; an exception is logged, as Unity does, and the frame goes on.
		// A message declared as IEnumerator (e.g. IEnumerator Start) runs as a coroutine.
		internal void Call(MethodInfo method, object[] args) {
			try {
				if (method.Invoke(this, args) is IEnumerator routine) StartCoroutine(routine);
			} catch (TargetInvocationException e) {
				Debug.LogException(e.InnerException ?? e);
			}
		}

		internal void CallMessage(string name, Type[] types = null, object[] args = null) {
			MethodInfo m = FindMethod(GetType(), name, types ?? Type.EmptyTypes);
			if (m != null) Call(m, args);
		}

		internal void DoAwake() {
			if (m_Awoken || m_Destroying) return;
			m_Awoken = true;
			CallMessage("Awake");
		}

		internal override void DestroyCore() {
			PlayerLoop.StopCoroutines(this);
			PlayerLoop.CancelInvokes(this);
			if (m_Awoken) CallMessage("OnDestroy");
			base.DestroyCore();
		}

		// Calls the named method after the delay in seconds, in the invoke pass of a later frame.
		public void Invoke(string methodName, float time) {
			MethodInfo m = FindMethod(GetType(), methodName, Type.EmptyTypes);
			if (m == null) {
				Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
				return;
			}
			PlayerLoop.AddInvoke(this, m, Time.time + time);
		}


		// Runs the routine to its first yield now; the rest runs in later frames.
		public Coroutine StartCoroutine(IEnumerator routine) {
			if (routine == null) throw new ArgumentNullException(nameof(routine));
			if (!gameObject.activeInHierarchy) {
				Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(this, routine);
			PlayerLoop.AddCoroutine(co);
			co.Step();
			return co;
		}

		// A behaviour stops only coroutines it started itself.
		public void StopCoroutine(Coroutine routine) {
			if (routine != null && ReferenceEquals(routine.m_Owner, this)) routine.Stop();
		}

		public void StopAllCoroutines() => PlayerLoop.StopCoroutines(this);
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction {
		internal readonly float m_Seconds;

		public WaitForSeconds(float seconds) => m_Seconds = seconds;
	}

	// A pending operation; a coroutine that yields it waits until isDone.
	public class AsyncOperation : YieldInstruction {
		public bool isDone { get; private set; }
		public float progress { get; internal set; }
		public bool allowSceneActivation { get; set; } = true;
		public event Action<AsyncOperation> completed;

		internal void Complete() {
			progress = 1f;
			isDone = true;
			completed?.Invoke(this);
		}
	}

	// A running routine: a stack of nested IEnumerators and what the top one waits for.
	public sealed class Coroutine : YieldInstruction {
		internal readonly MonoBehaviour m_Owner;
		readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		object m_WaitFor;        // an AsyncOperation or a Coroutine
		float m_ResumeAt;        // Time.time a WaitForSeconds ends
		int m_LastStepFrame;
		internal bool m_Done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) {
			m_Owner = owner;
			m_Stack.Push(routine);
		}

		// Every wait lasts at least until the next frame.
		internal bool IsReady() {
			if (m_Done || Time.frameCount <= m_LastStepFrame) return false;
			if (m_WaitFor is AsyncOperation op) return op.isDone;
			if (m_WaitFor is Coroutine co) return co.m_Done;
			return Time.time >= m_ResumeAt;
		}

		internal void Step() {
			m_LastStepFrame = Time.frameCount;
			m_WaitFor = null;
			m_ResumeAt = 0f;
			while (!m_Done && m_Stack.Count > 0) {
				IEnumerator top = m_Stack.Peek();
				bool moved;
				try {
					moved = top.MoveNext();
				} catch (Exception e) {
					Debug.LogException(e);
					Stop();
					return;
				}
				if (m_Done) return; // stopped from inside its own body
				if (!moved) {
					m_Stack.Pop(); // a nested routine ended: its parent goes on at once
					continue;
				}
				object yielded = top.Current;
				if (yielded is IEnumerator nested) {
					m_Stack.Push(nested);
					continue;
				}
				if (yielded is WaitForSeconds wait) {
					m_ResumeAt = Time.time + wait.m_Seconds;
				} else if (yielded is AsyncOperation || yielded is Coroutine) {
					m_WaitFor = yielded;
				}
				return; // null or anything else: the next frame
			}
			m_Done = true;
		}

		internal void Stop() {
			m_Done = true;
			m_Stack.Clear();
		}
	}
}
