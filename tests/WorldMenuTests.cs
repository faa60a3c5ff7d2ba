/*
 * Tests the Worlds menu scene, which sums world one's per-level stars from PlayerPrefs, shows the
 * totals out of 45 and 50, saves the world one total, and unlocks world two at thirty-five stars.
 * Each Device is seeded with PlayerPrefs key-value pairs and runs text commands. The tests then
 * read UI text, object visibility, PlayerPrefs and the device's output log.
 */
using UnityEngine;
using Xunit;

public class WorldMenuTests
{
    [Fact]
    public void OpeningTotalsAndSavesWorldOneStars()
    {
        // Only levels below numberOfUnlockedLevelInWorldOne count, so 3 + 2 = 5, and level 2's 4
        // stars are left out.
        Device device = new Device(("starsWonInLevel0", 3), ("starsWonInLevel1", 2), ("starsWonInLevel2", 4), ("numberOfUnlockedLevelInWorldOne", 2));
        device.Run("scene Worlds", "frames 1");

        Assert.Equal("5/45", Device.Text("WorldOneStars"));
        Assert.Equal("0/50", Device.Text("WorldTwoStars"));
        Assert.Equal(5, PlayerPrefs.GetInt("starsInWorldOne"));
        Assert.True(Variables.worldsOn);
    }

    [Theory]
    [InlineData(34, false)]
    [InlineData(35, true)]
    public void WorldTwoUnlocksAtThirtyFiveStars(int stars, bool unlocked)
    {
        // Six levels at five stars make 30, so level 6 holds stars - 30 to bring the total to 34
        // or 35.
        Device device = new Device(("starsWonInLevel0", 5), ("starsWonInLevel1", 5), ("starsWonInLevel2", 5), ("starsWonInLevel3", 5),
            ("starsWonInLevel4", 5), ("starsWonInLevel5", 5), ("starsWonInLevel6", stars - 30), ("numberOfUnlockedLevelInWorldOne", 7));
        device.Run("scene Worlds", "frames 1");
        Assert.True(Device.On("LockInfo2"));
        // The lock info is on at first, and 2.4 seconds of play let the unlock sound and
        // animations happen.
        device.Seconds(2.4f);

        Assert.Equal(unlocked ? 1 : 0, PlayerPrefs.GetInt("worldTwoUnlocked"));
        Assert.Equal(unlocked, device.Output.Contains("AudioSource LevelUnlockSound plays"));
        Assert.Equal(unlocked, device.Output.Contains("Animation Lock2 plays"));
        Assert.Equal(unlocked, device.Output.Contains("Animator WorldImage2 plays Base Layer.UnlockLevels"));
        Assert.Equal(!unlocked, Device.On("LockInfo2"));
        Assert.Equal(unlocked, Device.On("StarsCard2") && Device.On("PlayButton2"));
    }

    [Fact]
    public void AnUnlockedWorldShowsItsCardAtOnce()
    {
        // worldTwoUnlocked alone is enough here, with no stars saved.
        Device device = new Device(("worldTwoUnlocked", 1));
        device.Run("scene Worlds", "frames 1");

        Assert.True(Device.On("StarsCard2") && Device.On("PlayButton2"));
        Assert.False(Device.On("LockInfo2"));
        Assert.Contains("Animator WorldImage2 plays Base Layer.UnlockedLevelAnimation", device.Output);
    }

    [Fact]
    public void ButtonsPlayTheClickAndTurnOnTheWorlds()
    {
        Device device = new Device();
        device.Run("scene Worlds", "frames 1");
        // Reset so the last assert shows that TurnOnWorlds sets the flag again.
        Variables.worldsOn = false;

        device.Run("call ClickSoundPlay", "call TurnOnWorlds");

        Assert.Contains("AudioSource ClickSound plays", device.Output);
        Assert.True(Variables.worldsOn);
    }
}
