/*
 * Configures one hidden-object level by setting which world level values it belongs to and giving
 * each of its 42 scene objects a localized word. A single Start override writes level and levelTA,
 * then goes through gameController.hiddenObjectsInThisGame by fixed index from 0 to 41. For each
 * entry it fetches the HiddenObject component and stores a LanguageManager string in
 * translatedWord, and it calls the base-class Start last. The inherited list and the two inherited
 * level fields are the only state it touches, so the order of the list entries must match the
 * order of words assigned here.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Facebook.Unity;

/// <summary>
/// Declares no fields of its own: level, levelTA and gameController all come from
/// LevelXGameXBaseClass, and this subclass only fills them with this level's values.
/// </summary>
public class Level4GameX : LevelXGameXBaseClass
{


    // Use this for initialization
    protected override void Start()
    {
        // The level pair is set first, so both fields already hold LEVEL_4 and LEVEL_4_TA by the
        // time base.Start runs at the end.
        level = Enums.WorldLevels.LEVEL_4;
        levelTA = Enums.WorldLevels.LEVEL_4_TA;
        // Each line needs gameController set, an entry at that index, and a HiddenObject component
        // on it. GetComponent returns null when the component is missing, so the field write then
        // throws a NullReferenceException, and neither the later lines nor base.Start run.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Glasses;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.Trombone;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.MoneyJar;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Gramophone;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hamburger;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Headphones;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.FlatCap;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.SecurityCamera;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Frappe;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Radio;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.AudioCassette;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Wheel;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Synthesizer;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.GarbageBag;
        // Words are bound only by position: entry 14 gets Apples. Reordering the list in the scene
        // without reordering these lines gives objects the wrong words.
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.Apples;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.SprayPaint;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sneakers;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubiksCube;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.FrenchFries;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cigarettes;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.TableTennisRacket;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Skis;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.StatueofLiberty;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.VintageSchoolBag;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrafficSign;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.Megaphone;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.NeonSign;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.WineBottle;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.SodaCan;
        // The LanguageManager values are read once, here in Start, so each object keeps the text
        // returned at that moment unless other code reassigns it.
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.GroceryBag;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyBear;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.MicrophoneHO;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenMannequin;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.DiscoBall;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.SoccerBall;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.ExtensionCord;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.HipFlasks;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubberDuck;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlushToy;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.CameraTripod;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Newspapers;
        // Index 41 is the highest one written, so the list needs at least 42 entries, or an index
        // out-of-range exception stops Start here. Any entries past 41 keep their earlier
        // translatedWord.
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.Croissant;


        // Calling the base Start last means the shared start-up runs with both level fields and
        // all 42 words already set. Moving this call to the top would run it before any of them
        // are assigned.
        base.Start();
    }
}
