/*
 * Sets up a hidden-object level by fixing its world level pair and labelling 42 hidden objects
 * with words from LanguageManager. Start first writes level and levelTA, then assigns
 * translatedWord on the HiddenObject component of each gameController.hiddenObjectsInThisGame
 * entry from index 0 to 41. It ends by calling base.Start. Because words are matched to objects by
 * position, the scene's list order and these lines must stay aligned.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Facebook.Unity;

/// <summary>
/// Declares nothing of its own; its Start override just fills inherited members with this level's
/// settings before deferring to the base class.
/// </summary>
public class Level8GameX : LevelXGameXBaseClass
{

    // Use this for initialization
    protected override void Start()
    {
   
   
        // This subclass sets level to LEVEL_3_TA and levelTA to LEVEL_4. Since both writes come
        // before base.Start, the base start-up sees this pair.
        level = Enums.WorldLevels.LEVEL_3_TA;
        levelTA = Enums.WorldLevels.LEVEL_4;
        // For each index the code takes the list entry, asks it for a HiddenObject component and
        // writes the word. A null gameController, a missing entry, or a missing component
        // (GetComponent returning null) throws an exception, so the rest of Start, including
        // base.Start, does not run.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Towel;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.SafetyHelmet;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.CameraHO;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.ExtensionCord;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.RoadBarricade;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sneakers;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.VintageSchoolBag;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.StageLighting;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Trombone;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Boots;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrafficCone;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.CassettePlayer;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubberDuck;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Megaphone;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubiksCube;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hammer;
        // The pairing is positional: entry 16 gets WoodenFrame whatever object sits there, so
        // moving objects in the list means moving these lines too.
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenFrame;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hamburger;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.HockeyStick;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Handbag;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.SprayPaint;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Wheel;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.TShirt;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.Umbrella;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cigarettes;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaintRoller;
        // Words are fetched from LanguageManager only at this point in Start. The label keeps that
        // value unless some other code assigns translatedWord later.
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Radio;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrafficSign;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.FireExtinguisher;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Baseball;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaintBucket;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.TireSwing;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.GolfClubs;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.ASetofPipes;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.FloorScrubBrush;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.SportsHelmet;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Ladder;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hat;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.KeyboardAmplifier;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.BaseballGlove;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Zeppelin;
        // Index 41 is the last one set, so fewer than 42 entries make Start throw an index
        // out-of-range exception before the base call. Extra entries past 41 keep whatever word
        // they already had.
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.Skateboard;

        // Calling the base Start only after every assignment ensures the shared start-up code runs
        // with both level fields and all 42 labels already set.
        base.Start();
    }

}
