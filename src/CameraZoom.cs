/*
 * Pinch-to-zoom and one-finger panning for an orthographic camera, kept inside a BoxCollider2D on
 * the background that Start sizes to the camera's first view. Update runs only while
 * Variables.startGame is set. It pans first, then reads two-finger pinches, then clears the
 * per-gesture flags when the first touch ends. Zooming and panning use the same clamp, which keeps
 * the camera's visible half-extents inside the collider bounds. Both report their state through
 * the static Variables flags isZooming, isMovingZoomedImage and isZoomedIn. StartZoomingOut eases
 * the camera back to the widest size over half a second and then runs a callback.
 */
using System.Collections;
using UnityEngine;

public class CameraZoom : MonoBehaviour {

    /// <summary>
    /// Orthographic sizes are half the visible height in world units, so the smaller value is the
    /// closest zoom; any size below maxCameraSize counts as zoomed in and allows panning.
    /// </summary>
    private const float minCameraSize = 2.5f;
    private const float maxCameraSize = 5.1f;
    /// <summary>
    /// Zoom speed in units of orthographic size per second; at 60 frames per second one pinch frame
    /// changes the size by about 0.067, so the full 2.6 range takes roughly 0.65 seconds of
    /// pinching whatever the pinch speed.
    /// </summary>
    private const float zoomFactor = 4f;
    /// <summary>
    /// Used when Screen.dpi reports 0.
    /// </summary>
    private const float defaultDPI = 72f;
    /// <summary>
    /// Centimetres per inch, turning dots per inch into dots per centimetre.
    /// </summary>
    private const float dpcmFactor = 2.54f;
    /// <summary>
    /// In centimetres; a touch whose farthest reach stays at or below this is treated as a tap and
    /// does not pan.
    /// </summary>
    private const float minSwipeLength = 0.25f;

    /// <summary>
    /// Must carry a BoxCollider2D, whose bounds are the area the camera may show.
    /// </summary>
    public GameObject background;

    private Camera linkedCamera;
    private BoxCollider2D boxCollider;
    private bool isMousePressed;
    private bool isMidPointCalculated;
    private Vector3 origin,
                    difference;
    /// <summary>
    /// Static, so the last zoom centre is shared by every CameraZoom instance; ZoomFromPosition
    /// compares against it to decide whether to re-centre.
    /// </summary>
    private static Vector3 prevPosition = Vector3.zero;
    /// <summary>
    /// Pinch state: the finger separation this frame and last frame, and the gesture's centre in
    /// world space, which is fixed once per pinch.
    /// </summary>
    private Vector2 prevDist = HelperClass.vec2_zero,
                    curDist = HelperClass.vec2_zero,
                    midPoint = HelperClass.vec2_zero;          // Where is the middle point between first and second finger press
    private float dpcm,
                totalTime = 0.5f,               // Total time in which the zoom out will happen
                swipeCm, dpi;
    private Vector2 firstPressPos, secondPressPos, currentSwipe;
    /// <summary>
    /// Farthest distance in centimetres the finger has moved from where it went down in the current
    /// touch; reset on TouchPhase.Began.
    /// </summary>
    private float maxSwipeLenghtInThisSwipe;
    /// <summary>
    /// Once true it stays true until the touch ends, so a pan continues even if the finger drifts
    /// back near its start.
    /// </summary>
    private bool wasSwipe;
    /// <summary>
    /// Seconds spent in the current ZoomOut; set back to 0 when it finishes.
    /// </summary>
    private float elapsedTime;

    // Use this for initialization
    private void Start() {
        // Acquire BoxCollider2D and linkedCamera to variables
        boxCollider = background.GetComponent<BoxCollider2D>();
        // The camera is read from this object, so the script must sit on a GameObject that has a
        // Camera.
        linkedCamera = GetComponent<Camera>();

        // Based on background, set the Boxcollider size
        float vertExtent = linkedCamera.orthographicSize * 2;
        // Example: orthographicSize 5 on a 1920x1080 screen gives a collider of 10 by about 17.8,
        // the whole area visible at start.
        float horizExtent = vertExtent * Screen.width / Screen.height;
        boxCollider.size = new Vector2(horizExtent, vertExtent);

        // Get the DPI of device - by default it will be 72 (most devices but it can't be relayed on)
        dpi = (Screen.dpi == 0) ? defaultDPI : Screen.dpi;

        // Synstem won't let us to acquire dots on meter - apsolute variable, thats why we calculate by 
        // casting DPI to Centimmeters
        dpcm = dpi / dpcmFactor;

        // Enable multi touch
        Input.multiTouchEnabled = true;

        // Initialize bools 
        isMousePressed = isMidPointCalculated = false;
    }

