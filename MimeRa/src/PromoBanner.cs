/*
 * Places a native banner over a Unity object that serves as a layout guide. On Start it detects a
 * SpriteRenderer or UI Image on the object. It converts the object's on-screen rectangle to pixels
 * with a top-left origin, then opens a banner there under a fresh GUID. Update recomputes the
 * rectangle each frame and moves the banner when it shifts. OnEnable and OnDisable show or hide
 * the banner, and OnDestroy closes it. All native calls go through Promo's shared Android binder
 * and are skipped on other platforms.
 */
using System;
using UnityEngine;

namespace MimeRa
{
    public class PromoBanner : MonoBehaviour
    {
        /// <summary>
        /// Public so it can be set in the Inspector. Start opens the banner with this placement,
        /// and Open overwrites it.
        /// </summary>
        public String _placement;

        private enum GuideType { Sprite, Image, None }

        /// <summary>
        /// None means no guide component was found; Start then opens nothing and Update does no
        /// work.
        /// </summary>
        private GuideType _guideType;
        private String _bannerAdId;
        /// <summary>
        /// Last frame sent to native code, as (x, y, width, height) in pixels; Update compares new
        /// frames against it.
        /// </summary>
        private Vector4 _frame;
        /// <summary>
        /// Makes Open one-shot, so later calls are ignored and a component holds at most one banner
        /// id.
        /// </summary>
        private bool _opened;

        void Start()
        {
            //check guide type
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The SpriteRenderer is checked first, so it wins if both components are present.
                _guideType = GuideType.Sprite;
            }
            else if (gameObject.GetComponent("UnityEngine.UI.Image") != null)
            {
                // The Image is looked up by its type name string rather than by a compile-time
                // type.
                _guideType = GuideType.Image;
            }
            else
            {
                _guideType = GuideType.None;
            }


            if (_guideType != GuideType.None)
            {
                _frame = calcurateFrame();

                this.Open(_placement, (int)_frame.x, (int)_frame.y, (int)_frame.z, (int)_frame.w);
            }
        }

