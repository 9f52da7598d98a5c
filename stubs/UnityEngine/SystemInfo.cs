// Stand-in for the Unity engine: SystemInfo (this machine as .NET sees it, no GPU) and the engine enums.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine {
	public class SystemInfo {
		public static float batteryLevel => -1f;
		public static BatteryStatus batteryStatus => BatteryStatus.Unknown;
		public static string operatingSystem => RuntimeInformation.OSDescription;
		/// <summary>
		/// Always Linux, whatever machine runs the code, unlike Unity, which reports the running
		/// system's family; operatingSystem next to it gives the real description.
		/// </summary>
		public static OperatingSystemFamily operatingSystemFamily => OperatingSystemFamily.Linux;
		/// <summary>
		/// Gives the .NET architecture name (for example X64) rather than the processor model name
		/// that Unity reports.
		/// </summary>
		public static string processorType => RuntimeInformation.ProcessArchitecture.ToString();
		public static int processorFrequency => 0;
		public static int processorCount => Environment.ProcessorCount;
		// Megabytes of memory available to this process.
		public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));

		public static int graphicsMemorySize => 0;
		public static string graphicsDeviceName => "";
		public static string graphicsDeviceVendor => "";
		public static int graphicsDeviceID => 0;
		public static int graphicsDeviceVendorID => 0;
		public static GraphicsDeviceType graphicsDeviceType => GraphicsDeviceType.Null;
		public static bool graphicsUVStartsAtTop => false;
		public static string graphicsDeviceVersion => "";
		public static int graphicsShaderLevel => 0;
		public static bool graphicsMultiThreaded => false;
		public static bool supportsShadows => false;
		public static bool supportsRawShadowDepthSampling => false;
		public static bool supportsMotionVectors => false;
		public static bool supportsRenderToCubemap => false;
		public static bool supportsImageEffects => false;
		public static bool supports3DTextures => false;
		public static bool supports2DArrayTextures => false;
		public static bool supports3DRenderTextures => false;
		public static bool supportsCubemapArrayTextures => false;
		public static CopyTextureSupport copyTextureSupport => CopyTextureSupport.None;
		public static bool supportsComputeShaders => false;
		public static bool supportsInstancing => false;
		public static bool supportsSparseTextures => false;
		public static int supportedRenderTargetCount => 0;
		public static bool usesReversedZBuffer => false;
		public static NPOTSupport npotSupport => NPOTSupport.None;
		public static int maxTextureSize => 0;
		public static int maxCubemapSize => 0;

		// A stable id: the machine name hashed, or "n/a" when there is no name.
		public static string deviceUniqueIdentifier {
			get {
				string machine = Environment.MachineName;
				if (string.IsNullOrEmpty(machine)) return "n/a";
				return Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(machine))).ToLowerInvariant();
			}
		}

		public static string deviceName => Environment.MachineName;
		/// <summary>
		/// Always empty here, whereas Unity returns the device's model string.
		/// </summary>
		public static string deviceModel => "";
		public static bool supportsAccelerometer => false;
		public static bool supportsGyroscope => false;
		public static bool supportsLocationService => false;
		public static bool supportsVibration => false;
		/// <summary>
		/// Always false in this stub, while Unity reports true when an audio playback device is
		/// present.
		/// </summary>
		public static bool supportsAudio => false;
		public static DeviceType deviceType => DeviceType.Desktop;

		// No GPU, so no texture format is supported.
		public static bool SupportsRenderTextureFormat(RenderTextureFormat format) => false;
		public static bool SupportsTextureFormat(TextureFormat format) => false;
	}

	public enum RuntimePlatform {
		OSXEditor, OSXPlayer, WindowsPlayer, OSXDashboardPlayer, WindowsEditor, IPhonePlayer, Android,
		LinuxPlayer, LinuxEditor, WebGLPlayer, WSAPlayerX86, WSAPlayerX64, WSAPlayerARM, TizenPlayer,
		PSP2, PS4, PSM, XboxOne, SamsungTVPlayer, WiiU, tvOS, Switch
	}

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	// Unity's order, so the integer values match Unity's (Afrikaans = 0 ... Unknown = 42).
	public enum SystemLanguage {
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch,
		English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic,
		Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese,
		Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish,
		Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
	}

	public enum RenderTextureFormat {
		ARGB32, Depth, ARGBHalf, Shadowmap, RGB565, ARGB4444, ARGB1555, Default, ARGB2101010,
		DefaultHDR, ARGB64, ARGBFloat, RGFloat, RGHalf, RFloat, RHalf, R8
	}

	public enum TextureFormat {
		Alpha8, ARGB4444, RGB24, RGBA32, ARGB32, RGB565, R16, DXT1, DXT5, RGBA4444, BGRA32,
		ETC_RGB4, ETC2_RGBA8, PVRTC_RGB4, PVRTC_RGBA4, ASTC_RGB_4x4
	}

	public enum BatteryStatus { Unknown, Charging, Discharging, NotCharging, Full }
	public enum OperatingSystemFamily { Other, MacOSX, Windows, Linux }
	public enum GraphicsDeviceType { Null, OpenGL2, Direct3D9, Direct3D11, OpenGLES2, OpenGLES3, Metal, OpenGLCore, Direct3D12, Vulkan }
	[Flags]
	public enum CopyTextureSupport { None = 0, Basic = 1, Copy3D = 2, DifferentTypes = 4, TextureToRT = 8, RTToTexture = 16 }
	public enum NPOTSupport { None, Restricted, Full }
	public enum DeviceType { Unknown, Handheld, Console, Desktop }
}
