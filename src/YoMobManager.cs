using UnityEngine;

using System;

/// <summary>
/// SDK接口
/// </summary>
public class YoMobManager
{
	/// <summary>
	/// Set debug mode
	/// </summary>
	/// <param name="debug">If set to <c>true</c> debug.</param>
	public static void SetDebugMode(bool debug)
    {
		// This and every other method here is a static pass-through. The class keeps no state of
		// its own and checks no argument, so null or empty values reach the SDK as given.
		Together.TGSDK.SetDebugModel (debug);
	}

	/// <summary>
	/// Set init finished callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetSDKInitFinishedCallback(Action<string> callback)
    {
        // Plain assignment, not +=, so calling this again hands over the new handler in place of
        // the one set before. The same holds for every other callback setter in this class.
        Together.TGSDK.SDKInitFinishedCallback = callback;
    }

	/// <summary>
	/// Initialize
	/// </summary>
	/// <param name="appid">Appid.</param>
	public static void Initialize(string appid)
    {
		Together.TGSDK.Initialize (appid);
    }

	/// <summary>
	/// Set preload ad success callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetPreloadAdSuccessCallback(Action<string> callback)
    {
		Together.TGSDK.PreloadAdSuccessCallback = callback;
    }

	/// <summary>
	/// Set preload ad failed callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetPreloadAdFailedCallback(Action<string> callback)
	{
		Together.TGSDK.PreloadAdFailedCallback = callback;
	}

	/// <summary>
	/// Set CP ad loaded callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetCPAdLoadedCallback(Action<string> callback)
    {
		Together.TGSDK.CPAdLoadedCallback = callback;
	}

	/// <summary>
	/// Set video ad loaded callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetVideoAdLoadedCallback(Action<string> callback)
	{
		Together.TGSDK.VideoAdLoadedCallback = callback;
	}

	/// <summary>
	/// Set ad show success callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetAdShowSuccessCallback(Action<string> callback)
	{
		Together.TGSDK.AdShowSuccessCallback = callback;
	}

	/// <summary>
	/// Set ad show failed callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetAdShowFailedCallback(Action<string> callback)
    {
		Together.TGSDK.AdShowFailedCallback = callback;
    }
	
	/// <summary>
	/// Set ad complete callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetAdCompleteCallback(Action<string> callback)
    {
        Together.TGSDK.AdCompleteCallback = callback;
    }

	/// <summary>
	/// Set ad close callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetAdCloseCallback(Action<string> callback)
    {
		Together.TGSDK.AdCloseCallback = callback;
    }

    /// <summary>
	/// Set ad click callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetAdClickCallback(Action<string> callback)
    {
		Together.TGSDK.AdClickCallback = callback;
    }

	/// <summary>
	/// Set ad reward success callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetAdRewardSuccessCallback(Action<string> callback)
    {
		Together.TGSDK.AdRewardSuccessCallback = callback;
    }

	/// <summary>
	/// Set ad reward failed callback
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void SetAdRewardFailedCallback(Action<string> callback)
	{
		Together.TGSDK.AdRewardFailedCallback = callback;
	}

	/// <summary>
	/// Preload ad
	/// </summary>
	public static void PreloadAd()
    {
		Together.TGSDK.PreloadAd();
	}

	/// <summary>
	/// Check if could show the specific ad type
	/// </summary>
	/// <returns><c>true</c>, if could show ad was caned, <c>false</c> otherwise.</returns>
	/// <param name="sceneid">Sceneid.</param>
	public static bool CouldShowAd(string sceneid)
    {
		// Nothing is cached here, so each call asks the SDK again and two calls can return
		// different answers.
		return Together.TGSDK.CouldShowAd(sceneid);
    }

	/// <summary>
	/// Check if could show ad by which network
	/// </summary>
	/// <returns><c>true</c>, if show ad was coulded, <c>false</c> otherwise.</returns>
	/// <param name="sceneid">Sceneid.</param>
	/// <param name="sdk">Sdk.</param>
	public static bool CouldShowAd(string sceneid, string sdk)
	{
		// This is the same check as the one-argument overload, narrowed to the network named by
		// sdk. Both strings are passed on unchanged.
		return Together.TGSDK.CouldShowAd(sceneid, sdk);
	}

	/// <summary>
	/// Get the CP image path
	/// </summary>
	/// <returns>The CPA mage path.</returns>
	public static string GetCPImagePath(string sceneid)
    {
		// The path is returned exactly as the SDK gives it, without checking here that the file
		// exists.
		return Together.TGSDK.GetCPImagePath(sceneid);
	}

	/// <summary>
	/// Show CP ad
	/// </summary>
	public static void ShowCPView(string sceneid)
    {
		Together.TGSDK.ShowCPView(sceneid);
	}

	/// <summary>
	/// Report CP close
	/// </summary>
	public static void ReportCPClose(string sceneid)
	{
		// This only reports the close for the given scene. Nothing in this class tracks which
		// views are open.
		Together.TGSDK.ReportCPClose(sceneid);
	}

	/// <summary>
	/// Show Ad
	/// </summary>
	public static void ShowAd(string sceneid)
    {
		Together.TGSDK.ShowAd(sceneid);
	}

    /// <summary>
    /// Show test interface
    /// </summary>
    public static void ShowTestView(string sceneid)
    {
        Together.TGSDK.ShowTestView(sceneid);
    }

	/// <summary>
	/// Report ad rejected
	/// </summary>
	public static void ReportAdRejected(string sceneid)
	{
		// This only reports the rejection. Nothing in this class records which scenes were
		// rejected.
		Together.TGSDK.ReportAdRejected(sceneid);
	}

	/// <summary>
	/// Web广告
	/// </summary>
	public static void ShowAdScene(string sceneid)
    {
		Together.TGSDK.ShowAdScene(sceneid);
	}
}
