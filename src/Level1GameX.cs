/*
 * Gives each hidden object of this level its translated word, then starts the level through the
 * base class. Start sets the inherited level to LEVEL_1 and levelTA to the NULL member of
 * WorldLevels. It then writes 42 LanguageManager values into the HiddenObject components it
 * reaches through gameController.hiddenObjectsInThisGame with LevelOne indices. base.Start() comes
 * last, so it runs with all of these already assigned.
 */
using UnityEngine;

/// <summary>
/// Only Start is overridden; all other behaviour of this level is inherited from
/// LevelXGameXBaseClass.
/// </summary>
public class Level1GameX : LevelXGameXBaseClass
{    
	/// <summary>
	/// Works by side effects alone. Before base.Start() it changes only the inherited level values
	/// and the translatedWord field of each referenced HiddenObject.
	/// </summary>
	protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_1;
        // levelTA gets the NULL member of WorldLevels rather than a _TA level, so any code that
        // reads levelTA for this level sees NULL.
        levelTA = Enums.WorldLevels.NULL;


        // The cast makes the LevelOne member's integer value the array index, so
        // hiddenObjectsInThisGame must hold the objects in the same order as the LevelOne members.
        // If the array is shorter than a member's value, the line throws IndexOutOfRangeException
        // and Start stops before base.Start().
        gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_CHAIR].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Chair;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_SKATEBOARD_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Skateboard;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_BINOCULARS].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Binoculars;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_RHINO].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Rhino;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_RACING_CAR_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RacingCar;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_SCOOTER_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Scooter;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_GARBAGE_BAGS_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GarbageBags;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_SAXAPHONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Saxophone;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_BASEBALL_BALL_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BaseballBall;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_ROBOT].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Robot;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_BASEBALL_GLOVE_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BaseballGlove;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_CAP_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Cap;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_HELICOPTER_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Helicopter;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_LOCOMOTIVE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Locomotive;
		// The _ONE suffix belongs only to the LevelOne member name; the word itself, Matches here,
		// is a LanguageManager member that other levels assign too.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_MATCHES_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Matches;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_FAN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Fan;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_TELEPHONE_BOOTH].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TelephoneBooth;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_FIRE_HYDRANT_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.FireHydrant;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_GRAMOPHONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Gramophone;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_PEAR].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Pear;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_WATER_TOWER].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WaterTower;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_RADIO].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Radio;
		// OBJECT_TROPHY_ONE and the other lines pick their slot only through the enum's integer,
		// so two members with the same value would send both words to one object, and the later
		// line would win.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_TROPHY_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Trophy;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_SNEAKERS_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Sneakers;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_HEADPHONES_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Headphones;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_MONKEY].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Monkey;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_GOLF_CLUBS_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GolfClubs;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_APPLES_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Apples;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_MIRROR].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Mirror;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_RECORD_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Record;
		// If this slot's object has no HiddenObject component, GetComponent returns null and the
		// line throws NullReferenceException, leaving every later word unset and base.Start()
		// uncalled.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_CIGARETTES_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Cigarettes;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_GUITAR_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Guitar;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_HOCKEY_STICK].GetComponent<HiddenObject> ().translatedWord = LanguageManager.HockeyStick;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_POTATOES_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Potatoes;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_BASKETBALL_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Basketball;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_TWINE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Twine;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_HANDBAG_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Handbag;
		// OBJECT_TV_ONE takes LanguageManager.TV; the member names on the two sides are matched by
		// hand, line by line, with no lookup table between them.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_TV_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TV;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_LIPSTICK_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Lipstick;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_BASEBALL_BAT_ONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BaseballBat;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_WOODEN_CLOWN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WoodenClown;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelOne.OBJECT_CROISSANT].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Croissant;

        // Called after every word and both level values are set, so the base startup works with
        // them. Moving it up would run it before they are assigned.
        base.Start();
    }
}
