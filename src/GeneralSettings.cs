/*
 * Progress and settings shared across scenes. Saved values are read back from PlayerPrefs when the
 * class is first used; per-slot values are saved under their name followed by the slot number. A
 * level's five star thresholds rise, and finding every hidden object of a level reaches the fifth.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class GeneralSettings
{
    /// <summary>
    /// Slots of the level menu: nine in world one and ten in world two.
    /// </summary>
    const int numberOfSlots = 10;
    const int hiddenObjectsInLevel = 42;

    public static int currentWorld;
    public static int currentLevel;
    public static int world2CurrentLevel;

    public static int numberOfUnlockedLevelInWorldOne = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne", 1);
    public static int numberOfUnlockedLevelInWorldTwo = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldTwo", 1);

    public static int[] starsInWorld = { PlayerPrefs.GetInt("starsInWorldOne"), PlayerPrefs.GetInt("starsInWorldTwo") };

    public static int[] points = Saved("points");
    public static int[] starsWonInLevel = Saved("starsWonInLevel");
    public static float[] fillAmountForStarsByLevel = starsWonInLevel.Select(stars => stars / 5f).ToArray();
    public static int[] world2StarsWonInLevel = Saved("world2StarsWonInLevel");

    public static int[] pointsForFirstStarInLevel = Enumerable.Repeat(2000, numberOfSlots).ToArray();
    public static int[] pointsForSecondStarInLevel = Enumerable.Repeat(4000, numberOfSlots).ToArray();
    public static int[] pointsForThirdStarInLevel = Enumerable.Repeat(6000, numberOfSlots).ToArray();
    public static int[] pointsForFourthStarInLevel = Enumerable.Repeat(8000, numberOfSlots).ToArray();
    public static int[] pointsForFifthStarInLevel = Enumerable.Repeat(GameControllerBaseClass.pointsForHiddenObject * hiddenObjectsInLevel, numberOfSlots).ToArray();

    /// <summary>
    /// 1 for the first slot of a world-two scene, 2 for its second.
    /// </summary>
    public static int[] world2GameNumberInLevel = { 1, 2, 1, 2, 1, 2, 1, 2, 1, 2 };

    public static int rateUsOneShown = PlayerPrefs.GetInt("rateUsOneShown");
    public static int remindMeLater = PlayerPrefs.GetInt("remindMeLater");

    public static List<string> keysToRepeat = new List<string>();

    static int[] Saved(string key)
    {
        return Enumerable.Range(0, numberOfSlots).Select(slot => PlayerPrefs.GetInt(key + slot)).ToArray();
    }
}
