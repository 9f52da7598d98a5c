using System.Collections.Generic;

/// <summary>
/// Analytics: hands events from scripts to the AppsFlyer SDK.
/// </summary>
public class AppsFlyerManager
{
    /// <summary>The text is the event's name; it carries no values.</summary>
    public static void TrackRichEvent(string eventParam)
    {
        AppsFlyer.trackRichEvent(eventParam, new Dictionary<string, string>());
    }
}
