// Stand-in for the Unity engine: ParticleSystem as plain data (no emission over time, no rendering).
using System;

namespace UnityEngine {
	// Plays at once with a burst that fills it: maxParticles particles at the origin that never die.
	public sealed class ParticleSystem : Component {
		public struct Particle {
			public Vector3 position;
		}

		public struct MainModule {
			readonly ParticleSystem m_System;

			internal MainModule(ParticleSystem system) { m_System = system; }

			public int maxParticles {
				get => m_System.m_Particles.Length;
				set {
					Array.Resize(ref m_System.m_Particles, value);
					m_System.m_Count = value;
				}
			}
		}

		Particle[] m_Particles = new Particle[1000];
		int m_Count = 1000;

		public MainModule main => new MainModule(this);
		public int particleCount => m_Count;

		// Copies the live particles into the array as far as it holds them; returns how many it copied.
		public int GetParticles(Particle[] particles) {
			int n = Math.Min(m_Count, particles.Length);
			Array.Copy(m_Particles, particles, n);
			return n;
		}

		// The first size particles of the array become the live ones (at most maxParticles).
		public void SetParticles(Particle[] particles, int size) {
			m_Count = Math.Min(size, m_Particles.Length);
			Array.Copy(particles, m_Particles, m_Count);
		}
	}
}