        /// <summary>
        /// Unity runs OnEnable before Start, so the first enable finds no banner id and sends
        /// nothing. Later re-enables show the banner again.
        /// </summary>
        void OnEnable()
        {
            if (_bannerAdId != null)
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    Promo.GetAndroidBinder().CallStatic("setBannerAdVisibility", _bannerAdId, true);
                }
            }
        }

        void OnDisable()
        {
            if (_bannerAdId != null)
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    Promo.GetAndroidBinder().CallStatic("setBannerAdVisibility", _bannerAdId, false);
                }
            }
        }

        void Update()
        {
            if (_guideType != GuideType.None)
            {
                Vector4 frame = calcurateFrame();

                float diff = Vector4.SqrMagnitude(_frame - frame);

                // The squared distance over all four components must exceed 1. A 1-pixel shift in
                // one component gives exactly 1 and is ignored, while a 2-pixel shift gives 4 and
                // moves the banner. Values are truncated to ints when sent.
                if (diff > 1.0f)
                {
                    _frame = frame;

                    this.Move((int)_frame.x, (int)_frame.y, (int)_frame.z, (int)_frame.w);
                }
            }
        }

        /// <summary>
        /// Releases the native banner together with its guide object.
        /// </summary>
        void OnDestroy()
        {
            this.Close();
        }

        private Vector4 calcurateFrame()
        {
            Vector4 frame = Vector4.zero;

            if (_guideType == GuideType.Sprite)
            {
                frame = calcurateFrameOfSprite();
            }
            else if (_guideType == GuideType.Image)
            {
                frame = calcurateFrameOfImage();
            }

            return frame;
        }

        /// <summary>
        /// Treats the transform position as the sprite's centre, so the lower-left corner is
        /// position minus half the scaled size. This matches the sprite only when its pivot is
        /// centred.
        /// </summary>
        private Vector4 calcurateFrameOfSprite()
        {
            Camera cameraObj = Camera.main;
            Vector3 cameraPosition = cameraObj.GetComponent<Transform>().position;
            // Pixel size of the camera view, used both to scale the size and to flip y.
            Vector2 size = new Vector2(cameraObj.pixelRect.width, cameraObj.pixelRect.height);

            Sprite spriteObj = this.gameObject.GetComponent<SpriteRenderer>().sprite;
            Transform spriteTransform = this.gameObject.GetComponent<Transform>();

            Matrix4x4 projMatrix = cameraObj.projectionMatrix;

            //calcurate: world space size of sprite
            Vector3 worldSpriteSize = spriteObj.bounds.size;
            worldSpriteSize.x = worldSpriteSize.x * spriteTransform.lossyScale.x;
            worldSpriteSize.y = worldSpriteSize.y * spriteTransform.lossyScale.y;

            //calcurate: world space position of sprite for left-bottom corner
            Vector3 worldSpritePosition = spriteTransform.position;
            worldSpritePosition = worldSpritePosition - new Vector3(worldSpriteSize.x / 2, worldSpriteSize.y / 2, 0);

            //calcurate: screen position of left-bottom corner
            Vector3 windowPoint = cameraObj.WorldToScreenPoint(worldSpritePosition);

            //calcurate: screen size of sprite
            Vector2 windowSize = new Vector2(
                    (float)(projMatrix[0, 0] * size.x * 0.5 * worldSpriteSize.x),
                    (float)(projMatrix[1, 1] * size.y * 0.5 * worldSpriteSize.y)
            );
            // Screen size comes from the projection matrix. For an orthographic camera m00 is
            // 1/(orthographicSize*aspect); with size 5 on a 1080x1920 view (aspect 0.5625), a
            // sprite 2 units wide becomes 0.356*1080*0.5*2 ≈ 384 px. A perspective camera
            // additionally divides by the world-z distance from the camera.
            if (!cameraObj.orthographic)
            {
                float distZ = spriteTransform.position.z - cameraPosition.z;
                windowSize *= 1 / distZ;
            }

            // Screen points measure y up from the bottom. Subtracting the point and the banner
            // height from the view height gives the top edge measured from the top.
            Vector2 resultFramePosition = new Vector2(windowPoint.x, size.y - windowPoint.y - windowSize.y);
            return new Vector4(resultFramePosition.x, resultFramePosition.y, windowSize.x, windowSize.y);
        }

        /// <summary>
        /// Reads rect and pivot by reflection on the transform's runtime type, so the guide's
        /// transform must be a RectTransform.
        /// </summary>
        private Vector4 calcurateFrameOfImage()
        {
            Canvas parentCanvas = this.GetComponentInParent<Canvas>();
            // A canvas without a world camera falls back to the main camera. Whichever camera is
            // chosen supplies the height used to flip y.
            Camera camera = parentCanvas.worldCamera ?? Camera.main;
            Vector2 canvasSize = new Vector2(camera.pixelRect.width, camera.pixelRect.height);

            Transform imageRectTransform = this.gameObject.GetComponent<Transform>();

            //calcurate: UI image size
            object imageRect = imageRectTransform.GetType().GetProperty ("rect").GetValue(imageRectTransform, null);
            float imageWidth = (float)imageRect.GetType().GetProperty("width").GetValue(imageRect, null);
            float imageHeight =  (float)imageRect.GetType().GetProperty("height").GetValue(imageRect, null);

            //calcurate: UI image pivot
            Vector2 imagePivot = (Vector2)imageRectTransform.GetType().GetProperty ("pivot").GetValue(imageRectTransform, null);

            //calcurate: world position of left-top, right-bottom
            Vector3 worldLeftTopImagePosition = imageRectTransform.position;
            // The transform position is the pivot point. TransformPoint of (width, height) from
            // there gives the opposite corner as if the pivot were at the bottom-left.
            Vector3 worldRightBottomImagePosition = imageRectTransform.TransformPoint(new Vector2(imageWidth, imageHeight));

            //calcurate: translation value with effect of pivot
            Vector3 pivotShift = new Vector3(
                (worldLeftTopImagePosition.x - worldRightBottomImagePosition.x) * imagePivot.x,
                (worldLeftTopImagePosition.y - worldRightBottomImagePosition.y) * imagePivot.y,
                0
            );

            //translate
            worldLeftTopImagePosition += pivotShift;
            // Shifting both points by (position - corner) * pivot moves them to the real corners.
            // With pivot (0.5, 0.5) and a 100x40 rect, they go from pivot and pivot+(100,40) to
            // pivot-(50,20) and pivot+(50,20) in local units.
            worldRightBottomImagePosition += pivotShift;

            //calcurate: screen positions of left-top, right-bottom
            Vector3 windowPointOfLeftTopImagePosition;
            Vector3 windowPointOfRightBottomImagePosition;
            // Overlay canvases already have world coordinates in screen pixels, so no camera is
            // passed. Other render modes project through the chosen camera.
            if (parentCanvas.renderMode == RenderMode.ScreenSpaceOverlay) {
                windowPointOfLeftTopImagePosition = RectTransformUtility.WorldToScreenPoint(null, worldLeftTopImagePosition);
                windowPointOfRightBottomImagePosition = RectTransformUtility.WorldToScreenPoint(null, worldRightBottomImagePosition);
            } else {
                windowPointOfLeftTopImagePosition = camera.WorldToScreenPoint(worldLeftTopImagePosition);
                windowPointOfRightBottomImagePosition = camera.WorldToScreenPoint(worldRightBottomImagePosition);
            }

            //calcurate: window size
            Vector3 windowSize = windowPointOfRightBottomImagePosition - windowPointOfLeftTopImagePosition;

            // Same flip as the sprite path: y becomes the distance from the top of the screen to
            // the rectangle's top edge.
            Vector2 resultFramePosition = new Vector2 (
                windowPointOfLeftTopImagePosition.x, 
                canvasSize.y - windowPointOfLeftTopImagePosition.y - windowSize.y
            );
            Vector4 resultRect = new Vector4(resultFramePosition.x, resultFramePosition.y, windowSize.x, windowSize.y);

            return resultRect;
        }

        /// <summary>
        /// Can also be called directly with explicit pixel coordinates. The new GUID becomes the id
        /// that Move, Close and the visibility calls refer to.
        /// </summary>
        public void Open(String placement, int x, int y, int width, int height)
        {
            if (!_opened)
            {
                _placement = placement;
                _bannerAdId = Guid.NewGuid().ToString();
                _opened = true;

                if (Application.platform == RuntimePlatform.Android)
                {
                    Promo.GetAndroidBinder().CallStatic("openBannerAd", placement, _bannerAdId, x, y, width, height);
                }
            }
        }

        /// <summary>
        /// Sends the given frame for the current banner id; Update calls it only when the guide has
        /// moved.
        /// </summary>
        public void Move(int x, int y, int width, int height)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                Promo.GetAndroidBinder().CallStatic("moveBannerAd", _bannerAdId, x, y, width, height);
            }
        }

        private void Close()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                Promo.GetAndroidBinder().CallStatic("closeBannerAd", _bannerAdId);
            }
        }
    }
}
