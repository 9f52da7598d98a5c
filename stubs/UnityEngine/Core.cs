// Stand-in for the Unity engine: Debug, Application, Random, Mathf, value types and asset types.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	public enum LogType { Error, Assert, Warning, Log, Exception }

	// Writes to the console: Log to standard output, the rest to standard error.
	public static class Debug {
		public static void Log(object message) => Write(LogType.Log, message, null);
		public static void LogWarning(object message) => Write(LogType.Warning, message, null);
		public static void LogError(object message) => Write(LogType.Error, message, null);

		public static void LogException(Exception exception) =>
			Write(LogType.Exception, exception.GetType().FullName + ": " + exception.Message, exception.StackTrace);

		static void Write(LogType type, object message, string stackTrace) {
			string text = message == null ? "Null" : message.ToString();
			if (type == LogType.Log) {
				Console.WriteLine(text);
			} else {
				Console.Error.WriteLine(type + ": " + text + (stackTrace == null ? "" : Environment.NewLine + stackTrace));
			}
			Application.RaiseLog(text, stackTrace ?? "", type);
		}
	}

	public static class Application {
		public delegate void LowMemoryCallback();
		public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		// Raised for every Debug message, on the thread that logged it.
		public static event LogCallback logMessageReceived;

		internal static void RaiseLog(string condition, string stackTrace, LogType type) =>
			logMessageReceived?.Invoke(condition, stackTrace, type);

		// The folder the program runs from.
		public static string dataPath => Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory);

		// PERSISTENT_DATA_PATH if set, else "persistent" under dataPath; created if missing.
		public static string persistentDataPath {
			get {
				string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path)) path = Path.Combine(dataPath, "persistent");
				Directory.CreateDirectory(path);
				return path;
			}
		}

		/// <summary>
		/// Fixed at LinuxPlayer here, whereas Unity reports the platform the player actually runs
		/// on.
		/// </summary>
		public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
		/// <summary>
		/// Always true here; in the Unity Editor it is false outside play mode.
		/// </summary>
		public static bool isPlaying => true;

		// The version of the program that hosts the engine.
		public static string version {
			get {
				Version v = (Assembly.GetEntryAssembly() ?? typeof(Application).Assembly).GetName().Version;
				return v == null ? "1.0.0" : v.ToString(3);
			}
		}

		// NETWORK_REACHABILITY may name any NetworkReachability member; otherwise the LAN is reachable.
		public static NetworkReachability internetReachability {
			get {
				string value = Environment.GetEnvironmentVariable("NETWORK_REACHABILITY");
				// Unity asks the device; here the variable decides: a member name or a defined
				// number is taken, while an unset variable or an undefined number such as "7"
				// falls back to the LAN.
				if (Enum.TryParse(value, out NetworkReachability r) && Enum.IsDefined(typeof(NetworkReachability), r)) return r;
				return NetworkReachability.ReachableViaLocalAreaNetwork;
			}
		}

		// Ends PlayerLoop.Run after the current frame.
		public static void Quit() => PlayerLoop.s_QuitRequested = true;
	}

	public static class Random {
		static System.Random s_Random = new System.Random();

		/// <summary>
		/// A seed gives System.Random's sequence, not the numbers Unity's generator gives for the
		/// same seed.
		/// </summary>
		public static void InitState(int seed) => s_Random = new System.Random(seed);
		// A float in [0, 1].
		public static float value => (float)s_Random.NextDouble();
		// A float between min and max.
		public static float Range(float min, float max) => min + (float)s_Random.NextDouble() * (max - min);
		// An int from min up to but not including max; min when max <= min.
		public static int Range(int min, int max) => max <= min ? min : s_Random.Next(min, max);
	}

	public static class Mathf {
		public const float PI = (float)Math.PI;
		public const float Deg2Rad = PI / 180f;

		public static float Sin(float f) => (float)Math.Sin(f);
		public static float Cos(float f) => (float)Math.Cos(f);
		public static float Abs(float f) => Math.Abs(f);
		public static int Abs(int value) => Math.Abs(value);
		public static float Max(float a, float b) => a > b ? a : b;
		public static int Max(int a, int b) => a > b ? a : b;
		public static float Min(float a, float b) => a < b ? a : b;
		public static int Min(int a, int b) => a < b ? a : b;
		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
		public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
		public static float Clamp01(float value) => Clamp(value, 0f, 1f);
		public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
	}

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0f, 0f, 0f);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public struct Vector4 {
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public struct Quaternion {
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public static Color white => new Color(1f, 1f, 1f, 1f);
		public static Color black => new Color(0f, 0f, 0f, 1f);
		public static Color clear => new Color(0f, 0f, 0f, 0f);
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class RectOffset {
		public int left, right, top, bottom;
		public RectOffset() { }
		public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
	}

	// Art and physics types the code names only as generic arguments: blank placeholders.
	public class Sprite : Object { }
	public class Texture : Object { }
	public class RenderTexture : Texture { }
	public class Collision { }
	public class Collision2D { }
	public class Collider : Component { }
	public class Collider2D : Behaviour { }

	public class AudioClip : Object {
		public delegate void PCMReaderCallback(float[] data);
		public delegate void PCMSetPositionCallback(int position);
	}
	public class Camera : Behaviour {
		public delegate void CameraCallback(Camera cam);
	}
	public class Canvas : Behaviour {
		public delegate void WillRenderCanvases();
	}
}
