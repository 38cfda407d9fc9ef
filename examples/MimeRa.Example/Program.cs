/*
 * Drives the ad plug-in without the engine. Main sets up the plug-in with a listener that prints
 * each callback and builds a small scene with two banner placements. It then calls the engine's
 * lifecycle messages by reflection, on the banners and on the plug-in's own component, in the
 * engine's order. Standard input then feeds native events one line at a time, with a banner Update
 * after each. When input ends, the quit, disable and destroy messages close the run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace MimeRa.Example
{
    /// <summary>
    /// Prints each callback the plug-in makes.
    /// </summary>
    class PrintingListener : IPromoListener
    {
        public void OnCacheInterstitialAd(String placement) { Console.WriteLine("OnCacheInterstitialAd({0})", placement); }
        public void OnFailToCacheInterstitialAd(String placement, String errorMessage) { Console.WriteLine("OnFailToCacheInterstitialAd({0}, {1})", placement, errorMessage); }
        public void OnOpenInterstitialAd(String placement) { Console.WriteLine("OnOpenInterstitialAd({0})", placement); }
        public void OnFailToOpenInterstitialAd(String placement, String errorMessage) { Console.WriteLine("OnFailToOpenInterstitialAd({0}, {1})", placement, errorMessage); }
        public void OnCloseInterstitialAd(String placement) { Console.WriteLine("OnCloseInterstitialAd({0})", placement); }
        public void OnOpenBannerAd(String placement) { Console.WriteLine("OnOpenBannerAd({0})", placement); }
        public void OnFailToOpenBannerAd(String placement, String errorMessage) { Console.WriteLine("OnFailToOpenBannerAd({0}, {1})", placement, errorMessage); }
        public void OnRequestPurchase(String placement, PromoPurchase purchase) { Console.WriteLine("OnRequestPurchase({0}, {1})", placement, purchase.GetDescription()); }
        public void OnRequestRewards(String placement, List<PromoReward> rewards) { Console.WriteLine("OnRequestRewards({0}, {1})", placement, String.Join(", ", rewards.ConvertAll(r => r.GetDescription()))); }
    }

    /// <summary>
    /// Plays the host game on the Android player, and the engine around it: lifecycle messages
    /// are called by name, and each line of standard input is a native event query string handed
    /// to HandleNativeEvent on the "MimeRa" object. The native stand-in prints each call it gets.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // Set before Promo.Init so that every plug-in call below already sees the Android
            // player.
            Application.platform = RuntimePlatform.Android;

            Promo.Init("example-access-token", new PrintingListener());
            Promo.CacheInterstitialAds("start", "stage");
            if (Promo.HasCachedInterstitialAd("start"))
            {
                Promo.OpenInterstitialAd("start");
            }
            Promo.SetUserStatus("level", 3L);
            Promo.SetConversionStep(1);

            // The scene: a main camera, a sprite with a banner, a canvas with an image and a banner.
            GameObject cameraObject = new GameObject();
            Camera camera = cameraObject.AddComponent(typeof(Camera)) as Camera;
            // A 1280 by 720 orthographic view with the default size 5 shows 10 world units of
            // height, 72 pixels each. The camera sits at z -10, so the scene at z 0 is in front of
            // it.
            camera.pixelRect = new Rect(0, 0, 1280, 720);
            camera.orthographic = true;
            cameraObject.GetComponent<Transform>().position = new Vector3(0, 0, -10);
            Camera.main = camera;

            GameObject spriteObject = new GameObject();
            SpriteRenderer spriteRenderer = spriteObject.AddComponent(typeof(SpriteRenderer)) as SpriteRenderer;
            // At this camera, 4 by 1 world units is 288 by 72 pixels, and centred at y 3 the
            // sprite lands at screen (640, 576).
            spriteRenderer.sprite = new Sprite { bounds = new Bounds { size = new Vector3(4, 1, 0) } };
            spriteObject.GetComponent<Transform>().position = new Vector3(0, 3, 0);
            PromoBanner spriteBanner = spriteObject.AddComponent(typeof(PromoBanner)) as PromoBanner;
            spriteBanner._placement = "stage_banner";

            GameObject canvasObject = new GameObject();
            canvasObject.AddComponent(typeof(Canvas));
            GameObject imageObject = new GameObject();
            RectTransform imageTransform = imageObject.AddComponent(typeof(RectTransform)) as RectTransform;
            // With pivot (0.5, 0) at (640, 0) on a canvas with no camera, the 320 by 50 image
            // spans x 480 to 800 along the bottom of the screen.
            imageTransform.rect = new Rect(0, 0, 320, 50);
            imageTransform.pivot = new Vector2(0.5f, 0);
            imageTransform.position = new Vector3(640, 0, 0);
            imageTransform.parent = canvasObject.GetComponent<Transform>();
            imageObject.AddComponent(typeof(Image));
            PromoBanner imageBanner = imageObject.AddComponent(typeof(PromoBanner)) as PromoBanner;
            imageBanner._placement = "menu_banner";

            PromoBanner[] banners = { spriteBanner, imageBanner };
            // The container is private and static, so it is read by reflection with a null target.
            GameObject container = (GameObject)typeof(Promo).GetField("_container", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Promo mimeRa = container.name == "MimeRa" ? container.GetComponent<Promo>() : null;

            foreach (PromoBanner banner in banners) Send(banner, "OnEnable");
            foreach (PromoBanner banner in banners) Send(banner, "Start");
            // Moved between Start and the first Update, so Update sees the sprite at screen y 504
            // instead of 576.
            spriteObject.GetComponent<Transform>().position = new Vector3(0, 2, 0);
            foreach (PromoBanner banner in banners) Send(banner, "Update");
            Send(spriteBanner, "OnDisable");
            Send(spriteBanner, "OnEnable");
            // A pause then a resume, as when the app goes to the background and comes back.
            Send(mimeRa, "OnApplicationPause", true);
            Send(mimeRa, "OnApplicationPause", false);

            String line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    Send(mimeRa, "HandleNativeEvent", line);
                }
                catch (Exception e)
                {
                    // The engine logs an exception thrown by a message and goes on.
                    Console.WriteLine("{0}: {1}", e.GetType().Name, e.Message);
                }
                // Runs after every line, including one whose event threw, so frames keep updating
                // as in the engine.
                foreach (PromoBanner banner in banners) Send(banner, "Update");
            }

            Send(mimeRa, "OnApplicationQuit");
            foreach (PromoBanner banner in banners) Send(banner, "OnDisable");
            foreach (PromoBanner banner in banners) Send(banner, "OnDestroy");
        }

        /// <summary>
        /// Calls a message by name, public or not, as the engine does.
        /// </summary>
        static void Send(object behaviour, String method, params object[] args)
        {
            // DoNotWrapExceptions lets a message's own exception reach the caller instead of a
            // TargetInvocationException, so Main prints its real type. A name with several
            // overloads makes GetMethod throw.
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
