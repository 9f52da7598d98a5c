using UnityEngine;

public class JaldaliaUtil {

	public static void Share(string content) {
		#if UNITY_ANDROID
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("share", content);
		#endif
	}
}
