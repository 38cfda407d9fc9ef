/*
 * Checks Promo's static API against the native calls it records in AndroidJavaClass.Calls, and
 * checks the way back: native events arrive as query strings at HandleNativeEvent on the MimeRa
 * object and must reach the listener given to Init. The tests pin down parsing rules, what happens
 * on missing or bad values, session start and stop on pause and quit, recreation after destroy,
 * and the log prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

namespace MimeRa.Tests
{
    public class PromoTests
    {
        public PromoTests()
        {
            // xUnit makes a new instance for each test; the call list and platform are static, so
            // each test starts empty and on Android.
            AndroidJavaClass.Calls.Clear();
            Application.platform = RuntimePlatform.Android;
        }

        [Fact]
        public void InitCallsNativeInitThenStartsASession()
        {
            Promo.Init("access-token", new RecordingListener());
#pragma warning disable CS0612
            // The long overload is marked obsolete, so its warning is silenced here; both
            // overloads record init with the SDK version, followed by startSession.
            Promo.Init(42L, new RecordingListener());
#pragma warning restore CS0612

            Assert.Equal(new[]
            {
                new object[] { "init", "access-token", Promo.UNITY_SDK_VERSION },
                new object[] { "startSession" },
                new object[] { "init", 42L, Promo.UNITY_SDK_VERSION },
                new object[] { "startSession" }
            }, AndroidJavaClass.Calls);
        }

        [Fact]
        public void NothingReachesNativeOffAndroid()
        {
            // Once the platform is not Android, no call below may record anything, and
            // HasCachedInterstitialAd must give false.
            Application.platform = RuntimePlatform.IPhonePlayer;

            Promo.Init("access-token", new RecordingListener());
            Promo.CacheInterstitialAds("start");
            bool cached = Promo.HasCachedInterstitialAd("start");
            Promo.OpenInterstitialAd("start");
            Promo.SetUserStatus("level", 7L);
            Promo.SetConversionStep(2);
            Engine.Send(Engine.MimeRa(), "OnApplicationPause", true);
            Engine.Send(Engine.MimeRa(), "OnApplicationQuit");

            Assert.False(cached);
            Assert.Empty(AndroidJavaClass.Calls);
        }

        [Fact]
        public void InterstitialsAreCachedAskedForAndOpened()
        {
            // Called with no names, it records nothing; two names give one cacheInterstitialAd
            // call each, in order.
            Promo.CacheInterstitialAds();
            Promo.CacheInterstitialAds("start", "stage");
            bool cached = Promo.HasCachedInterstitialAd("start");
            Promo.OpenInterstitialAd("start");

            Assert.True(cached);
            Assert.Equal(new[]
            {
                new object[] { "cacheInterstitialAd", "start" },
                new object[] { "cacheInterstitialAd", "stage" },
                new object[] { "hasCachedInterstitialAd", "start" },
                new object[] { "openInterstitialAd", "start" }
            }, AndroidJavaClass.Calls);
        }

        [Fact]
        public void UserStatusAndConversionStepReachNative()
        {
            Promo.SetUserStatus("tier", "gold");
            Promo.SetUserStatus("level", 7L);
            Promo.SetUserStatus("score", 2.5);
            Promo.SetConversionStep(3);

            // Assert.Equal compares the boxed values with Equals, so 7L has to stay a long; a
            // boxed int 7 would not match it.
            Assert.Equal(new[]
            {
                new object[] { "setUserStatus", "tier", "gold" },
                new object[] { "setUserStatus", "level", 7L },
                new object[] { "setUserStatus", "score", 2.5 },
                new object[] { "setConversionStep", 3 }
            }, AndroidJavaClass.Calls);
        }

        [Fact]
        public void NativeEventsReachTheListener()
        {
            RecordingListener listener = new RecordingListener();
            Promo.Init("access-token", listener);

            Engine.Send(Engine.MimeRa(), "HandleNativeEvent", "event=onOpenInterstitialAd&placement=start");
            // The description spells the key productid in lower case, though the query says
            // productId.
            Engine.Send(Engine.MimeRa(), "HandleNativeEvent", "event=onRequestPurchase&placement=shop&promotionId=p1&name=Gems&productId=gems10&quantity=10");
            // Rewards come as count=2 with each field numbered 0 and 1, and reach the listener in
            // that order.
            Engine.Send(Engine.MimeRa(), "HandleNativeEvent", "event=onRequestRewards&placement=login&count=2&promotionId0=p2&name0=Coins&quantity0=100&promotionId1=p3&name1=Keys&quantity1=2");

            Assert.Equal(new[]
            {
                "OnOpenInterstitialAd(start)",
                "OnRequestPurchase(shop, {promotionId: p1, name: Gems, productid: gems10, quantity: 10})",
                "OnRequestRewards(login, {promotionId: p2, name: Coins, quantity: 100}, {promotionId: p3, name: Keys, quantity: 2})"
            }, listener.Events);
        }

        [Theory]
        [InlineData("event=onCacheInterstitialAd&placement=a", "OnCacheInterstitialAd(a)")]
        [InlineData("event=onFailToCacheInterstitialAd&placement=a&errorMessage=noFill", "OnFailToCacheInterstitialAd(a, noFill)")]
        [InlineData("event=onFailToOpenInterstitialAd&placement=a&errorMessage=notCached", "OnFailToOpenInterstitialAd(a, notCached)")]
        [InlineData("event=onCloseInterstitialAd&placement=a", "OnCloseInterstitialAd(a)")]
        [InlineData("event=onOpenBannerAd&placement=a", "OnOpenBannerAd(a)")]
        [InlineData("event=onFailToOpenBannerAd&placement=a&errorMessage=noFill", "OnFailToOpenBannerAd(a, noFill)")]
        public void EachAdEventReachesItsCallback(String queryString, String callback)
        {
            RecordingListener listener = new RecordingListener();
            Promo.Init("access-token", listener);

            Engine.Send(Engine.MimeRa(), "HandleNativeEvent", queryString);

            Assert.Equal(new[] { callback }, listener.Events);
        }

        [Fact]
        public void QueryValuesAreCutAtTheSecondEqualsAndTheLastRepeatWins()
        {
            RecordingListener listener = new RecordingListener();
            Promo.Init("access-token", listener);

            // The second placement replaces the first, errorMessage=a=b keeps only a, and junk,
            // which has no equals sign, is passed over without error.
            Engine.Send(Engine.MimeRa(), "HandleNativeEvent", "event=onFailToOpenBannerAd&placement=top&placement=side&errorMessage=a=b&junk");

            Assert.Equal(new[] { "OnFailToOpenBannerAd(side, a)" }, listener.Events);
        }

        [Fact]
        public void AnEventWithoutPlacementThrowsAndCallsNothing()
        {
            RecordingListener listener = new RecordingListener();
            Promo.Init("access-token", listener);

            // Send lets the KeyNotFoundException through unwrapped, and no listener call is made
            // before the throw.
            Assert.Throws<KeyNotFoundException>(() => Engine.Send(Engine.MimeRa(), "HandleNativeEvent", "event=onOpenBannerAd"));
            Assert.Empty(listener.Events);
        }

        [Fact]
        public void APurchaseWithABadQuantityThrowsAndCallsNothing()
        {
            RecordingListener listener = new RecordingListener();
            Promo.Init("access-token", listener);

            // quantity=ten does not parse as a number, and the failure comes before the listener
            // is reached.
            Assert.Throws<FormatException>(() => Engine.Send(Engine.MimeRa(), "HandleNativeEvent", "event=onRequestPurchase&placement=shop&promotionId=p1&name=Gems&productId=gems10&quantity=ten"));
            Assert.Empty(listener.Events);
        }

        [Fact]
        public void TheSessionStopsOnPauseAndQuitAndStartsOnResume()
        {
            Promo.Init("access-token", new RecordingListener());
            // Clearing after Init drops its init and startSession calls, so only the calls made by
            // the three messages are left.
            AndroidJavaClass.Calls.Clear();

            Engine.Send(Engine.MimeRa(), "OnApplicationPause", true);
            Engine.Send(Engine.MimeRa(), "OnApplicationPause", false);
            Engine.Send(Engine.MimeRa(), "OnApplicationQuit");

            Assert.Equal(new[]
            {
                new object[] { "stopSession" },
                new object[] { "startSession" },
                new object[] { "stopSession" }
            }, AndroidJavaClass.Calls);
        }

        [Fact]
        public void ADestroyedInstanceIsRecreatedOnInit()
        {
            Promo.Init("access-token", new RecordingListener());
            Promo destroyed = Engine.MimeRa();
            // In the Object stub, Destroy makes the instance's bool test false; the next Init must
            // then build a new instance that routes events to the new listener.
            UnityEngine.Object.Destroy(destroyed);
            RecordingListener listener = new RecordingListener();

            Promo.Init("access-token", listener);
            Engine.Send(Engine.MimeRa(), "HandleNativeEvent", "event=onOpenBannerAd&placement=top");

            Assert.NotSame(destroyed, Engine.MimeRa());
            Assert.Equal(new[] { "OnOpenBannerAd(top)" }, listener.Events);
        }

        [Fact]
        public void LogWritesWithThePrefix()
        {
            StringWriter output = new StringWriter();
            TextWriter standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                Promo.Log("cached start");
            }
            finally
            {
                // Console.Out is restored in finally, so if Log throws, later tests do not keep
                // writing into this StringWriter.
                Console.SetOut(standardOutput);
            }

            // The expected text is the prefix, then the message, then the platform's newline.
            Assert.Equal("[MimeRa Unity] cached start" + Environment.NewLine, output.ToString());
        }
    }
}
