/*
 * Checks the SDK bridges that Lua scripts call. Ads go through YoMobManager and analytics through
 * AppsFlyerManager and Firebase Parameter. Local notifications go through NotificationManager, and
 * the Purchasing enums are checked as well. Each test reads what these classes record in static
 * lists (TGSDK.Calls, AppsFlyer.Events, NotificationManager.Pending). Where a test counts entries,
 * the list is cleared first so earlier tests do not show.
 */
using System;
using System.Linq;
using Assets.SimpleAndroidNotifications;
using Firebase.Analytics;
using Together;
using UnityEngine.Purchasing;
using Xunit;

public class SdkTests {
    [Fact]
    public void AdsInitialisePreloadShowAndRewardWithTheConfiguredIds() {
        TGSDK.Calls.Clear();
        GameFixture.Start();
        // Starting the game initialises ads with the configured app id and preloads once.
        Assert.Equal(new[] { "Initialize(test-android-app)", "PreloadAd()" }, TGSDK.Calls);
        object[] r = GameFixture.Lua(@"
            local events = {}
            local function note(name) return function(id) events[#events + 1] = name .. ':' .. id end end
            YoMobManager.SetAdShowSuccessCallback(note('show'))
            YoMobManager.SetAdCompleteCallback(note('complete'))
            YoMobManager.SetAdRewardSuccessCallback(note('reward'))
            YoMobManager.SetAdCloseCallback(note('close'))
            local could = YoMobManager.CouldShowAd(Ads.reviveScene)
            YoMobManager.ShowAd(Ads.reviveScene)
            return could, table.concat(events, ' '), YoMobManager.CouldShowAd(Ads.reviveScene)");
        // After the preload CouldShowAd is true. One ShowAd raises show, complete, reward and
        // close in that order, each with the scene id, and uses up the preload.
        Assert.Equal(true, r[0]);
        Assert.Equal("show:test-android-revive complete:test-android-revive reward:test-android-revive close:test-android-revive", r[1]);
        Assert.Equal(false, r[2]);
    }

    [Fact]
    public void AdsCannotShowBeforeAPreload() {
        GameFixture.Start();
        object[] r = GameFixture.Lua(@"
            local could, events = nil, {}
            YoMobManager.SetSDKInitFinishedCallback(function() could = YoMobManager.CouldShowAd(Ads.giftScene) end)
            YoMobManager.SetAdShowFailedCallback(function(id) events[#events + 1] = 'failed:' .. id end)
            YoMobManager.SetAdRewardSuccessCallback(function(id) events[#events + 1] = 'reward:' .. id end)
            YoMobManager.Initialize(Ads.appid)
            YoMobManager.ShowAd(Ads.giftScene)
            local ok = pcall(YoMobManager.ShowAd)
            return could, table.concat(events, ' '), ok");
        // Initialising here with no preload, the init callback sees CouldShowAd false. ShowAd then
        // reports a failure with the scene id and no reward, and ShowAd with no scene raises an
        // error.
        Assert.Equal(false, r[0]);
        Assert.Equal("failed:test-android-gift", r[1]);
        Assert.Equal(false, r[2]);
    }

    [Fact]
    public void AnalyticsEventAndParametersFromLua() {
        GameFixture.Start();
        AppsFlyer.Events.Clear();
        object[] r = GameFixture.Lua(@"
            AppsFlyerManager.TrackRichEvent('level_up')
            local P = Firebase.Analytics.Parameter
            local n, s = P.New('score', 3), P.New('mode', 'duel')
            s:Dispose()
            return n, s, pcall(P.New, 'score', true)");
        // TrackRichEvent with only a name records one event with no values.
        AppsFlyer.Event e = Assert.Single(AppsFlyer.Events);
        Assert.Equal("level_up", e.Name);
        Assert.Empty(e.Values);
        Parameter n = (Parameter)r[0], s = (Parameter)r[1];
        // The number value comes back as a double, Dispose marks only s, and a bool value is
        // rejected.
        Assert.Equal(("score", (object)3.0, false), (n.Name, n.Value, n.Disposed));
        Assert.Equal(("mode", (object)"duel", true), (s.Name, s.Value, s.Disposed));
        Assert.Equal(false, r[2]);
    }

    [Fact]
    public void NotificationsAreRecordedWithTheirDelayAndCancelled() {
        GameFixture.Start();
        // Pending is static, so it is emptied before counting.
        NotificationManager.CancelAll();
        object[] r = GameFixture.Lua(@"
            local a = NotificationManager.Send(60, 'Energy', 'Your energy is full', {r = 1, g = 0, b = 0, a = 1})
            local b = NotificationManager.SendWithAppIcon(3600, 'Gift', 'A gift waits', {r = 0, g = 1, b = 0, a = 1}, 0)
            local p = Assets.SimpleAndroidNotifications.NotificationParams.New()
            p.Delay = 90; p.Title = 'Match'; p.Message = 'Your match starts'; p.Sound = true
            local c = NotificationManager.SendCustom(p)
            NotificationManager.Cancel(a)
            return a, b, c, p.Id");
        // Each send returns a distinct id, and SendCustom writes its id into the params it was
        // given.
        Assert.Equal(3, r.Take(3).Distinct().Count());
        Assert.Equal(r[2], r[3]);
        // Cancelling a leaves b and c pending, in the order they were sent.
        Assert.Equal(new[] { (double)r[1], (double)r[2] }, NotificationManager.Pending.Select(n => (double)n.Id));
        NotificationParams gift = NotificationManager.Pending[0], match = NotificationManager.Pending[1];
        // Delays given in seconds become TimeSpans, so 3600 is one hour. SendWithAppIcon sets a
        // bell as the small icon and app_icon as the large one.
        Assert.Equal((TimeSpan.FromHours(1), "Gift", "A gift waits", NotificationIcon.Bell, new UnityEngine.Color(0, 1, 0, 1), "app_icon"),
            (gift.Delay, gift.Title, gift.Message, gift.SmallIcon, gift.SmallIconColor, gift.LargeIcon));
        Assert.Equal((TimeSpan.FromSeconds(90), "Match", "Your match starts", true), (match.Delay, match.Title, match.Message, match.Sound));
        GameFixture.Lua("NotificationManager.CancelAll()");
        Assert.Empty(NotificationManager.Pending);
    }

    [Fact]
    public void PurchasingEnumsAndIntToEnumFromLua() {
        GameFixture.Start();
        // The ints come from C# casts, so no enum number is written here. IntToEnum maps an int
        // back to the enum value, and enums reach C# as their own type.
        object[] r = GameFixture.Lua(@"
            local F, R = UnityEngine.Purchasing.PurchaseFailureReason, UnityEngine.Purchasing.RestoreTransactionIDState
            return F.IntToEnum(" + (int)PurchaseFailureReason.UserCancelled + @") == F.UserCancelled, F.Unknown,
                R.IntToEnum(" + (int)RestoreTransactionIDState.RestoreFailed + @"), tostring(R.NotKnown), R.RestoreSucceed == R.RestoreFailed");
        Assert.Equal(new object[] { true, PurchaseFailureReason.Unknown, RestoreTransactionIDState.RestoreFailed, "NotKnown", false }, r);
    }
}
