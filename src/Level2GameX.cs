/*
 * Sets the translated word on each hidden object of this level and then runs the base level
 * startup. Start assigns the inherited level to LEVEL_2 and levelTA to LEVEL_2_TA. It then walks
 * gameController.hiddenObjectsInThisGame by LevelTwo enum indices and stores one LanguageManager
 * value on each object's HiddenObject component. The closing base.Start() call is what runs the
 * base class's Start, and it comes after all of these assignments.
 */
using UnityEngine;

/// <summary>
/// Inherits everything but Start from LevelXGameXBaseClass.
/// </summary>
public class Level2GameX : LevelXGameXBaseClass
{    
    /// <summary>
    /// Overrides the base Start; control reaches the base version only through the call on the last
    /// line.
    /// </summary>
    protected override void Start()
    {
        // The level and its _TA counterpart are both set here, before the words and before
        // base.Start(), so the base startup runs with this pair already assigned.
        level = Enums.WorldLevels.LEVEL_2;
        levelTA = Enums.WorldLevels.LEVEL_2_TA;

        // (int)Enums.LevelTwo.X turns the enum member into an array index, so the scene's
        // hiddenObjectsInThisGame array must be ordered to match the LevelTwo integer values. A
        // missing slot throws IndexOutOfRangeException, and a slot whose object has no
        // HiddenObject component throws NullReferenceException. Either one ends Start early,
        // leaving later words unset.
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_HEADPHONES_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Headphones;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_BASEBALL_GLOVE_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.BaseballGlove;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_PIANO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Piano;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_ROAD_BARRICADE].GetComponent<HiddenObject>().translatedWord = LanguageManager.RoadBarricade;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_SKATEBOARD_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Skateboard;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_TRAFFIC_CONE_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrafficCone;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_MONEY_JAR].GetComponent<HiddenObject>().translatedWord = LanguageManager.MoneyJar;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_CIGARETTES_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cigarettes;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_TOY_BEAR_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyBear;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_SODA_CAN].GetComponent<HiddenObject>().translatedWord = LanguageManager.SodaCan;
        // Words such as GarbageBags are shared LanguageManager members; the same member is
        // assigned in other levels under their own enum names, so one change to a word affects
        // each object that takes it.
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_GARBAGE_BAGS_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.GarbageBags;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_SUITCASE_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Suitcase;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_MAILBOX].GetComponent<HiddenObject>().translatedWord = LanguageManager.Mailbox;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_STREET_CLOCK_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.StreetClock;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_SATELLITE_DISH].GetComponent<HiddenObject>().translatedWord = LanguageManager.SatelliteDish;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_FAN_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Fan;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_GARGOYLE].GetComponent<HiddenObject>().translatedWord = LanguageManager.Gargoyle;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_RECORD_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Record;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_BICYCLE_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bicycle;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_TAXI_SIGN].GetComponent<HiddenObject>().translatedWord = LanguageManager.TaxiSign;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_VENDING_MACHINE].GetComponent<HiddenObject>().translatedWord = LanguageManager.VendingMachine;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_WOODEN_MANNEQUIN].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenMannequin;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_YELLOW_BOTTLE].GetComponent<HiddenObject>().translatedWord = LanguageManager.YellowBottle;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_GOLF_CLUBS_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.GolfClubs;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_GUITAR_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Guitar;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_FIRE_HYDRANT_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.FireHydrant;
        // OBJECT_OIL_PAPER_UMBRELLA_TWO takes OilPaperUmbrella; only the enum side carries the
        // _TWO suffix, never the word.
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_OIL_PAPER_UMBRELLA_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.OilPaperUmbrella;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_RUGBY_BALL].GetComponent<HiddenObject>().translatedWord = LanguageManager.RugbyBall;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_GRAMOPHONE_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Gramophone;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_RADIO_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Radio;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_RUBBER_DUCK_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubberDuck;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_MATCHES_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Matches;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_BINOCULARS_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Binoculars;
		// The lines differ only in the enum member and the LanguageManager member, so their order
		// does not matter unless two LevelTwo members share an integer, in which case the later
		// word overwrites the earlier one.
		gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_APPLES_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Apples;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_FRAPPE].GetComponent<HiddenObject>().translatedWord = LanguageManager.Frappe;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_PARKING_METER].GetComponent<HiddenObject>().translatedWord = LanguageManager.ParkingMeter;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_DARTBOARD_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Dartboard;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_BASKETBALL_BASKET_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.BasketballBasket;
        // OBJECT_KEYBOARD_AMPLIFER maps to LanguageManager.KeyboardAmplifier; both names are used
        // exactly as they stand on each side.
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_KEYBOARD_AMPLIFER].GetComponent<HiddenObject>().translatedWord = LanguageManager.KeyboardAmplifier;
        // OBJECT_SNEAKER_TWO takes a member named Sneaker, not Sneakers, so it reads a different
        // LanguageManager member from any object assigned Sneakers.
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_SNEAKER_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sneaker;
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_SECURITY_CAMERA_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.SecurityCamera;
        // Last of the 42 word assignments; each one does its own GetComponent lookup, and all of
        // them run once, inside this Start.
        gameController.hiddenObjectsInThisGame[(int)Enums.LevelTwo.OBJECT_ROBOT_TWO].GetComponent<HiddenObject>().translatedWord = LanguageManager.Robot;

        // Placed after every assignment so the base startup runs only once the level values and
        // all words are set. Dropping it would leave the base Start unrun.
        base.Start();
    }
}
