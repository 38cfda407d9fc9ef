/*
 * Static facade over a native Android binder class. Each public call forwards its arguments by
 * method name through one cached AndroidJavaClass, and does nothing, or returns false, on other
 * platforms. A single persistent Promo component on a GameObject named "MimeRa" holds the listener
 * set by Init. It also stops and restarts the native session around app pause, resume and quit.
 * Native events arrive as query strings in HandleNativeEvent and are turned into IPromoListener
 * callbacks. Init stores the listener and opens the native session, so events handled before Init
 * find no listener and are dropped.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MimeRa
{
    public class Promo : MonoBehaviour
    {
        /// <summary>
        /// Passed to the native init call alongside the user id or access token.
        /// </summary>
        public static readonly String UNITY_SDK_VERSION = "0.8.3";
        public static readonly long GUEST_USER_ID = 0L;

        /// <summary>
        /// Lazily created singleton; the component it points to survives scene loads.
        /// </summary>
        private static Promo _instance;
        private static GameObject _container;
        /// <summary>
        /// Cached after first use so every call reuses one AndroidJavaClass handle. Every caller in
        /// this code checks for Android before reaching it.
        /// </summary>
        private static AndroidJavaClass _androidBinder;

        /// <summary>
        /// Assigned only through Init. While it is null, HandleNativeEvent ignores every event.
        /// </summary>
        private IPromoListener _listener = null;

        internal static Promo GetInstance()
        {
            // Unity's bool conversion is false for a destroyed object as well as for null, so a
            // destroyed instance is replaced by a new container and component.
            if (!_instance)
            {
                _container = new GameObject();
                _container.name = "MimeRa";
                // Keeps the component alive across scene loads, so the listener and the pause and
                // quit hooks persist.
                DontDestroyOnLoad(_container);
                _instance = _container.AddComponent(typeof(Promo)) as Promo;
            }

            return _instance;
        }

        internal static AndroidJavaClass GetAndroidBinder()
        {
            if (_androidBinder == null)
            {
                _androidBinder = new AndroidJavaClass("com.obnenix.game.promo.binder.UnityBinder");
            }

            return _androidBinder;
        }

        internal IPromoListener GetListener()
        {
            return _listener;
        }

        /// <summary>
        /// Same flow as the access-token overload, but the native init receives the numeric user id
        /// instead.
        /// </summary>
        [Obsolete]
        public static void Init(long userId, IPromoListener listener)
        {
            // The listener is stored before any native call, and also on platforms where no native
            // call follows.
            GetInstance()._listener = listener;

            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("init", userId, UNITY_SDK_VERSION);
                // Init opens the first session itself; OnApplicationPause then stops and restarts
                // it around pauses.
                StartSession();
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }

        public static void Init(String accessToken, IPromoListener listener)
        {
            GetInstance()._listener = listener;

            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("init", accessToken, UNITY_SDK_VERSION);
                StartSession();
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }

        private static void StartSession()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("startSession");
            }
        }

        private static void StopSession()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("stopSession");
            }
        }

        /// <summary>
        /// Forwards each placement in order. An empty array sends nothing, and a null array throws
        /// in foreach.
        /// </summary>
        public static void CacheInterstitialAds(params String[] placements)
        {
            foreach (String placement in placements)
            {
                CacheInterstitialAd(placement);
            }
        }

        public static void CacheInterstitialAd(String placement)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("cacheInterstitialAd", placement);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }


        public static void OpenInterstitialAd(String placement)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("openInterstitialAd", placement);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }

        /// <summary>
        /// Returns false on every non-Android platform.
        /// </summary>
        public static bool HasCachedInterstitialAd(String placement)
        {
            Boolean hasCachedInterstitialAd = false;

            if (Application.platform == RuntimePlatform.Android)
            {
                hasCachedInterstitialAd = GetAndroidBinder().CallStatic<Boolean>("hasCachedInterstitialAd", placement);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }

            return hasCachedInterstitialAd;
        }

        /// <summary>
        /// All three overloads use the same native method name, so the native overload is chosen by
        /// the value's type: String, long or double.
        /// </summary>
        public static void SetUserStatus(String key, String value)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("setUserStatus", key, value);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }

        public static void SetUserStatus(String key, long value)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("setUserStatus", key, value);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }

        public static void SetUserStatus(String key, double value)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("setUserStatus", key, value);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }

        public static void SetConversionStep(int conversionStep)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                GetAndroidBinder().CallStatic("setConversionStep", conversionStep);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
            }
        }

        /// <summary>
        /// Parses a string such as "event=onCacheInterstitialAd&amp;placement=main" and calls the
        /// matching listener method. "event" and "placement" must be present, or the dictionary
        /// indexer throws KeyNotFoundException. An unknown event name, or a null listener, is
        /// silently ignored.
        /// </summary>
        public void HandleNativeEvent(String queryString)
        {
            Dictionary<String, String> dict = CreateDictionary(queryString);

            String @event = dict["event"];
            String placement = dict["placement"];

            if (@event.Equals("onCacheInterstitialAd") && GetListener() != null)
            {
                GetListener().OnCacheInterstitialAd(placement);
            }
            else if (@event.Equals("onFailToCacheInterstitialAd") && GetListener() != null)
            {
                // Failure events must also carry errorMessage, or this lookup throws.
                String errorMessage = dict["errorMessage"];
                GetListener().OnFailToCacheInterstitialAd(placement, errorMessage);
            }
            else if (@event.Equals("onOpenInterstitialAd") && GetListener() != null)
            {
                GetListener().OnOpenInterstitialAd(placement);
            }
            else if (@event.Equals("onFailToOpenInterstitialAd") && GetListener() != null)
            {
                String errorMessage = dict["errorMessage"];
                GetListener().OnFailToOpenInterstitialAd(placement, errorMessage);
            }
            else if (@event.Equals("onCloseInterstitialAd") && GetListener() != null)
            {
                GetListener().OnCloseInterstitialAd(placement);
            }
            else if (@event.Equals("onOpenBannerAd") && GetListener() != null)
            {
                GetListener().OnOpenBannerAd(placement);
            }
            else if (@event.Equals("onFailToOpenBannerAd") && GetListener() != null)
            {
                String errorMessage = dict["errorMessage"];
                GetListener().OnFailToOpenBannerAd(placement, errorMessage);
            }
            else if (@event.Equals("onRequestPurchase") && GetListener() != null)
            {
                String promotionId = dict["promotionId"];
                String name = dict["name"];
                String productId = dict["productId"];
                // int.Parse throws FormatException if quantity is not a plain integer.
                int quantity = int.Parse(dict["quantity"]);

                PromoPurchase p = new PromoPurchase(promotionId, name, productId, quantity);
                GetListener().OnRequestPurchase(placement, p);
            }
            else if (@event.Equals("onRequestRewards") && GetListener() != null)
            {
                // Rewards arrive flattened with an index suffix. With count=2, the keys
                // promotionId0, name0, quantity0, promotionId1, name1 and quantity1 are all
                // required. count=0 yields an empty list.
                int count = int.Parse(dict["count"]);

                List<PromoReward> rewards = new List<PromoReward>();

                for (int i = 0; i < count; ++i)
                {
                    String promotionId = dict["promotionId" + i];
                    String name = dict["name" + i];
                    int quantity = int.Parse(dict["quantity" + i]);

                    PromoReward r = new PromoReward(promotionId, name, quantity);
                    rewards.Add(r);
                }

                GetListener().OnRequestRewards(placement, rewards);
            }
        }

        /// <summary>
        /// Stops the session while the app is paused and starts a new one on resume, on Android
        /// only.
        /// </summary>
        void OnApplicationPause(bool paused)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                if (paused)
                {
                    StopSession();
                }
                else
                {
                    StartSession();
                }
            }
        }

        void OnApplicationQuit()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                StopSession();
            }
        }

        public static void Log(String message)
        {
            print(String.Format("[MimeRa Unity] {0}", message));
        }

        /// <summary>
        /// Splits on '&amp;' into pairs, then each pair on '='. Values are not URL-decoded, and a
        /// repeated key keeps its last value. For example,
        /// "event=x&amp;placement=a=b&amp;flag&amp;event=y" gives event=y and placement=a, with
        /// "flag" dropped. An empty string yields an empty dictionary.
        /// </summary>
        private static Dictionary<String, String> CreateDictionary(String queryString)
        {
            Dictionary<String, String> dict = new Dictionary<String, String>();

            // "&"[0] is simply the character '&'.
            String[] pairs = queryString.Split(new char[] { "&"[0] });
            foreach (String pair in pairs)
            {
                String[] keyAndVaue = pair.Split(new char[] { "="[0] });

                // Split always returns at least one element, so key is never null. The value check
                // is what drops pairs that have no '='.
                String key = (keyAndVaue.Length > 0) ? keyAndVaue[0] : null;
                String value = (keyAndVaue.Length > 1) ? keyAndVaue[1] : null;

                if (key != null && value != null)
                {
                    dict[key] = value;
                }
            }

            return dict;
        }
    }
}
