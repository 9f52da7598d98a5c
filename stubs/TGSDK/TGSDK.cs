// Stand-in for the TGSDK ads SDK (namespace Together): records each call and answers through the
// callbacks the game set. One ad is preloaded at a time, and showing it uses it up.
using System;
using System.Collections.Generic;

namespace Together
{
	public static class TGSDK
	{
		/// <summary>Every call, as "Method(argument)".</summary>
		public static readonly List<string> Calls = new List<string>();

		public static Action<string> SDKInitFinishedCallback;
		public static Action<string> PreloadAdSuccessCallback;
		public static Action<string> PreloadAdFailedCallback;
		public static Action<string> CPAdLoadedCallback;
		public static Action<string> VideoAdLoadedCallback;
		public static Action<string> AdShowSuccessCallback;
		public static Action<string> AdShowFailedCallback;
		public static Action<string> AdCompleteCallback;
		public static Action<string> AdCloseCallback;
		public static Action<string> AdClickCallback;
		public static Action<string> AdRewardSuccessCallback;
		public static Action<string> AdRewardFailedCallback;

		static string appid;
		static bool adLoaded;

		static void Record(string method, object arg = null)
		{
			Calls.Add(method + "(" + arg + ")");
		}

		public static void SetDebugModel(bool debug)
		{
			Record("SetDebugModel", debug);
		}

		/// <summary>Starts afresh for the app: no ad is loaded until PreloadAd.</summary>
		public static void Initialize(string appid)
		{
			Record("Initialize", appid);
			TGSDK.appid = appid;
			adLoaded = false;
			SDKInitFinishedCallback?.Invoke(appid);
		}

		public static void PreloadAd()
		{
			Record("PreloadAd");
			if (appid == null) {
				PreloadAdFailedCallback?.Invoke("not initialized");
				return;
			}
			adLoaded = true;
			PreloadAdSuccessCallback?.Invoke(appid);
			CPAdLoadedCallback?.Invoke(appid);
			VideoAdLoadedCallback?.Invoke(appid);
		}

		public static bool CouldShowAd(string sceneid)
		{
			Record("CouldShowAd", sceneid);
			return adLoaded && !string.IsNullOrEmpty(sceneid);
		}

		/// <summary>The stand-in is a single network, so sdk does not narrow the answer.</summary>
		public static bool CouldShowAd(string sceneid, string sdk)
		{
			Record("CouldShowAd", sceneid + "," + sdk);
			return adLoaded && !string.IsNullOrEmpty(sceneid);
		}

		public static string GetCPImagePath(string sceneid)
		{
			Record("GetCPImagePath", sceneid);
			return "TGSDK/cp_" + sceneid + ".png";
		}

		/// <summary>Shows the preloaded ad and watches it to the end: show, complete, reward, close.</summary>
		public static void ShowAd(string sceneid)
		{
			Record("ShowAd", sceneid);
			if (!adLoaded || string.IsNullOrEmpty(sceneid)) {
				AdShowFailedCallback?.Invoke(sceneid);
				return;
			}
			adLoaded = false;
			AdShowSuccessCallback?.Invoke(sceneid);
			AdCompleteCallback?.Invoke(sceneid);
			AdRewardSuccessCallback?.Invoke(sceneid);
			AdCloseCallback?.Invoke(sceneid);
		}

		public static void ShowCPView(string sceneid) { Record("ShowCPView", sceneid); }

		public static void ReportCPClose(string sceneid) { Record("ReportCPClose", sceneid); }

		public static void ShowTestView(string sceneid) { Record("ShowTestView", sceneid); }

		public static void ReportAdRejected(string sceneid) { Record("ReportAdRejected", sceneid); }

		public static void ShowAdScene(string sceneid) { Record("ShowAdScene", sceneid); }
	}
}
