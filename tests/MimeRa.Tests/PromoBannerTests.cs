/*
 * Drives PromoBanner through engine messages and checks the exact native calls it leaves in
 * AndroidJavaClass.Calls. Each test builds a main camera and a banner on a sprite or on a UI image
 * under a canvas, sends messages through Engine.Send and compares the recorded calls. Frames go
 * out as left, top, width and height in whole pixels, with top measured down from the top of the
 * 256-pixel-high view.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace MimeRa.Tests
{
    /// <summary>
    /// The camera shows 512 x 256 pixels; orthographic, one world unit is 32 pixels.
    /// </summary>
    public class PromoBannerTests
    {
        public PromoBannerTests()
        {
            // xUnit makes a new instance for each test, so this runs before every one; the call
            // list and platform are static and would otherwise carry over.
            AndroidJavaClass.Calls.Clear();
            Application.platform = RuntimePlatform.Android;
        }

        /// <summary>
        /// Orthographic size 4 is half the view height, so 8 units fill 256 pixels and one unit is
        /// 32 pixels.
        /// </summary>
        private static Camera MainCamera(bool orthographic)
        {
            GameObject cameraObject = new GameObject();
            Camera camera = cameraObject.AddComponent(typeof(Camera)) as Camera;
            camera.pixelRect = new Rect(0, 0, 512, 256);
            camera.orthographic = orthographic;
            camera.orthographicSize = 4;
            camera.fieldOfView = 90;
            cameraObject.GetComponent<Transform>().position = new Vector3(0, 0, -8);
            Camera.main = camera;
            return camera;
        }

        /// <summary>
        /// A 2 x 1 sprite centred at (2, 1).
        /// </summary>
        private static PromoBanner SpriteBanner()
        {
            GameObject spriteObject = new GameObject();
            SpriteRenderer spriteRenderer = spriteObject.AddComponent(typeof(SpriteRenderer)) as SpriteRenderer;
            spriteRenderer.sprite = new Sprite { bounds = new Bounds { size = new Vector3(2, 1, 0) } };
            spriteObject.GetComponent<Transform>().position = new Vector3(2, 1, 0);
            PromoBanner banner = spriteObject.AddComponent(typeof(PromoBanner)) as PromoBanner;
            banner._placement = "stage";
            return banner;
        }

        private static PromoBanner ImageBanner(Canvas canvas, Rect rect, Vector3 position, Vector3 lossyScale)
        {
            GameObject imageObject = new GameObject();
            // In the GameObject stub a RectTransform replaces the plain Transform, so
            // GetComponent<Transform> on this object returns the rect transform.
            RectTransform imageTransform = imageObject.AddComponent(typeof(RectTransform)) as RectTransform;
            imageTransform.rect = rect;
            imageTransform.pivot = new Vector2(0.5f, 0.5f);
            imageTransform.position = position;
            imageTransform.lossyScale = lossyScale;
            imageTransform.parent = canvas.GetComponent<Transform>();
            imageObject.AddComponent(typeof(Image));
            PromoBanner banner = imageObject.AddComponent(typeof(PromoBanner)) as PromoBanner;
            banner._placement = "menu";
            return banner;
        }

        [Fact]
        public void ASpriteBannerOpensMovesShowsHidesAndCloses()
        {
            MainCamera(true);
            PromoBanner banner = SpriteBanner();

            Engine.Send(banner, "OnEnable");
            Engine.Send(banner, "Start");
            // The banner id is made by the plug-in, so it is read from the third value of the open
            // call, and every later call must carry the same id.
            object id = AndroidJavaClass.Calls[0][2];
            banner.GetComponent<Transform>().position = new Vector3(3, 1, 0);
            Engine.Send(banner, "Update");
            Engine.Send(banner, "OnDisable");
            Engine.Send(banner, "OnEnable");
            Engine.Send(banner, "OnDestroy");

            // Centre (2, 1) lies 64 and 32 pixels from the view centre (256, 128), giving (320,
            // 160); the 64 x 32 frame then has left 288 and top 256 - 176 = 80. Moving to x 3 adds
            // 32 pixels, so left becomes 320.
            Assert.Equal(new[]
            {
                new object[] { "openBannerAd", "stage", id, 288, 80, 64, 32 },
                new object[] { "moveBannerAd", id, 320, 80, 64, 32 },
                new object[] { "setBannerAdVisibility", id, false },
                new object[] { "setBannerAdVisibility", id, true },
                new object[] { "closeBannerAd", id }
            }, AndroidJavaClass.Calls);
        }

        [Fact]
        public void TheBannerMovesOnlyWhenTheFrameShiftsByMoreThanOnePixel()
        {
            MainCamera(true);
            PromoBanner banner = SpriteBanner();
            Engine.Send(banner, "Start");
            object id = AndroidJavaClass.Calls[0][2];

            // A shift of 1/32 unit moves left to 289, one pixel from the 288 last sent, and the
            // test expects no call; 290 is two pixels away and is sent.
            banner.GetComponent<Transform>().position = new Vector3(2 + 1 / 32f, 1, 0);
            Engine.Send(banner, "Update");
            banner.GetComponent<Transform>().position = new Vector3(2 + 2 / 32f, 1, 0);
            Engine.Send(banner, "Update");

            Assert.Equal(new[] { new object[] { "moveBannerAd", id, 290, 80, 64, 32 } }, AndroidJavaClass.Calls.GetRange(1, AndroidJavaClass.Calls.Count - 1));
        }

        [Fact]
        public void ASpriteUnderAPerspectiveCameraShrinksWithDistance()
        {
            MainCamera(false);
            PromoBanner banner = SpriteBanner();

            Engine.Send(banner, "Start");

            // At 8 units from a 90 degree camera the view is 16 units high, so one unit is 16
            // pixels: centre (288, 144), size 32 x 16, left 272, top 256 - 152 = 104.
            Assert.Equal(new object[] { "openBannerAd", "stage", AndroidJavaClass.Calls[0][2], 272, 104, 32, 16 }, AndroidJavaClass.Calls[0]);
        }

        [Fact]
        public void AnImageBannerUnderAnOverlayCanvasOpensAtTheImageFrame()
        {
            MainCamera(true);
            Canvas canvas = new GameObject().AddComponent(typeof(Canvas)) as Canvas;
            canvas.renderMode = RenderMode.ScreenSpaceOverlay;
            PromoBanner banner = ImageBanner(canvas, new Rect(0, 0, 100, 50), new Vector3(300, 200, 0), new Vector3(1, 1, 1));

            Engine.Send(banner, "Start");

            // Under an overlay canvas the position is already in pixels: a 100 x 50 rect centred
            // at (300, 200) has left 250 and top 256 - 225 = 31.
            Assert.Equal(new object[] { "openBannerAd", "menu", AndroidJavaClass.Calls[0][2], 250, 31, 100, 50 }, AndroidJavaClass.Calls[0]);
        }

        [Fact]
        public void AnImageBannerUnderACameraCanvasUsesTheCanvasCamera()
        {
            Camera camera = MainCamera(true);
            // With Camera.main cleared, a correct frame can only come from the canvas camera.
            Camera.main = null;
            Canvas canvas = new GameObject().AddComponent(typeof(Canvas)) as Canvas;
            canvas.renderMode = RenderMode.ScreenSpaceCamera;
            canvas.worldCamera = camera;
            // A scale of 1/32 makes the 64 x 32 rect two units by one at (2, 1), so it gets the
            // same frame as the sprite banner.
            PromoBanner banner = ImageBanner(canvas, new Rect(0, 0, 64, 32), new Vector3(2, 1, 0), new Vector3(1 / 32f, 1 / 32f, 1));

            Engine.Send(banner, "Start");

            Assert.Equal(new object[] { "openBannerAd", "menu", AndroidJavaClass.Calls[0][2], 288, 80, 64, 32 }, AndroidJavaClass.Calls[0]);
        }
    }
}
