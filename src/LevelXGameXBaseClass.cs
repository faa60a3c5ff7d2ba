/*
 * A level scene's start. Each level names its two slots of the level menu: level, and levelTA,
 * which is played when it is the world's current slot. Start hands the slot played to the game
 * controller, shows the list of objects to find and starts the game.
 */
using UnityEngine;

public abstract class LevelXGameXBaseClass : MonoBehaviour
{
    public GameControllerBaseClass gameController;

    protected Enums.WorldLevels level;
    protected Enums.WorldLevels levelTA;

    protected virtual void Start()
    {
        int currentSlot = (GeneralSettings.currentWorld == (int)Enums.CurrentWorld.WORLD_2) ? GeneralSettings.world2CurrentLevel : GeneralSettings.currentLevel;
        gameController.levelPlayed = (currentSlot == (int)levelTA) ? levelTA : level;

        gameController.ShowHiddenObjectsList();
        Variables.startGame = true;
    }
}
