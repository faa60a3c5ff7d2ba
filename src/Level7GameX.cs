/*
 * Configures a hidden-object level: it stores a world level pair and writes a LanguageManager word
 * into the translatedWord of each of 42 hidden objects. The writes happen in Start in a fixed
 * sequence, first level and levelTA, then entries 0 to 41 of
 * gameController.hiddenObjectsInThisGame through their HiddenObject components. The base-class
 * Start runs only after that. Object and word are matched purely by list index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Facebook.Unity;

/// <summary>
/// Has no members beyond the Start override; all the state it sets lives in LevelXGameXBaseClass.
/// </summary>
public class Level7GameX : LevelXGameXBaseClass
{

    // Use this for initialization
    protected override void Start()
    {

        // Here level becomes LEVEL_2_TA and levelTA becomes LEVEL_3. Both are written before the
        // objects are labelled and before base.Start is called.
        level = Enums.WorldLevels.LEVEL_2_TA;
        levelTA = Enums.WorldLevels.LEVEL_3;
        // Each label write depends on a non-null gameController, an entry at the given index, and
        // a HiddenObject component on that entry. When the component is missing, GetComponent
        // returns null, and the assignment throws a NullReferenceException that also skips
        // base.Start.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Trombone;
		gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.Car;
		gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Basketball;
		gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.PalmTree;
		gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.SodaCan;
		gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.GardenParasol;
		gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.KeyboardAmplifier;
		gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubberDuck;
		gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenMannequin;
		gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.ClayJar;
		gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.Glasses;
		gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Beer;
		gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubiksCube;
		gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Champagne;
		gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.WomensShoe;
		gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.StatueofLiberty;
		gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sneakers;
		gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Jukebox;
		gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.Apples;
		// Nothing ties the word to the object except the index. Reordering the scene list or these
		// lines moves labels without any error.
		gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.TV;
		gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.MicrophoneHO;
		gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.DecorativeJars;
		gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Robot;
		gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.Towel;
		gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.Chair;
		gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrafficCone;
		gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Radio;
		gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenFrame;
		gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hat;
		gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrafficSign;
		gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bicycle;
		// The LanguageManager value is read once, here. A later change in LanguageManager does not
		// reach this object unless translatedWord is assigned again elsewhere.
		gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.PhotographyUmbrella;
		gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Fridge;
		gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.ExtensionCord;
		gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.MilkBottle;
		gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.GolfClubs;
		gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Megaphone;
		gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.FireHydrant;
		gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.CameraHO;
		gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.AudioCassette;
		gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hamburger;
		// Writing index 41 requires a list of at least 42 items, or Start throws an index
		// out-of-range exception before the base call. Entries after 41 are left as they were.
		gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.HipFlasks;


        // Placing the base call after all assignments means the shared start-up code finds both
        // level fields and all 42 words already set.
        base.Start();
    }



}
