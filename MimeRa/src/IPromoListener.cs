/*
 * Callbacks that Promo.HandleNativeEvent raises for native ad and promotion events. Each gets the
 * placement, failure callbacks also get the native error message, and the purchase and reward
 * callbacks get objects parsed from the event.
 */
using System;
using System.Collections.Generic;

namespace MimeRa
{
    public interface IPromoListener
    {
        void OnCacheInterstitialAd(String placment);
        void OnFailToCacheInterstitialAd(String placement, String errorMessage);
        void OnOpenInterstitialAd(String placement);
        void OnFailToOpenInterstitialAd(String placement, String errorMessage);
        void OnCloseInterstitialAd(String placement);
        void OnOpenBannerAd(String placement);
        void OnFailToOpenBannerAd(String placement, String errorMessage);
        void OnRequestPurchase(String placement, PromoPurchase purchase);
        void OnRequestRewards(String placement, List<PromoReward> rewards);
    }
}