    // Update is called once per frame
    private void Update() {

        // This will be turned on only at the start of game !
        if (Variables.startGame) {

            //Pans the camera when it is zoomed in
            PanZoomedCamera();

            // Check for multitouch 
            CheckForMultiTouch();

            // Check if swipe has ended and reset bools
            if (Input.touchCount > 0) {
                // Only the first touch is checked; lifting it ends both the pan swipe and the
                // pinch, so the next pinch computes a fresh centre.
                Touch touch = Input.GetTouch(0);
                if (touch.phase == TouchPhase.Ended) {
                    wasSwipe = isMidPointCalculated = false;
                }
            }
        }
    }

    // Handles panning of the zoomed in camera
    private void PanZoomedCamera() {
        // Swipe tracking runs only with exactly one finger and only while zoomed in; at
        // maxCameraSize the camera cannot pan.
        if (Input.touchCount == 1 && linkedCamera.orthographicSize < maxCameraSize) {
            Touch touch = Input.GetTouch(0);

            // This is done only *once* when it is touched the first time
            if (touch.phase == TouchPhase.Began) {
                // Save the first hit 
                firstPressPos = new Vector2(touch.position.x, touch.position.y);

                // A new touch forgets the previous swipe's length.
                maxSwipeLenghtInThisSwipe = 0f;
            }
            // This will be done all the time that finger touches screen
            if (touch.phase == TouchPhase.Moved) {
                // Save all other hits that are no longer first
                secondPressPos = new Vector2(touch.position.x, touch.position.y);

                // Calculate the length of swipe. This is done by substracting last position from first. So first we create new object of vector
                // 3 that has X and Y coordinates , and then we substract the other two.
                currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);

                // To convert this swipe (that until now was in dots) in centimeters , we have given this statement
                swipeCm = currentSwipe.magnitude / dpcm;

                // Magnitude will be recalculated until we lift the finger. Reason is
                // that we want minimal length that is accepted that we can move camera 
                if (swipeCm > maxSwipeLenghtInThisSwipe) {
                    // Example: at 72 dpi dpcm is about 28.3, so a 20-pixel move is about 0.71 cm
                    // and passes the 0.25 cm threshold.
                    maxSwipeLenghtInThisSwipe = swipeCm;
                }
            }

            // This will be done only once when finger is removed from screen
            if (touch.phase == TouchPhase.Ended && maxSwipeLenghtInThisSwipe <= minSwipeLength) {
                // A touch that ended without passing the threshold leaves wasSwipe false, so it
                // never pans.
                wasSwipe = false;
            }
        }

        // Check if mouse is pressed , reason fot this is to know when done zooming
        // You can't zoom out if mouse is up
        if (Input.GetMouseButtonDown(0)) {
            // Panning is gated on mouse button 0 as well as on touches; on touch devices Unity
            // raises these mouse events for the first touch while touch-to-mouse simulation is on.
            isMousePressed = true;
        } else if (Input.GetMouseButtonUp(0)) {
            isMousePressed = false;
        }

