/*
 * Flags shared across scenes, and the unlocked levels, worlds and shown character menus read back
 * from PlayerPrefs when the class is first used. isLevelUnlocked holds one entry per world-one slot;
 * slot 0 is always unlocked and the others come from the keys GameControllerMainMenu.SetPlayerPrefs
 * writes.
 */
using UnityEngine;

public static class Variables
{
    public static bool startGame;
    public static bool isZooming;
    public static bool isMovingZoomedImage;
    public static bool isZoomedIn;
    public static bool mainMenuOn;
    public static bool settingsOn;
    public static bool worldsOn;
    public static bool isLevelImageLoaded;

    public static int[] isLevelUnlocked =
    {
        1,
        PlayerPrefs.GetInt("levelTwoUnlocked"),
        PlayerPrefs.GetInt("levelTwoTAUnlocked"),
        PlayerPrefs.GetInt("levelThreeUnlocked"),
        PlayerPrefs.GetInt("levelThreeTAUnlocked"),
        PlayerPrefs.GetInt("levelFourUnlocked"),
        PlayerPrefs.GetInt("levelFourTAUnlocked"),
        PlayerPrefs.GetInt("levelFiveUnlocked"),
        PlayerPrefs.GetInt("levelFiveTAUnlocked")
    };

    public static byte[] isWorldUnlocked =
    {
        (byte)Enums.isWorldUnlockedAlive.WORLD_UNLOCKED,
        (byte)PlayerPrefs.GetInt("worldTwoUnlocked")
    };

    public static int isCharacterMenuShown1x = PlayerPrefs.GetInt("isCharacterMenuShown1x");
    public static int isCharacterMenuShown2x = PlayerPrefs.GetInt("isCharacterMenuShown2x");
    public static int isCharacterMenuShown3x = PlayerPrefs.GetInt("isCharacterMenuShown3x");
}
