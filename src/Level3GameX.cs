/*
 * Assigns a translated word to each hidden object of this level and then passes control to the
 * base class. Start sets the inherited level to LEVEL_3 and levelTA to LEVEL_3_TA. It then indexes
 * gameController.hiddenObjectsInThisGame with LevelThree enum members and writes a LanguageManager
 * value into each object's HiddenObject.translatedWord. base.Start() is called last, so the base
 * startup runs with these values already assigned.
 */
using UnityEngine;

/// <summary>
/// A Start override is the only member; the rest of the level's behaviour lives in
/// LevelXGameXBaseClass.
/// </summary>
public class Level3GameX : LevelXGameXBaseClass
{    
    /// <summary>
    /// The base Start is reached only through the explicit call at the end, after this method has
    /// done its own setup.
    /// </summary>
    protected override void Start()
	{
		// Both inherited level values are set before any word is written, so they are in place
		// even if a later line throws and stops Start.
		level = Enums.WorldLevels.LEVEL_3;
		levelTA = Enums.WorldLevels.LEVEL_3_TA;


		// Each LevelThree member is cast to int to pick a slot in hiddenObjectsInThisGame, so the
		// array's order in the scene must follow the enum's numeric values. A value beyond the
		// array's length throws IndexOutOfRangeException, and a slot without a HiddenObject
		// component throws NullReferenceException. In both cases the remaining lines and
		// base.Start() do not run.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_GUITAR_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Guitar;
		// OBJECT_SATELLITE_THREE takes SatelliteDish, so the enum name and the word name are not
		// built from each other and each pair has to be matched by hand.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_SATELLITE_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SatelliteDish;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_BASEBALL_GLOVE_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BaseballGlove;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_DISCO_BALL].GetComponent<HiddenObject> ().translatedWord = LanguageManager.DiscoBall;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_BICYCLE_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Bicycle;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_BOOTS].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Boots;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_CLAY_JAR].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ClayJar;
		// OBJECT_PLASTIC_JAR takes PlasticJars, the plural member, while the clay jar above takes
		// ClayJar.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_PLASTIC_JAR].GetComponent<HiddenObject> ().translatedWord = LanguageManager.PlasticJars;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_GARGOYLE_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Gargoyle;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_TRAFFIC_CONE_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TrafficCone;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_RADIO_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Radio;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_TROMBONE_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Trombone;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_BASKETBALL_BASKET_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BasketballBasket;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_SODA_CAN_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SodaCan;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_HAT_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Hat;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_BASEBALL_BALL_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BaseballBall;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_SPORTS_HELMET_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SportsHelmet;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_HOCKEY_STICK_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.HockeyStick;
		// The order of these writes only matters if two LevelThree members share an integer value;
		// then the later line's word replaces the earlier one on the same object.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_TIRE_SWING].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TireSwing;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_WOODEN_FRAME].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WoodenFrame;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_WOODEN_CRATE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WoodenCrate;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_PITCHER_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Pitcher;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_OIL_PAPER_UMBRELLA_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.OilPaperUmbrella;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_DARTBOARD_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Dartboard;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_ROLLER_SKATES].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RollerSkates;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_PIGEON].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Pigeon;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_MICROPHONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.MicrophoneHO;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_TOWEL].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Towel;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_HAMBURGER_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Hamburger;
		// OBJECT_SUITCASE and OBJECT_POTTED_TREE carry no _THREE suffix, but they are LevelThree
		// members, so they index this level's array, not any other level's.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_SUITCASE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Suitcase;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_HEADPHONES_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Headphones;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_TV].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TV;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_TSHIRT].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TShirt;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_BAR_SIGN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BarSign;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_RECORD_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Record;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_SECURITY_CAMERA_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SecurityCamera;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_RUGBY_BALL_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RugbyBall;
		// OBJECT_SOCCER_THREE takes SoccerBall, again a word name that differs from its enum name.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_SOCCER_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SoccerBall;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_TABLET].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Tablet;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_POTTED_TREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.PottedTree;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_BIRDCAGE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BirdCage;
		// Last of the 42 writes; every one repeats its own GetComponent lookup, and all of them
		// happen during this single Start call.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelThree.OBJECT_SKATEBOARD_THREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Skateboard;
       

        // Comes after every word and both level values are assigned, so the base startup runs with
        // them in place. Removing it would skip the base Start entirely.
        base.Start();
    }
}