        // If mouse is pressed and only on finger is on screen that means that we are paning
        // and moving around zoomed object
        if (isMousePressed && Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Moved && linkedCamera.orthographicSize < maxCameraSize) {
            // Check for valid swipe. When you swipe that must be a bit longer than tap. so 0.25 cm minimum and every 
            // shorter than that is considered as tap. And then you can pan.
            if (maxSwipeLenghtInThisSwipe > minSwipeLength) {
                // The test uses the longest reach so far, so wasSwipe turns on mid-drag as soon as
                // the finger has gone past 0.25 cm.
                wasSwipe = true;
            }
            // If it was a valid swipe, normal pan happens
            if (wasSwipe) {
                // Check where camera is located, and position of user's touch
                difference = linkedCamera.ScreenToWorldPoint(Input.mousePosition) - transform.position;

                // Set only once that zooming is done
                if (!Variables.isMovingZoomedImage) {
                    Variables.isMovingZoomedImage = true;
                    // origin is the world point under the finger when the pan begins, captured
                    // once while isMovingZoomedImage is still false.
                    origin = linkedCamera.ScreenToWorldPoint(Input.mousePosition);
                }

                // Calculate and move camera to new position aswell as clamping the edges so it doesn't exceeds background itself

                // We are interested in Bounds of the BoxCollider !
                if (Variables.isMovingZoomedImage) {
                    // difference is the finger's world point relative to the camera, so placing
                    // the camera at origin minus difference keeps the world point grabbed at the
                    // start under the finger as it moves.
                    transform.position = origin - difference;

                    // Clamp the bounds, so newly calculated position is inside the background
                    float vertExtent = linkedCamera.orthographicSize;
                    // The camera centre is clamped to the bounds shrunk by the half-extents.
                    // Example: bounds x from -8.9 to 8.9, size 2.5 and a 16:9 screen give a half
                    // width of about 4.44, so x stays within about -4.46 to 4.46.
                    float horizExtent = vertExtent * Screen.width / Screen.height;

                    // Calculate the 3f position of camera in X,Y,Z axis
                    Vector3 linkedCameraPos = transform.position;

                    // Create bounds out of boxcollider
                    Bounds areaBounds = boxCollider.bounds;

                    // Set the transform's position
                    transform.position = new Vector3(Mathf.Clamp(linkedCameraPos.x, areaBounds.min.x + horizExtent, areaBounds.max.x - horizExtent),
                        Mathf.Clamp(linkedCameraPos.y, areaBounds.min.y + vertExtent, areaBounds.max.y - vertExtent), linkedCameraPos.z);
                }
            }
        } else {
            // Reached on every frame that is not a panning move, including frames with no touch,
            // and each time it starts a coroutine that waits for all fingers to lift.
            StartCoroutine(Wait());
        }
    }

    // After zooming is done, turn off bools that are controlling working of the game by zooming and panning
    IEnumerator Wait() {
        // If any finger is touching the image, wait until that stops , and after that turn off bools
        while (Input.touchCount > 0) {
            // Waits one frame at a time while any finger is down, so the flags clear only after
            // the last finger lifts.
            yield return null;
        }

        // Turned off moving and zooming flag as well as Zoomed in flag
        Variables.isMovingZoomedImage = Variables.isZooming = false;
        // Any size other than exactly maxCameraSize counts as zoomed in.
        Variables.isZoomedIn = (linkedCamera.orthographicSize == maxCameraSize) ? false : true;
    }

    // Checks for multi touch update method
    private void CheckForMultiTouch() {
        // When two fingers are pressed, and 
        if (Input.touchCount == 2) {
            // Zooming needs both touches in the Moved phase on the same frame; a frame where
            // either finger is stationary changes nothing.
            if (Input.GetTouch(0).phase == TouchPhase.Moved) {     // If two fingers are touching the screen
                if (Input.GetTouch(1).phase == TouchPhase.Moved) {
                    // Set bool that we are zooming at this moment
                    Variables.isZooming = true;

                    // If mid point is not yet calculated
                    if (!isMidPointCalculated) {
                        // The centre is fixed on the first zoom frame of a gesture and reused
                        // until Update clears isMidPointCalculated when the first touch ends, so
                        // the pinch keeps zooming about the same world point.
                        isMidPointCalculated = true;
                        // Calculate mid position between two fingers
                        midPoint = new Vector2(((Input.GetTouch(0).position.x + Input.GetTouch(1).position.x) / 2.0f),
                                                ((Input.GetTouch(0).position.y + Input.GetTouch(1).position.y) / 2.0f));

                        // Convert given mid point into world position
                        midPoint = linkedCamera.ScreenToWorldPoint(midPoint);
                    }

                    // Calculation of distance between current touches
                    curDist = Input.GetTouch(0).position - Input.GetTouch(1).position;

                    // Calculate distance between prev touches  corresponding to current touches
                    prevDist = (Input.GetTouch(0).position - Input.GetTouch(0).deltaPosition) - (Input.GetTouch(1).position - Input.GetTouch(1).deltaPosition);

                    // Calculate Zoom In or Zoom Out. This value will be negative or positive, and based on that
                    // we are acquiring where the zoom will be !
                    float deltaMagnitude = curDist.magnitude - prevDist.magnitude;

                    // Pinch out or in
                    // IN : positive deltamagnitude => We are reducing the size of camera
                    // OUT : negative deltamagnitude => We are increasing the size of camera
                    if (deltaMagnitude > 0) {
                        // Zoom in
                        if ((linkedCamera.orthographicSize <= maxCameraSize) && (linkedCamera.orthographicSize > minCameraSize)) {
                            // Each frame steps by zoomFactor times the frame time however far the
                            // fingers moved; only the sign of deltaMagnitude matters. Example:
                            // 2.53 minus about 0.067 gives 2.463, clamped to 2.5.
                            float zoom = linkedCamera.orthographicSize - zoomFactor * Time.deltaTime;
                            zoom = (zoom < minCameraSize) ? minCameraSize : zoom;
                            ZoomFromPosition(zoom, midPoint);
                        }
                    } else if (deltaMagnitude < 0) {
                        // Zoom out
                        if ((linkedCamera.orthographicSize >= minCameraSize) && (linkedCamera.orthographicSize < maxCameraSize)) {
                            // Example: 5.05 plus about 0.067 gives 5.117, clamped to 5.1.
                            float zoom = linkedCamera.orthographicSize + zoomFactor * Time.deltaTime;
                            zoom = (zoom > maxCameraSize) ? maxCameraSize : zoom;
                            ZoomFromPosition(zoom, midPoint);
                        }
                    }
                }
            }
        }
    }

    // Zoom from the center of two fingers !
    private void ZoomFromPosition(float zoom, Vector3 fromPosition) {
        /// Move camera to zoom from point and clamp it edges gets to background
        if (!HelperClass.Vector3Equals(fromPosition, prevPosition)) {
            // Runs only when the centre differs from the previous one, in practice on the first
            // zoom frame of a new gesture: the camera jumps to the centre, then backs off one
            // world unit toward where it was.
            Vector3 linkedCameraPos = transform.position;
            transform.position = new Vector3(fromPosition.x, fromPosition.y, linkedCameraPos.z);
            Vector3 difference = Vector3.Normalize(linkedCameraPos - transform.position);
            transform.position += difference;
        }

        // Zoom the camera 
        linkedCamera.orthographicSize = zoom;
        // Stored so that later frames of the same pinch skip the re-centring step.
        prevPosition = fromPosition;

        // Clamp the bounds, so newly calculated position is inside the background
        float vertExtent = linkedCamera.orthographicSize;
        // The clamp uses the new size, so zooming out near an edge pushes the camera inward and
        // the background keeps filling the view.
        float horizExtent = vertExtent * Screen.width / Screen.height;

        // Calculate the 3f position of camera in X,Y,Z axis
        Vector3 linkedCameraPosition = transform.position;

        // Create bounds out of boxcollider
        Bounds areaBounds = boxCollider.bounds;

        // Set the transform's position
        transform.position = new Vector3(Mathf.Clamp(linkedCameraPosition.x, areaBounds.min.x + horizExtent, areaBounds.max.x - horizExtent),
            Mathf.Clamp(linkedCameraPosition.y, areaBounds.min.y + vertExtent, areaBounds.max.y - vertExtent), linkedCameraPosition.z);
    }

    // Starts the coroutines that will Zoom Out the camera, 
    // and in the end it calls the callback method
    public void StartZoomingOut(System.Action callback) {
        // ZoomOut runs over several frames; this call returns at once.
        StartCoroutine(ZoomOut(callback));
    }

    // Executes while Coroutine is active !
    IEnumerator ZoomOut(System.Action callback) {
        // elapsedTime grows by the frame time until it reaches totalTime, 0.5 seconds.
        while (elapsedTime < totalTime) {
            elapsedTime += Time.deltaTime;
            // Lerp starts from the current size each frame, so each step closes a growing fraction
            // of the remaining gap and the zoom eases out, reaching maxCameraSize once the
            // fraction hits 1. Example at 60 frames per second from 2.5: the first step gives
            // about 2.5 + 2.6 × 0.033 ≈ 2.59.
            float zoom = Mathf.Lerp(linkedCamera.orthographicSize, maxCameraSize, elapsedTime / totalTime);

            // Zoom Out
            if (linkedCamera.orthographicSize < maxCameraSize) {
                // Change the camera zoom level
                linkedCamera.orthographicSize = zoom;

                // Clamp the bounds, so newly calculated position is inside the background
                float vertExtent = linkedCamera.orthographicSize;
                float horizExtent = vertExtent * Screen.width / Screen.height;

                // Calculate the 3f position of camera in X,Y,Z axis
                Vector3 linkedCameraPos = transform.position;

                // Create bounds out of boxcollider
                Bounds areaBounds = boxCollider.bounds;

                // Clamps the camera transform, so it doesn't reaches over the background
                transform.position = new Vector3(Mathf.Clamp(linkedCameraPos.x, areaBounds.min.x + horizExtent, areaBounds.max.x - horizExtent),
                    Mathf.Clamp(linkedCameraPos.y, areaBounds.min.y + vertExtent, areaBounds.max.y - vertExtent), linkedCameraPos.z);
            }
            yield return null;
        }

        // Reseting elapsed time 
        elapsedTime = 0f;

        // At the end, calls the callback
        if (callback != null) {
            // The callback runs once, after the zoom-out has finished.
            callback();
        }
    }
}
