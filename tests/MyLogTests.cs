/*
 * Tests the on-screen log component through a Device driven by text commands. Each test loads
 * MainMenu, logs messages, presses GUI buttons to show, hide or clear, and checks Host.TextArea,
 * which stays null while the log is hidden.
 */
using System;
using UnityEngine;
using Xunit;

public class MyLogTests
{
    /// <summary>
    /// Loads MainMenu and advances one frame before a test logs anything.
    /// </summary>
    static Device Started()
    {
        Device device = new Device();
        device.Run("scene MainMenu", "frames 1");
        return device;
    }

    [Fact]
    public void ShowDisplaysWhatWasLoggedAndHideHidesIt()
    {
        Device device = Started();
        device.Run("log first", "frames 1");
        Assert.Null(Host.TextArea);

        device.Run("gui Show", "log second", "frames 1");
        // The message logged before Show still appears, and each entry is a newline, the log type
        // in brackets and the message.
        Assert.EndsWith("\n [Log] : first\n [Log] : second", Host.TextArea);

        device.Run("gui Hide", "frames 1");
        Assert.Null(Host.TextArea);
    }

    [Fact]
    public void OnlyTheNewestMaxLinesAreKept()
    {
        Device device = Started();
        // With maxLines at 2, the third message drops the oldest, so the text starts at "two".
        Device.Find("MyLog").GetComponent<MyLog>().maxLines = 2;
        device.Run("log one", "log two", "log three", "gui Show", "frames 1");

        Assert.Equal("\n [Log] : two\n [Log] : three", Host.TextArea);
    }

    [Fact]
    public void AnExceptionIsFollowedByItsStackTrace()
    {
        Device device = Started();
        try
        {
            throw new InvalidOperationException("broken");
        }
        catch (InvalidOperationException e)
        {
            Debug.LogException(e);
        }
        device.Run("gui Show", "frames 1");

        // The exception's message line is followed by its stack trace, whose first frame is this
        // test method.
        Assert.StartsWith("\n [Exception] : InvalidOperationException: broken\n   at MyLogTests.AnExceptionIsFollowedByItsStackTrace()", Host.TextArea);
    }

    [Fact]
    public void ClearLogEmptiesTheText()
    {
        Device device = Started();
        device.Run("log one", "gui Show", "frames 1", "gui Clear Log", "frames 1");

        // Clear Log leaves an empty string rather than null because the log is still shown.
        Assert.Equal(string.Empty, Host.TextArea);
    }
}
