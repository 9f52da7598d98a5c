// Stand-in for DOTween: DOTween.To for float and Color values, eased linearly and advanced each frame
// by the engine stand-in's frame loop.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening {
	public class Tweener {
		readonly float m_Duration;
		readonly Action<float> m_Apply;
		float m_Elapsed;

		internal Tweener(float duration, Action<float> apply) {
			m_Duration = duration;
			m_Apply = apply;
		}

		// Sets the value for the time gone; true once the end value is set.
		internal bool Step(float deltaTime) {
			m_Elapsed += deltaTime;
			float t = m_Duration > 0f ? Mathf.Clamp01(m_Elapsed / m_Duration) : 1f;
			m_Apply(t);
			return t >= 1f;
		}
	}

	public static class DOTween {
		// The start value is read when the tween is made.
		public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) {
			float from = getter();
			return Add(new Tweener(duration, t => setter(from + (endValue - from) * t)));
		}

		public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration) {
			Color from = getter();
			return Add(new Tweener(duration, t => setter(new Color(from.r + (endValue.r - from.r) * t, from.g + (endValue.g - from.g) * t,
				from.b + (endValue.b - from.b) * t, from.a + (endValue.a - from.a) * t))));
		}

		static Tweener Add(Tweener tween) {
			if (DOTweenComponent.s_Instance == null) {
				GameObject go = new GameObject("[DOTween]");
				UnityEngine.Object.DontDestroyOnLoad(go);
				DOTweenComponent.s_Instance = go.AddComponent<DOTweenComponent>();
			}
			DOTweenComponent.s_Instance.m_Tweens.Add(tween);
			return tween;
		}
	}

	// The hidden object whose Update runs every tween, as DOTween's own does.
	sealed class DOTweenComponent : MonoBehaviour {
		internal static DOTweenComponent s_Instance;
		internal readonly List<Tweener> m_Tweens = new List<Tweener>();

		void Update() {
			foreach (Tweener tween in m_Tweens.ToArray())
				if (tween.Step(Time.deltaTime)) m_Tweens.Remove(tween);
		}
	}
}
