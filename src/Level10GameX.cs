/*
 * Labels each hidden object of this level with its translated word and then runs the shared level
 * startup. Start first sets the inherited level and levelTA values. It then indexes
 * gameController.hiddenObjectsInThisGame with LevelTen enum members and writes a LanguageManager
 * value into each object's HiddenObject.translatedWord. base.Start() is called only after all of
 * these writes, so the base class's startup runs with the level values and the words already in
 * place.
 */
using UnityEngine;

/// <summary>
/// Adds nothing to LevelXGameXBaseClass but a Start override, so every other member this level uses
/// comes from the base class.
/// </summary>
public class Level10GameX : LevelXGameXBaseClass
{    
    /// <summary>
    /// The base version of Start runs only through the explicit base.Start() call at the end of
    /// this method; without that call it would not run at all.
    /// </summary>
    protected override void Start()
	{
		// level and levelTA are not declared in this class, so they are inherited members; both
		// are assigned before any word lookup and before base.Start() runs.
		level = Enums.WorldLevels.LEVEL_5_TA;
		levelTA = Enums.WorldLevels.LEVEL_10_TA;


		// Each line casts a LevelTen member to int and uses it as the array index, so the objects
		// in hiddenObjectsInThisGame must sit in the same order as the enum's integer values. For
		// example, whatever integer OBJECT_SUITCASE has picks the slot that receives the Suitcase
		// word. An index past the array's end throws IndexOutOfRangeException. An element without
		// a HiddenObject component makes GetComponent return null, and the assignment throws
		// NullReferenceException. Either way the rest of Start, including base.Start(), is
		// skipped.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_SUITCASE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Suitcase;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_DARTBOARD_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Dartboard;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_POTTED_TREE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.PottedTree;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_PAINT_BUCKET].GetComponent<HiddenObject> ().translatedWord = LanguageManager.PaintBucket;
		// Word member names do not track the enum names one to one: OBJECT_CAMERA_TEN takes
		// CameraHO, and OBJECT_MICROPHONE_TEN further down takes MicrophoneHO. A rename has to be
		// checked against LanguageManager, not against the enum.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_CAMERA_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.CameraHO;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_SAFETY_HELMET].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SafetyHelmet;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_LADDER].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Ladder;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_GUITAR_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Guitar;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_CASETTE_PLAYER].GetComponent<HiddenObject> ().translatedWord = LanguageManager.CassettePlayer;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_SECURITYCAMERA_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SecurityCamera;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_MEGAPHONE_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Megaphone;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_HAT_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Hat;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_STAGE_LIGHTS].GetComponent<HiddenObject> ().translatedWord = LanguageManager.StageLighting;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_BASEBALL_BAT_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BaseballBat;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_STREET_CLOCK_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.StreetClock;
		// The order of these lines does not change the result as long as every LevelTen member
		// used here has its own integer. If two members shared a value, the later line would
		// overwrite the earlier word on the same object.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_SPORT_HELMET_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SportsHelmet;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_TROMBONE_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Trombone;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_NEWSPAPER].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Newspaper;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_HAMBURGER].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Hamburger;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_RUBIKS_CUBE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RubiksCube;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_RUBBER_DUCK_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RubberDuck;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_SYNTHESIZER_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Synthesizer;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_VINTAGE_SCHOOL_BAG_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.VintageSchoolBag;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_BINOCULARS_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Binoculars;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_WORD_LOVE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WordLove;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_CHAMPAGNE_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Champagne;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_TROPHY].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Trophy;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_TOY_BEAR].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ToyBear;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_MATCHES_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Matches;
		// GetComponent<HiddenObject>() is looked up afresh on every line, but only while this
		// Start runs, so the lookups are not repeated once the level has started.
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_MONEY_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Money;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_RECORD_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Record;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_FRENCH_FRIES_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.FrenchFries;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_SAXOPHONE].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Saxophone;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_WHEEL_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Wheel;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_TRAFFIC_SIGN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TrafficSign;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_PITCHER_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Pitcher;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_MICROPHONE_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.MicrophoneHO;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_AUDIO_CASETTE_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.AudioCassette;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_HIPFLASK_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.HipFlask;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_SUNGLASSES_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Sunglasses;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_GROCERY_BAG_TEN].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GroceryBag;
		gameController.hiddenObjectsInThisGame [(int)Enums.LevelTen.OBJECT_STATUE_OF_LIBERTY].GetComponent<HiddenObject> ().translatedWord = LanguageManager.StatueofLiberty;
        // Runs the base class's Start only after all 42 words and both level values are set.
        // Moving this call above the assignments would run the base startup before they are
        // assigned, and removing it would skip the base startup entirely.
        base.Start();
    }
}
