/*
 * Gives the tests two ways into the plug-in and one way out. Send calls a behaviour's method by
 * name through reflection, standing in for the engine's lifecycle and native messages. MimeRa
 * reaches the Promo instance through its private static container. RecordingListener turns each
 * listener callback into one line of text, so a test can check a whole run of events with one
 * Assert.Equal.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

// The plug-in's state (the Promo singleton, the binder's calls, the platform) is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MimeRa.Tests
{
    /// <summary>
    /// Plays the engine: delivers a message to a MonoBehaviour by method name, and finds the
    /// object named "MimeRa" that native code sends its events to.
    /// </summary>
    internal static class Engine
    {
        internal static void Send(object behaviour, String method, params object[] args)
        {
            // GetMethod also finds non-public instance methods, so private handlers such as Start
            // or HandleNativeEvent can be called. DoNotWrapExceptions lets the called method's
            // exception reach the caller as its own type rather than as a
            // TargetInvocationException, which the Assert.Throws checks depend on.
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        internal static Promo MimeRa()
        {
            GameObject container = (GameObject)typeof(Promo).GetField("_container", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Gives null when the container has any other name, and a Send on that result then
            // fails at once.
            return container.name == "MimeRa" ? container.GetComponent<Promo>() : null;
        }
    }

    /// <summary>
    /// Purchases and rewards are written as their GetDescription text, with rewards joined by a
    /// comma and a space in list order.
    /// </summary>
    internal class RecordingListener : IPromoListener
    {
        internal readonly List<String> Events = new List<String>();

        public void OnCacheInterstitialAd(String placement) { Events.Add("OnCacheInterstitialAd(" + placement + ")"); }
        public void OnFailToCacheInterstitialAd(String placement, String errorMessage) { Events.Add("OnFailToCacheInterstitialAd(" + placement + ", " + errorMessage + ")"); }
        public void OnOpenInterstitialAd(String placement) { Events.Add("OnOpenInterstitialAd(" + placement + ")"); }
        public void OnFailToOpenInterstitialAd(String placement, String errorMessage) { Events.Add("OnFailToOpenInterstitialAd(" + placement + ", " + errorMessage + ")"); }
        public void OnCloseInterstitialAd(String placement) { Events.Add("OnCloseInterstitialAd(" + placement + ")"); }
        public void OnOpenBannerAd(String placement) { Events.Add("OnOpenBannerAd(" + placement + ")"); }
        public void OnFailToOpenBannerAd(String placement, String errorMessage) { Events.Add("OnFailToOpenBannerAd(" + placement + ", " + errorMessage + ")"); }
        public void OnRequestPurchase(String placement, PromoPurchase purchase) { Events.Add("OnRequestPurchase(" + placement + ", " + purchase.GetDescription() + ")"); }
        public void OnRequestRewards(String placement, List<PromoReward> rewards) { Events.Add("OnRequestRewards(" + placement + ", " + String.Join(", ", rewards.ConvertAll(r => r.GetDescription())) + ")"); }
    }
}
