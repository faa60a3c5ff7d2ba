/*
 * Plays level scenes through the Device and checks the hidden-object list, taps, scoring, stars
 * and saved results. Helpers read the scene's controller and the five list texts, and reduce a
 * text to lower-case letters so object names can be compared with translated words.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
    static GameControllerBaseClass Controller => Device.Find("GameController").GetComponent<GameControllerBaseClass>();

    static string[] ListTexts => Enumerable.Range(1, 5).Select(i => Device.Text("ListText" + i)).ToArray();

    static string Letters(string text) => new string(text.Where(char.IsLetter).ToArray()).ToLowerInvariant();

    [Theory]
    [InlineData(1)] [InlineData(2)] [InlineData(3)] [InlineData(4)] [InlineData(5)]
    [InlineData(6)] [InlineData(7)] [InlineData(8)] [InlineData(9)] [InlineData(10)]
    public void EachLevelPlaysItsObjectsInOrder(int level)
    {
        Device device = new Device();
        device.Run("scene Level" + level, "frames 2");
        GameObject[] objects = Controller.hiddenObjectsInThisGame;

        // Each object's name and its translated word must hold the same letters, ignoring case,
        // spaces and punctuation.
        Assert.All(objects, o => Assert.Equal(Letters(o.name), Letters(o.GetComponent<HiddenObject>().translatedWord)));
        Assert.Equal(objects.Take(5).Select(o => o.GetComponent<HiddenObject>().translatedWord), ListTexts);
        // Only the first five objects are listed; the rest start with their colliders off.
        Assert.All(objects.Skip(5), o => Assert.False(o.GetComponent<Collider2D>().enabled));

        // Object 6 is not listed yet, so tapping it does nothing. Tapping object 2 removes it, the
        // list closes up, and object 5 takes the last place with its collider switched on.
        device.Run("tap " + objects[6].name, "tap " + objects[2].name);

        Assert.True(objects[6].activeSelf);
        Assert.False(objects[2].activeSelf);
        Assert.True(objects[5].GetComponent<Collider2D>().enabled);
        Assert.False(objects[6].GetComponent<Collider2D>().enabled);
        Assert.Equal(new[] { 0, 1, 3, 4, 5 }.Select(i => objects[i].GetComponent<HiddenObject>().translatedWord), ListTexts);
    }

    [Fact]
    public void FindingEveryObjectStoresTheResultForTheMenu()
    {
        Device device = new Device();
        device.Run("scene Level1", "frames 2");
        foreach (GameObject o in Controller.hiddenObjectsInThisGame)
            device.Run("tap " + o.name);

        Assert.False(Variables.startGame);
        // Finding every object in Level1 is expected to give 10500 points and 5 stars in slot 0, a
        // full star bar, and the same values in the saved prefs.
        Assert.Equal(new[] { 10500, 5 }, new[] { GeneralSettings.points[0], GeneralSettings.starsWonInLevel[0] });
        Assert.Equal(1f, GeneralSettings.fillAmountForStarsByLevel[0]);
        PlayerPrefs.Save();
        Assert.Contains("\"points0\":10500,\"starsWonInLevel0\":5", System.IO.File.ReadAllText(System.IO.Path.Combine(device.DataFolder, "PlayerPrefs.json")));
        Assert.Contains("LoadScene MainMenu", device.Output);

        // Two frames later the main menu is running, with its stars text and slot 1 unlocked.
        device.Run("frames 2");
        Assert.Equal("5/5", Device.Text("NumberOfStars1"));
        Assert.Equal(1, Variables.isLevelUnlocked[1]);
    }

    [Theory]
    [InlineData("Level2", 0, 1, 1)]
    [InlineData("Level2", 0, 2, 2)]
    [InlineData("Level6", 1, 1, 1)]
    public void TheSlotPlayedIsLevelTAWhenItIsTheWorldsCurrentSlot(string scene, int world, int currentSlot, int slotPlayed)
    {
        // Cases: in world one, slot 1 or 2 plays that slot; in world two, world2CurrentLevel 1
        // plays slot 1 even though currentLevel is 5.
        Device device = new Device();
        GeneralSettings.currentWorld = world;
        GeneralSettings.currentLevel = world == 0 ? currentSlot : 5;
        GeneralSettings.world2CurrentLevel = world == 1 ? currentSlot : 0;
        device.Run("scene " + scene, "frames 1");

        Assert.Equal(slotPlayed, (int)Controller.levelPlayed);
    }

    [Fact]
    public void BetterSavedPointsAreKept()
    {
        // Saved points of 12000 beat this play's 10500, so both the field and the pref keep 12000.
        Device device = new Device(("points0", 12000), ("starsWonInLevel0", 5));
        device.Run("scene Level1", "frames 2");
        foreach (GameObject o in Controller.hiddenObjectsInThisGame)
            device.Run("tap " + o.name);

        Assert.Equal(12000, GeneralSettings.points[0]);
        Assert.Equal(12000, PlayerPrefs.GetInt("points0"));
    }

    [Fact]
    public void StarsComeFromTheThresholds()
    {
        Device device = new Device();
        // Raising the fifth-star threshold to 11000 leaves 10500 points at four stars and a bar of
        // 0.8, which is four fifths.
        GeneralSettings.pointsForFifthStarInLevel[0] = 11000;
        device.Run("scene Level1", "frames 2");
        foreach (GameObject o in Controller.hiddenObjectsInThisGame)
            device.Run("tap " + o.name);

        Assert.Equal(4, GeneralSettings.starsWonInLevel[0]);
        Assert.Equal(0.8f, GeneralSettings.fillAmountForStarsByLevel[0]);
    }

    [Fact]
    public void WorldTwoStoresItsOwnStars()
    {
        Device device = new Device();
        GeneralSettings.currentWorld = 1;
        device.Run("scene Level6", "frames 2");
        foreach (GameObject o in Controller.hiddenObjectsInThisGame)
            device.Run("tap " + o.name);

        Assert.Equal(5, GeneralSettings.world2StarsWonInLevel[0]);
        Assert.Equal(5, PlayerPrefs.GetInt("world2StarsWonInLevel0"));
        // World two's results go to their own array and key, leaving world one's points at 0.
        Assert.Equal(0, GeneralSettings.points[0]);
    }

    [Fact]
    public void TapsAreIgnoredBeforeTheStartAndWhileZooming()
    {
        Device device = new Device();
        // The tap comes before the frames that start the game, so Chair stays on.
        device.Run("scene Level1", "tap Chair", "frames 2");
        Assert.True(Device.On("Chair"));

        // The fingers move apart from 320 to 360 pixels, which starts a zoom, and a tap made while
        // zooming is ignored too.
        device.Run("touch 800 540 1120 540", "frames 1", "touch 780 540 1140 540", "frames 1", "tap Chair");
        Assert.True(Variables.isZooming);
        Assert.True(Device.On("Chair"));
    }
}
