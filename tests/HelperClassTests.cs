/*
 * Unit tests for the static helpers in HelperClass: prefix, suffix and substring checks, array
 * removal, an enum comparer, switching colliders and buttons, the selected button and a toggle,
 * tablet detection and a vector comparison. Tests that create GameObjects first build a Device so
 * Host starts from a reset state.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class HelperClassTests
{
    enum Small { A, B }

    /// <summary>
    /// The value is one past int.MaxValue, so turning it into an int for a hash code overflows.
    /// </summary>
    enum Large : long { Past = (long)int.MaxValue + 1 }

    [Theory]
    [InlineData("hello", "he", 0, true)]
    [InlineData("hello", "hex", 0, false)]
    [InlineData("he", "hello", 0, false)]
    [InlineData("hello", "", 0, false)]
    [InlineData(null, "h", 0, false)]
    [InlineData("xello", "hello", 1, true)]
    public void StartsWithComparesEachPositionFromTheStartIndex(string s1, string s2, int startIndex, bool expected)
    {
        Assert.Equal(expected, HelperClass.StartsWith(s1, s2, startIndex));
    }

    [Theory]
    [InlineData("icon.png", "png", true)]
    [InlineData("icon.png", "jpg", false)]
    [InlineData("png", "icon.png", false)]
    [InlineData("icon.png", null, false)]
    public void EndsWithComparesBackwards(string s1, string s2, bool expected)
    {
        Assert.Equal(expected, HelperClass.EndsWith(s1, s2));
    }

    [Theory]
    [InlineData("abcab", "cab", true)]
    [InlineData("aab", "ab", true)]
    [InlineData("abc", "abd", false)]
    [InlineData("ab", "abc", false)]
    [InlineData("abc", "", true)]
    [InlineData("", "", false)]
    public void ContainsFindsASubstringAnywhere(string s1, string s2, bool expected)
    {
        Assert.Equal(expected, HelperClass.Contains(s1, s2));
    }

    [Theory]
    [InlineData(0, new[] { 2, 3 })]
    [InlineData(1, new[] { 1, 3 })]
    [InlineData(2, new[] { 1, 2 })]
    public void RemoveAtLeavesTheOtherElementsInOrder(int index, int[] expected)
    {
        Assert.Equal(expected, new[] { 1, 2, 3 }.RemoveAt(index));
    }

    [Fact]
    public void EnumIntEqCompComparesIntValues()
    {
        HelperClass.EnumIntEqComp<Small> comparer = new HelperClass.EnumIntEqComp<Small>();

        Assert.True(comparer.Equals(Small.B, Small.B));
        Assert.False(comparer.Equals(Small.A, Small.B));
        Assert.Equal(1, comparer.GetHashCode(Small.B));
        Assert.Throws<OverflowException>(() => new HelperClass.EnumIntEqComp<Large>().GetHashCode(Large.Past));
    }

    [Fact]
    public void CollidersComeBackOnlyWhereTheyWereOn()
    {
        new Device();
        GameObject[] objects = { new GameObject("a"), new GameObject("b") };
        foreach (GameObject o in objects)
            o.AddComponent<BoxCollider2D>();
        // The second collider starts disabled, so the test can check that re-enabling restores
        // each collider's earlier state instead of turning all of them on.
        objects[1].GetComponent<Collider2D>().enabled = false;

        HelperClass.DisableCollidersOnScene(objects);
        Assert.False(objects[0].GetComponent<Collider2D>().enabled);

        HelperClass.EnableCollidersOnScene(objects);
        Assert.True(objects[0].GetComponent<Collider2D>().enabled);
        Assert.False(objects[1].GetComponent<Collider2D>().enabled);
    }

    [Fact]
    public void ButtonsInMenusAreFlippedEachOnItsOwn()
    {
        new Device();
        GameObject menu = new GameObject("menu"), taskBar = new GameObject("taskBar"), off = new GameObject("off");
        off.transform.SetParent(menu.transform);
        Button[] buttons = { menu.AddComponent<Button>(), off.AddComponent<Button>(), taskBar.AddComponent<Button>() };
        buttons[1].interactable = false;

        // Each button in menu and its children is inverted, and taskBar's too when it is given:
        // true, false, true become false, true, false. The second call, made without taskBar,
        // flips only the menu's two buttons back.
        HelperClass.EnableOrDisableButtonsInteractivityInMenu(menu, taskBar);
        Assert.Equal(new[] { false, true, false }, Array.ConvertAll(buttons, b => b.interactable));

        HelperClass.EnableOrDisableButtonsInteractivityInMenu(menu);
        Assert.Equal(new[] { true, false, false }, Array.ConvertAll(buttons, b => b.interactable));
    }

    [Fact]
    public void TheSelectedButtonAndAToggleAreSwitched()
    {
        new Device();
        GameObject selected = new GameObject("selected");
        Button button = selected.AddComponent<Button>();
        // DisableCurrentButton reaches the button through EventSystem.current's selected object,
        // so both are set before the call.
        EventSystem.current = new GameObject("EventSystem").AddComponent<EventSystem>();
        EventSystem.current.currentSelectedGameObject = selected;
        Toggle toggle = selected.AddComponent<Toggle>();

        HelperClass.DisableCurrentButton();
        HelperClass.ChangeToggleValue(toggle);

        Assert.False(button.interactable);
        Assert.True(toggle.isOn);
    }

    /// <summary>
    /// At 1080 by 1920 pixels and 420 dpi the diagonal is about 2203 pixels, or 5.2 inches; at 1536
    /// by 2048 and 264 dpi it is 2560 pixels, or 9.7 inches.
    /// </summary>
    [Theory]
    [InlineData(1080, 1920, 420f, false)]
    [InlineData(1536, 2048, 264f, true)]
    public void ATabletHasADiagonalOfSixInchesOrMore(int width, int height, float dpi, bool tablet)
    {
        (int, int, float) screen = (Screen.width, Screen.height, Screen.dpi);
        (Screen.width, Screen.height, Screen.dpi) = (width, height, dpi);
        // Screen values are static and read by later tests, so the saved size and dpi are put back
        // even when the assertion fails.
        try
        {
            Assert.Equal(tablet, HelperClass.IsTablet());
        }
        finally
        {
            (Screen.width, Screen.height, Screen.dpi) = screen;
        }
    }

    [Fact]
    public void Vector3EqualsAllowsATenThousandth()
    {
        // A difference of 0.00005 on x is within the tolerance, while 0.001 is not.
        Assert.True(HelperClass.Vector3Equals(new Vector3(1f, 2f, 3f), new Vector3(1.00005f, 2f, 3f)));
        Assert.False(HelperClass.Vector3Equals(new Vector3(1f, 2f, 3f), new Vector3(1.001f, 2f, 3f)));
    }
}
