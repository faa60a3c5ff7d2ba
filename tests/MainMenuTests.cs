/*
 * Loads the main menu with prefs saved beforehand and checks slot locks and unlocks, star and
 * point texts, scrolling to the current slot, the character and rating menus shown after an
 * unlock, and the play button. Each test builds a Device from key and value pairs and runs two
 * frames. Where an unlock plays out over time, the test lets seconds pass before it checks
 * objects, texts, saved prefs and console output.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void FirstOpeningShowsLevelOneAndLocksTheRest()
    {
        Device device = new Device();
        device.Run("scene MainMenu", "frames 2");

        Assert.Equal("0/5", Device.Text("NumberOfStars1"));
        Assert.Equal("Points to next star: 2,000", Device.Text("PointsToNextStar1"));
        Assert.Equal("You need 3 stars to unlock this level", Device.Text("UnlockNextLevelText2"));
        // Range(3, 7) covers slots 3 to 9, all of which show Locked on a fresh start.
        Assert.All(Enumerable.Range(3, 7), level => Assert.Equal("Locked", Device.Text("UnlockNextLevelText" + level)));
        Assert.True(Device.On("Lock2"));
        // Opening the menu on its own is expected to write no unlock key.
        Assert.False(PlayerPrefs.HasKey("levelTwoUnlocked"));
    }

    [Fact]
    public void ThreeStarsUnlockTheNextSlot()
    {
        Device device = new Device(("starsWonInLevel0", 3), ("points0", 6000));
        device.Run("scene MainMenu", "frames 2");

        Assert.Equal(1, PlayerPrefs.GetInt("levelTwoUnlocked"));
        Assert.Equal(2, PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne"));
        // The screens container moves one screen width left at once to show slot 2, while its lock
        // stays on until the unlock has played.
        Assert.Equal(-Screen.width, Device.Find("ScreensContainer").transform.localPosition.x);
        Assert.Contains("Unlocked world 1 level 2", device.Output);
        Assert.True(Device.On("Lock2"));

        // Seconds(2.1f) runs 126 frames at 60 per second.
        device.Seconds(2.1f);
        Assert.Contains("AudioSource LevelUnlockSound plays", device.Output);
        Assert.Contains("Animation Lock2 plays", device.Output);
        Assert.Contains("Animator LevelImage2 plays Base Layer.UnlockLevels", device.Output);
        Assert.True(Device.On("StarsInfoCard2") && Device.On("NextStarInfoCard2") && Device.On("PlayButton2"));
        Assert.False(Device.On("Lock2"));
        Assert.Equal("3/5", Device.Text("NumberOfStars1"));
    }

    [Theory]
    [InlineData(1, -1)]
    [InlineData(0, 0)]
    public void AnUnlockedSlotShowsItsCardsAndScrollsToTheCurrentLevel(int currentLevel, int scrolledPages)
    {
        Device device = new Device(("levelTwoUnlocked", 1), ("numberOfUnlockedLevelInWorldOne", 2));
        GeneralSettings.currentLevel = currentLevel;
        device.Run("scene MainMenu", "frames 2");

        Assert.True(Device.On("StarsInfoCard2") && Device.On("NextStarInfoCard2") && Device.On("PlayButton2"));
        Assert.False(Device.On("Lock2"));
        Assert.Contains("Animator LevelImage2 plays Base Layer.UnlockedLevelAnimation", device.Output);
        Assert.Equal(scrolledPages * Screen.width, Device.Find("ScreensContainer").transform.localPosition.x);
    }

    [Theory]
    [InlineData(0, "You need 3 stars to unlock this level")]
    [InlineData(1, "You need 2 stars to unlock this level")]
    [InlineData(2, "You need 1 star to unlock this level")]
    public void UnlockTextSaysHowManyStarsAreMissing(int stars, string text)
    {
        Device device = new Device(("starsWonInLevel0", stars));
        device.Run("scene MainMenu", "frames 2");

        Assert.Equal(text, Device.Text("UnlockNextLevelText2"));
        Assert.Equal(0, Variables.isLevelUnlocked[1]);
    }

    /// <summary>
    /// These cases imply star thresholds of 2000, 4000, 6000, 8000 and 10500 points for slot 1:
    /// 2500 points is 1500 short of 4000, and exactly 4000 already counts, so the next target is
    /// 6000.
    /// </summary>
    [Theory]
    [InlineData(0, "Points to next star: 2,000")]
    [InlineData(2500, "Points to next star: 1,500")]
    [InlineData(4000, "Points to next star: 2,000")]
    [InlineData(7000, "Points to next star: 1,000")]
    [InlineData(10000, "Points to next star: 500")]
    public void PointsToNextStarFollowTheThresholds(int points, string text)
    {
        Device device = new Device(("points0", points));
        device.Run("scene MainMenu", "frames 2");

        Assert.Equal(text, Device.Text("PointsToNextStar1"));
    }

    [Fact]
    public void PointsPastTheFifthThresholdWinAllStars()
    {
        // 10500 points reach the fifth threshold, so the four saved stars are raised to five.
        Device device = new Device(("points0", 10500), ("starsWonInLevel0", 4));
        device.Run("scene MainMenu", "frames 2");

        Assert.Equal("You won all stars", Device.Text("PointsToNextStar1"));
        Assert.Equal(5, GeneralSettings.starsWonInLevel[0]);
    }

    // Slots 1..6 unlocked already and slot 6 won with 3 stars: slot 7 unlocks now.
    static readonly (string, int)[] slotSevenUnlocks =
    {
        ("levelTwoUnlocked", 1), ("levelTwoTAUnlocked", 1), ("levelThreeUnlocked", 1), ("levelThreeTAUnlocked", 1),
        ("levelFourUnlocked", 1), ("levelFourTAUnlocked", 1), ("starsWonInLevel6", 3), ("numberOfUnlockedLevelInWorldOne", 7)
    };

    [Theory]
    [InlineData(33, "Hello! You need 2 more stars to unlock the new world! You're very close!")]
    [InlineData(34, "Hi! You need 1 more star to unlock the new world! Keep playing!")]
    public void UnlockingSlotSevenShowsTheFirstCharacterMenu(int starsInWorldOne, string message)
    {
        Device device = new Device(slotSevenUnlocks.Append(("starsInWorldOne", starsInWorldOne)).ToArray());
        device.Run("scene MainMenu", "frames 2");
        device.Seconds(2.2f);

        Assert.True(Device.On("CharacterMenu"));
        Assert.False(Device.On("SettingsSubMenu"));
        Assert.Equal(message, Device.Text("CharacterMessage"));
        Assert.Equal(1, PlayerPrefs.GetInt("isCharacterMenuShown1x"));
    }

    [Fact]
    public void UnlockingSlotEightShowsTheSecondCharacterMenu()
    {
        // The first character menu is already marked as shown, so unlocking slot 8 moves on to the
        // second phase.
        Device device = new Device(slotSevenUnlocks.Concat(new[] { ("levelFiveUnlocked", 1), ("starsWonInLevel7", 3), ("numberOfUnlockedLevelInWorldOne", 8), ("isCharacterMenuShown1x", 1) }).ToArray());
        device.Run("scene MainMenu", "frames 2");
        device.Seconds(2.2f);

        Assert.True(Device.On("CharacterMenu"));
        Assert.Equal(Enums.CharacterMenuPhases.SHOW_2, Device.Find("CharacterMenu").GetComponent<CharacterMenu>().CharacterMenuPhases);
        Assert.Equal(1, PlayerPrefs.GetInt("isCharacterMenuShown2x"));
    }

    [Fact]
    public void ThirtyFiveStarsShowTheThirdCharacterMenuOnce()
    {
        Device device = new Device(("levelTwoUnlocked", 1), ("numberOfUnlockedLevelInWorldOne", 2), ("starsInWorldOne", 35));
        device.Run("scene MainMenu", "frames 2");
        // The third menu is off right after the scene loads and opens only after about a second.
        Assert.False(Device.On("CharacterMenu"));

        device.Seconds(1.1f);
        Assert.True(Device.On("CharacterMenu"));
        Assert.Equal("Hi! You collected 35 stars and unlocked the new world! Congratulations!", Device.Text("CharacterMessage"));
        Assert.Equal(1, PlayerPrefs.GetInt("isCharacterMenuShown3x"));

        // The menu is closed and the scene loaded again; the saved isCharacterMenuShown3x keeps it
        // from opening a second time.
        Device.Find("CharacterMenu").SetActive(false);
        device.Run("scene MainMenu", "frames 2");
        device.Seconds(1.1f);
        Assert.False(Device.On("CharacterMenu"));
    }

    [Theory]
    [InlineData(0, true)]
    [InlineData(1, false)]
    public void AnUnlockAsksForARatingOnceWhenRemindedLater(int rateUsOneShown, bool asked)
    {
        // With remindMeLater set, an unlock asks for a rating unless rateUsOneShown is already 1.
        // Either way the key ends at 1 and the character menu stays closed.
        Device device = new Device(("starsWonInLevel0", 3), ("remindMeLater", 1), ("rateUsOneShown", rateUsOneShown));
        device.Run("scene MainMenu", "frames 2");
        device.Seconds(2.2f);

        Assert.Equal(asked, Device.On("RateUsMenu"));
        Assert.Equal(1, PlayerPrefs.GetInt("rateUsOneShown"));
        Assert.False(Device.On("CharacterMenu"));
    }

    [Theory]
    [InlineData(2, true)]
    [InlineData(1, false)]
    public void PlayButtonLoadsTheLevel(int level, bool keysCleared)
    {
        Device device = new Device();
        device.Run("scene MainMenu", "frames 2");
        GeneralSettings.currentLevel = 1;
        GeneralSettings.keysToRepeat.Add("key");

        device.Run("call LoadLevel " + level);

        Assert.Equal(level, GeneralSettings.currentLevel);
        Assert.Equal(keysCleared, GeneralSettings.keysToRepeat.Count == 0);
        Assert.Contains("AudioSource ClickSound plays", device.Output);
        Assert.Contains("LoadScene Loading", device.Output);

        device.Run("frames 1");
        // The output reports that Loading is not in this build, and the menu's
        // GameControllerMainMenu remains.
        Assert.Contains("Scene Loading is not in this build", device.Output);
        Assert.NotNull(Device.Find("GameControllerMainMenu"));
    }
}
