/*
 * Feeds pinch and drag touches through the Device frame by frame and checks the main camera's
 * orthographic size and position and the zoom and pan flags in Variables. Helpers give a started
 * Level1 scene, or one already zoomed in.
 */
using UnityEngine;
using Xunit;

public class CameraZoomTests
{
    static Camera Camera => Device.Find("Main Camera").GetComponent<Camera>();

    // Two fingers about the screen's centre, moving apart (step > 0) or together (step < 0).
    static void Pinch(Device device, int frames, int step, int start = 200)
    {
        // Runs frames + 1 touch frames; with start 200, step 5 and 60 frames the fingers move from
        // x 760 and 1160 to 460 and 1460.
        for (int i = 0; i <= frames; i++)
            device.Run($"touch {960 - start - step * i} 540 {960 + start + step * i} 540", "frames 1");
    }

    static Device Level()
    {
        Device device = new Device();
        device.Run("scene Level1", "frames 2");
        return device;
    }

    static Device ZoomedIn()
    {
        Device device = Level();
        Pinch(device, 60, 5);
        // An empty touch command lifts the fingers, and after two frames the pinch has ended.
        device.Run("touch", "frames 2");
        return device;
    }

    [Fact]
    public void PinchZoomsInToTwoAndAHalfAndOutToFivePointOne()
    {
        Device device = Level();
        Pinch(device, 60, 5);
        Assert.Equal(2.5f, Camera.orthographicSize);
        Assert.True(Variables.isZooming);

        // Pinching back together by 3 per frame from the default start of 200 is expected to stop
        // at 5.1 and bring x back to 0.
        Pinch(device, 60, -3);
        Assert.Equal(5.1f, Camera.orthographicSize);
        Assert.Equal(0f, Camera.transform.position.x, 3);

        device.Run("touch", "frames 2");
        Assert.False(Variables.isZooming);
        Assert.False(Variables.isZoomedIn);
    }

    [Fact]
    public void ADragPansTheZoomedCameraInsideTheBackground()
    {
        Device device = ZoomedIn();
        Assert.True(Variables.isZoomedIn);

        for (int x = 100; x <= 1900; x += 20)
            device.Run($"touch {x} 540", "frames 1");
        Assert.True(Variables.isMovingZoomedImage);
        Bounds background = Device.Find("Background").GetComponent<BoxCollider2D>().bounds;
        // Half the visible width at size 2.5 is the half-height times the aspect ratio; dragging
        // right to x 1900 pins the view's left edge to the background's left edge.
        float halfWidth = 2.5f * Screen.width / Screen.height;
        Assert.Equal(background.min.x + halfWidth, Camera.transform.position.x, 3);

        device.Run("touch", "frames 2");
        Assert.False(Variables.isMovingZoomedImage);
    }

    [Fact]
    public void ATapDoesNotPan()
    {
        Device device = ZoomedIn();
        Vector3 before = Camera.transform.position;

        // A move of 10 by 5 pixels counts as a tap, not a drag, so the camera keeps its x.
        device.Run("touch 960 540", "frames 1", "touch 970 545", "frames 1", "touch", "frames 1");

        Assert.Equal(before.x, Camera.transform.position.x);
        Assert.False(Variables.isMovingZoomedImage);
    }

    [Fact]
    public void StartZoomingOutReturnsToTheWidestViewThenCallsBack()
    {
        Device device = ZoomedIn();
        device.Run("call StartZoomingOut", "frames 5");
        Assert.InRange(Camera.orthographicSize, 2.6f, 5.0f);
        Assert.DoesNotContain("StartZoomingOut callback ran", device.Output);

        device.Run("frames 30");
        Assert.Equal(5.1f, Camera.orthographicSize, 4);
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(device.Output, "StartZoomingOut callback ran"));
    }

    [Fact]
    public void NothingMovesBeforeTheGameStarts()
    {
        Device device = Level();
        // Clearing startGame after the scene has started is expected to keep the camera at its
        // widest size.
        Variables.startGame = false;
        Pinch(device, 20, 5);

        Assert.Equal(5.1f, Camera.orthographicSize);
    }
}
