/*
 * Holds every piece of on-screen text as a public static string and swaps the built-in English
 * defaults for one language's text, read from a JSON resource. The first LanguageManager to wake
 * becomes a persistent singleton. It takes a language suffix from PlayerPrefs or, when none is
 * saved, from the device's system language, saves that suffix and then calls RefreshJSON.
 * RefreshJSON builds the resource path from choosenLanguage, parses the file with MiniJSON and
 * copies entries from its "xml" array into the fields by fixed position. The array order in each
 * language file is therefore the contract this code depends on, and choosenLanguage must be set
 * before RefreshJSON runs.
 */
using UnityEngine;
using Facebook.MiniJSON;
using System.Collections.Generic;

/// <summary>
/// A MonoBehaviour, so Awake runs when the scene object is created. The text itself lives in static
/// fields, so any script can read a string such as LanguageManager.settings without a reference to
/// the instance.
/// </summary>
public class LanguageManager : MonoBehaviour
	{
	/// <summary>
	/// Set by the first instance in Awake and used there only as a presence check, so a later
	/// instance sees it and destroys itself.
	/// </summary>
	public static LanguageManager Instance;
	
	// Game Specific
	public static string hiddenObject = "HIDDEN OBJECTS";
	/// <summary>
	/// Each string below holds an English default until RefreshJSON overwrites it. This
	/// game-specific group comes from array entries 0 to 6 in declaration order, from hiddenObject
	/// at 0 to unlockNextLevel at 6. Counts written into the defaults, such as 35 and 3 stars, are
	/// plain text and are not computed from anything in this class.
	/// </summary>
	public static string startButton = "START";
	public static string freeSimilarGames = "Free similar games";
	public static string unlockNextWorld = "You need 35 stars to unlock the next world";
	public static string playBtn = "PLAY";
	/// <summary>
	/// The English default ends with a space. The text at entry 5 replaces the whole string
	/// verbatim, so any trailing spacing must be kept in each language file.
	/// </summary>
	public static string pointsToNextStar = "Points to next star: ";
	public static string unlockNextLevel = "You need 3 stars to unlock this level";
	
	//LanguageMenu
	public static string lngEnglish = "ENGLISH";
	/// <summary>
	/// Language names are not read in one run. English through Portuguese come from entries 7 to
	/// 13, Turkish, Polish and Serbian from 15 to 17, and Danish through Chinese from 42 to 54,
	/// after the game-scene block.
	/// </summary>
	public static string lngFrench = "FRENCH";
	public static string lngGerman = "GERMAN";
	public static string lngRussian = "RUSSIAN";
	public static string lngItalian = "ITALIAN";
	public static string lngSpanish = "SPANISH";
	public static string lngPortuguese = "PORTUGUESE";
	public static string lngTurkish = "TURKISH";
	public static string lngPolish = "POLISH";
	public static string lngSerbian = "SERBIAN";
	public static string lngDanish = "DANISH";
	public static string lngDutch = "DUTCH";
	public static string lngFinnish = "FINNISH";
	public static string lngGreek = "GREEK";
	public static string lngNorwegian = "NORWEGIAN";
	public static string lngSwedish = "SWEDISH";
	public static string lngIndonesian = "INDONESIAN";
	public static string lngJapanese = "JAPANESE";
	public static string lngKorean = "KOREAN";
	/// <summary>
	/// Awake's switch has no Malay case, so a device reporting Malay gets "_en" through the Unknown
	/// or default branch. This label is still loaded from entry 51 like the others.
	/// </summary>
	public static string lngMalay = "MALAY";
	public static string lngThai = "THAI";
	public static string lngVietnamese = "VIETNAMESE";
	public static string lngChinese = "CHINESE";
	
	// SettingsMenu + Language menu
	public static string selectYourLanguage = "SELECT YOUR LANGUAGE";
	/// <summary>
	/// The SettingsMenu strings come from entries 18 to 20, between the first and second runs of
	/// language names.
	/// </summary>
	public static string settings = "SETTINGS";
	public static string languageBtn = "LANGUAGE";
	
	// Game scene
	public static string quitGame = "Do you want to leave this game?";
	/// <summary>
	/// The game-scene strings map to entries 21 to 41 in the order declared here, from quitGame at
	/// 21 to VideoNotAvailable at 41.
	/// </summary>
	public static string quitYes = "YES";
	public static string quitNo = "NO";
	public static string locked = "Locked";
	public static string youWonAllStars = "You won all stars";
	public static string pauseBtn = "PAUSE";
	public static string hintBtn = "HINT";
	public static string notEnoughCoins = "You don't have enough coins.";
	public static string watchVideoBtn = "Watch Video";
	public static string pauseMenuTitle = "PAUSE";
	public static string resumeBtn = "RESUME";
	public static string quitBtn = "QUIT";
	public static string continueBtn = "CONTINUE";
	public static string ready = "READY";
	public static string go = "GO";
	public static string highScore = "HIGH SCORE";
	/// <summary>
	/// The default carries a line break after the label. Entry 37 replaces the whole string, so the
	/// break survives only if the language file includes it.
	/// </summary>
	public static string pointsWon = "Points Won:\n";
	public static string coinsReward = "Coins Reward";
	public static string pts = "10.000 PTS";
	public static string videoTitle = "Watch the video to get more coins";
	public static string VideoNotAvailable = "Video Not Available";
	
	// Rate This APP Popup
	public static string rateThisApp = "Please take a moment of your time to review this game.";
	/// <summary>
	/// The rate-popup strings are entries 55 to 58, directly after the last language name at 54.
	/// </summary>
	public static string rateBtn = "RATE";
	public static string remindLater = "LATER";
	public static string thanksForRating = "Thank you for rating.";
	
	// Settings menu
	public static string settingsFacebookLogIn = "LOG IN";
	/// <summary>
	/// The Facebook log in and log out labels are entries 59 and 60, and LoginwithFacebook below is
	/// entry 61.
	/// </summary>
	public static string settingsFacebookLogOut = "LOG OUT";
	
	// Time attack menu
	public static string LoginwithFacebook = "Log in with Facebook";
	
	// Download Levels Popup
	public static string wiFiNetworkText = "Please turn on your internet connection in order to allow application to download new levels. Thank you!";
	/// <summary>
	/// The download-popup strings fill entries 62 to 72, from wiFiNetworkText at 62 to errorText2
	/// at 72.
	/// </summary>
	public static string wifiNetworkBtn = "TURN ON THE NETWORK";
	public static string loading = "Loading";
	public static string downloading = "Downloading";
	public static string regularText1 = "Find all hidden objects!";
	public static string regularText2 = "1 hint = 50 coins";
	public static string timeAttackText1 = "Find as many hidden objects as you can in 30s!";
	public static string turnOnNetText1 = "Internet is needed to download new levels.";
	public static string turnOnNetText2 = "Please turn on WiFi or mobile data transfer.";
	public static string errorText1 = "There was an error while downloading new levels.";
	public static string errorText2 = "Please try again later.";
	
	// Facebook Popup
	public static string share = "Share";
	/// <summary>
	/// The Facebook-popup strings are entries 73 to 75.
	/// </summary>
	public static string like = "Like";
	public static string successLogInText = "You have successfully logged in to Facebook. For extra 100 coins share and like this game. Thank you!";
    
    // Tutorial
    public static string skipText = "Skip";
    /// <summary>
    /// The tutorial strings are entries 76 to 82. TutorialSentance, further down, is not in this
    /// run; it is read from 225.
    /// </summary>
    public static string tapToContinueText = "Tap to continue";
    public static string tutorialSentenceHint = "Bravo! If you ever have trouble finding a certain object you could use the hint to help you out.";
    public static string tutorialSentenceZoomIn = "Great! If the objects are too small for you, you could zoom in the picture.";
    public static string tutorialSentencePan = "When the picture is zoomed in, you could move it by moving your finger and it can help you find the object easily.";
    public static string tutorialSentenceZoomOut = "At any moment you could return the picture to its original size, by zooming it out.";
    public static string tutorialSentenceDefault = "Well done! You mastered everything! Now it's your turn to find the rest of the hidden objects. Good luck!";
    
    // CHARACTER MENU
    public static string unlockNextWorldSingular = "You need 1 star to unlock the next world";
    /// <summary>
    /// The character-menu strings run from unlockNextWorldSingular at 83 to
    /// characterMenuMoreSimilarGames at 88, and MORESIMILARGAMES follows at 89.
    /// </summary>
    public static string unlockNextLevelSingular = "You need 1 star to unlock this level";
	/// <summary>
	/// The singular and plural messages are separate entries, 85 and 86. This class stores both and
	/// does not pick between them.
	/// </summary>
	public static string characterMenuShow1_2Singular = "Hi! You need 1 more star to unlock the new world! Keep playing!";
	public static string characterMenuShow1_2Plural = "Hello! You need 2 more stars to unlock the new world! You're very close!";
	public static string characterMenuShow3 = "Hi! You collected 35 stars and unlocked the new world! Congratulations!";
	public static string characterMenuMoreSimilarGames = "Are you ready for our new games?";
	
	// FREE GAMES
	public static string MORESIMILARGAMES = "MORE SIMILAR GAMES";

    /// <summary>
    /// GameName and TutorialSentance are read from entries 224 and 225, which sit inside the
    /// hidden-object name range and split it in two.
    /// </summary>
    public static string GameName = "NEW YORK";
    public static string TutorialSentance = "Hi! I am Max and I will show you how to play this game. First, you should find the objects from the menu below and click on one of them.";

    /// <summary>
    /// Hidden-object display names. Croissant through WordLove map to entries 90 to 223, and
    /// WoodenClown through CassettePlayer map to 226 to 253, in declaration order. Singular and
    /// plural pairs such as Sneaker and Sneakers, Boot and Boots, or HipFlask and HipFlasks each
    /// have their own entry, so they are translated separately.
    /// </summary>
    public static string Croissant = "Croissant";
    public static string BaseballBat = "Baseball Bat";
    public static string Lipstick = "Lipstick";
    public static string TV = "TV";
    public static string Handbag = "Handbag";
    public static string Twine = "Twine";
    public static string Basketball = "Basketball";
    public static string Potatoes = "Potatoes";
    public static string HockeyStick = "Hockey Stick";
    public static string Guitar = "Guitar";
    public static string Cigarettes = "Cigarettes";
    public static string Record = "Record";
    public static string Mirror = "Mirror";
    public static string Apples = "Apples";
    public static string GolfClubs = "Golf Clubs";
    public static string Monkey = "Monkey";
    public static string Headphones = "Headphones";
    public static string Sneakers = "Sneakers";
    public static string Trophy = "Trophy";
    public static string Radio = "Radio";
    public static string Pear = "Pear";
    public static string Gramophone = "Gramophone";
    public static string FireHydrant = "Fire Hydrant";
    public static string TelephoneBooth = "Telephone Booth";
    public static string Fan = "Fan";
    public static string Matches = "Matches";
    public static string Locomotive = "Locomotive";
    public static string Helicopter = "Helicopter";
    public static string Cap = "Cap";
    public static string BaseballGlove = "Baseball Glove";
    public static string Robot = "Robot";
    public static string BaseballBall = "Baseball Ball";
    public static string Saxophone = "Saxophone";
    public static string Scooter = "Scooter";
    public static string RacingCar = "Racing Car";
    public static string Rhino = "Rhino";
    public static string Binoculars = "Binoculars";
    public static string Skateboard = "Skateboard";
    public static string Chair = "Chair";
    public static string SecurityCamera = "Security Camera";
    public static string Sneaker = "Sneaker";
    public static string BasketballBasket = "Basketball Basket";
    public static string Dartboard = "Dartboard";
    public static string ParkingMeter = "Parking Meter";
    public static string Frappe = "Frappe";
    public static string RubberDuck = "Rubber Duck";
    public static string RugbyBall = "Rugby Ball";
    public static string OilPaperUmbrella = "Oil-Paper Umbrella";
    public static string WoodenMannequin = "Wooden Mannequin";
    public static string TaxiSign = "Taxi Sign";
    public static string Bicycle = "Bicycle";
    public static string Gargoyle = "Gargoyle";
    public static string SatelliteDish = "Satellite Dish";
    public static string Mailbox = "Mailbox";
    public static string Suitcase = "Suitcase";
    public static string MoneyJar = "Money Jar";
    public static string TrafficCone = "Traffic Cone";
    public static string RoadBarricade = "Road Barricade";
    public static string Piano = "Piano";
    public static string BirdCage = "Bird Cage";
    public static string PottedTree = "Potted Tree";
    public static string Tablet = "Tablet";
    public static string SoccerBall = "Soccer Ball";
    public static string BarSign = "Bar Sign";
    public static string TShirt = "T-Shirt";
    public static string Hamburger = "Hamburger";
    public static string Towel = "Towel";
    public static string MicrophoneHO = "Microphone";
    public static string Pigeon = "Pigeon";
    public static string RollerSkates = "Roller Skates";
    public static string Pitcher = "Pitcher";
    public static string WoodenCrate = "Wooden Crate";
    public static string WoodenFrame = "Wooden Frame";
    public static string TireSwing = "Tire Swing";
    public static string SportsHelmet = "Sports Helmet";
    public static string Hat = "Hat";
    public static string Trombone = "Trombone";
    public static string ClayJar = "Clay Jar";
    public static string Boots = "Boots";
    public static string DiscoBall = "Disco Ball";
    public static string Newspapers = "Newspapers";
    public static string CameraTripod = "Camera Tripod";
    public static string PlushToy = "Plush Toy";
    public static string HipFlasks = "Hip Flasks";
    public static string ExtensionCord = "Extension Cord";
    public static string GroceryBag = "Grocery Bag";
    public static string WineBottle = "Wine Bottle";
    public static string NeonSign = "Neon Sign";
    public static string Megaphone = "Megaphone";
    public static string TrafficSign = "Traffic Sign";
    public static string Skis = "Skis";
    public static string TableTennisRacket = "Table Tennis Racket";
    public static string FrenchFries = "French Fries";
    public static string RubiksCube = "Rubiks Cube";
    public static string Synthesizer = "Synthesizer";
    public static string Wheel = "Wheel";
    public static string AudioCassette = "Audio Cassette";
    public static string FlatCap = "Flat Cap";
    public static string Glasses = "Glasses";
    public static string Apple = "Apple";
    public static string HotDog = "Hot Dog";
    public static string Ladder = "Ladder";
    public static string CameraHO = "Camera";
    public static string Speaker = "Speaker";
    public static string RollerSkate = "Roller Skate";
    public static string Champagne = "Champagne";
    public static string Boot = "Boot";
    public static string OneWaySign = "One Way Sign";
    public static string Bottle = "Bottle";
    public static string Jukebox = "Jukebox";
    public static string StageLighting = "Stage Lighting";
    public static string Umbrella = "Umbrella";
    public static string GarbageCan = "Garbage Can";
    public static string Newspaper = "Newspaper";
    public static string TipsJar = "Tips Jar";
    public static string FireExtinguisher = "Fire Extinguisher";
    public static string Sunglasses = "Sunglasses";
    public static string GolfClub = "Golf Club";
    public static string WomensShoe = "Womens Shoe";
    public static string Beer = "Beer";
    public static string PalmTree = "Palm Tree";
    public static string Car = "Car";
    public static string Zeppelin = "Zeppelin";
    public static string PaintBucket = "Paint Bucket";
    public static string Baseball = "Baseball";
    public static string PaintRoller = "Paint Roller";
    public static string Hammer = "Hammer";
    public static string SafetyHelmet = "Safety Helmet";
    public static string PocketWatch = "Pocket Watch";
    public static string Money = "Money";
    public static string Loudspeakers = "Loudspeakers";
    public static string Clock = "Clock";
    public static string HipFlask = "Hip Flask";
    public static string WordLove = "Word Love";
    public static string WoodenClown = "Wooden Clown";
    public static string WaterTower = "Water Tower";
    public static string GarbageBags = "Garbage Bags";
    public static string KeyboardAmplifier = "Keyboard Amplifier";
    public static string YellowBottle = "Yellow Bottle";
    public static string VendingMachine = "Vending Machine";
    public static string StreetClock = "Street Clock";
    public static string SodaCan = "Soda Can";
    public static string ToyBear = "Toy Bear";
    public static string PlasticJars = "Plastic Jars";
    public static string VintageSchoolBag = "Vintage School Bag";
    public static string StatueofLiberty = "Statue of Liberty";
    public static string SprayPaint = "Spray Paint";
    public static string GarbageBag = "Garbage Bag";
    public static string StreetBillboard = "Street Billboard";
    public static string WaterPipe = "Water Pipe";
    public static string GardenParasol = "Garden Parasol";
    public static string ShoppingCart = "Shopping Cart";
    public static string SolarPanels = "Solar Panels";
    public static string AdvertisingSign = "Advertising Sign";
    public static string ArcadeGame = "Arcade Game";
    public static string MilkBottle = "Milk Bottle";
    public static string Fridge = "Fridge";
    public static string PhotographyUmbrella = "Photography Umbrella";
    public static string DecorativeJars = "Decorative Jars";
    public static string FloorScrubBrush = "Floor Scrub Brush";
    public static string ASetofPipes = "A Set of Pipes";
    public static string CassettePlayer = "Cassette Player";
    
    /// <summary>
    /// These four start empty rather than with English text, so they show nothing until RefreshJSON
    /// has run. They are filled from entries 254 to 257, the highest indices read, which makes 258
    /// the minimum length of the array.
    /// </summary>
    public static string playNow = string.Empty;
    public static string CrossPromoGameOne = string.Empty;
    public static string CrossPromoGameTwo = string.Empty;
    public static string CrossPromoGameThree = string.Empty;

    /// <summary>
    /// Holds a file suffix such as "_de", not a language name. RefreshJSON appends it to the
    /// resource path, and Awake saves it under the PlayerPrefs key of the same name.
    /// </summary>
    public static string choosenLanguage = string.Empty;
    /// <summary>
    /// An instance field, public so Unity serializes it and shows it in the Inspector. Awake writes
    /// it only on a launch with no saved choice, and in this class only the switch that follows
    /// reads it.
    /// </summary>
    public SystemLanguage systemLanguage;
    
    /// <summary>
    /// Runs once per created object, and the order matters. The singleton check comes first so a
    /// duplicate never touches the shared statics. The suffix is settled next, and RefreshJSON runs
    /// last because it builds its path from choosenLanguage.
    /// </summary>
    void Awake()
		{
		// Unity's implicit bool on UnityEngine.Object is false for both null and destroyed
		// objects. A new instance therefore takes over only after the previous one is gone.
		if(Instance)
			{
			// Destroys the whole GameObject of the duplicate, not just this component, and does so
			// right away instead of at the end of the frame as Destroy would.
			DestroyImmediate(gameObject);
			}
		else
			{
			// Keeps this object alive across scene loads. The first scene's instance therefore
			// stays the singleton, and copies placed in later scenes are removed by the branch
			// above.
			DontDestroyOnLoad(gameObject);
	        Instance = this;
			
			// A saved suffix always takes precedence over the device language. Once chosen or
			// detected, the language stays the same on later launches even if the device setting
			// changes.
			if(PlayerPrefs.HasKey("choosenLanguage"))
				{
				// The saved string is used as it is, without checking it against the suffixes
				// below, so whatever was stored goes straight into the resource path.
				choosenLanguage = PlayerPrefs.GetString("choosenLanguage");
				}
			else
				{
				// Reached only on a launch with no saved key.
				systemLanguage = Application.systemLanguage;
				// Maps the device language to a two-letter suffix. For example,
				// SystemLanguage.German gives "_de", and RefreshJSON then loads
				// JSON/Languages/Language_de. Any language without a case gets "_en".
				switch(systemLanguage)
					{
					case SystemLanguage.English:
						choosenLanguage = "_en";
						break;
					case SystemLanguage.German:
						choosenLanguage = "_de";
						break;
					case SystemLanguage.French:
						choosenLanguage = "_fr";
						break;
					case SystemLanguage.Italian:
						choosenLanguage = "_it";
						break;
					case SystemLanguage.Spanish:
						choosenLanguage = "_es";
						break;
					case SystemLanguage.Portuguese:
						choosenLanguage = "_pt";
						break;
					case SystemLanguage.Turkish:
						choosenLanguage = "_tr";
						break;
					// SerboCroatian maps to the Serbian suffix "_sr", matching the lngSerbian
					// label.
					case SystemLanguage.SerboCroatian:
						choosenLanguage = "_sr";
						break;
					case SystemLanguage.Russian:
						choosenLanguage = "_ru";
						break;
					case SystemLanguage.Polish:
						choosenLanguage = "_pl";
						break;
                    case SystemLanguage.Chinese:
                        choosenLanguage = "_zh";
                        break;
                    case SystemLanguage.Danish:
                        choosenLanguage = "_da";
                        break;
                    case SystemLanguage.Dutch:
                        choosenLanguage = "_nl";
                        break;
                    case SystemLanguage.Finnish:
                        choosenLanguage = "_fi";
                        break;
                    case SystemLanguage.Greek:
                        choosenLanguage = "_el";
                        break;
                    case SystemLanguage.Indonesian:
                        choosenLanguage = "_id";
                        break;
                    case SystemLanguage.Japanese:
                        choosenLanguage = "_ja";
                        break;
                    case SystemLanguage.Korean:
                        choosenLanguage = "_ko";
                        break;
                    case SystemLanguage.Norwegian:
                        choosenLanguage = "_no";
                        break;
                    case SystemLanguage.Swedish:
                        choosenLanguage = "_sv";
                        break;
                    case SystemLanguage.Thai:
                        choosenLanguage = "_th";
                        break;
                    case SystemLanguage.Vietnamese:
                        choosenLanguage = "_vi";
                        break;
                    // Unknown is listed on its own but gives the same "_en" as the default branch.
                    case SystemLanguage.Unknown:
                        choosenLanguage = "_en";
                        break;
                    default:
						choosenLanguage = "_en";
						break;
					}
				// Saving the detected suffix means this switch runs only on a launch with no saved
				// key. PlayerPrefs.Save writes to storage now instead of waiting for a normal
				// application quit.
				PlayerPrefs.SetString("choosenLanguage", choosenLanguage);
				PlayerPrefs.Save();
				}
			
			// Reached by every first instance, whether the suffix came from PlayerPrefs or from
			// detection. A duplicate instance never reaches this call.
			RefreshJSON();
			}
		}
	/// <summary>
	/// Static and public, so it can run again after choosenLanguage changes, and each call
	/// overwrites every field it assigns with text from the newly loaded file. It does not write
	/// PlayerPrefs, so a new suffix is remembered across launches only if it is saved separately.
	/// </summary>
	public static void RefreshJSON()
		{
		// Resources.Load takes a path under a Resources folder without the file extension; for
		// example, "_fr" gives JSON/Languages/Language_fr. If no such TextAsset exists,
		// languageAsset is null and reading .text on the next line throws a
		// NullReferenceException.
		TextAsset languageAsset = Resources.Load("JSON/Languages/Language" + choosenLanguage) as TextAsset;
		// MiniJSON returns JSON objects as Dictionary<string, object> and arrays as List<object>.
		// If the file's top level is not an object, languageDict is null and TryGetValue throws.
		Dictionary<string, object> languageDict = Json.Deserialize(languageAsset.text) as Dictionary<string, object>;
		object languageObj;
		// Starts as an empty list, so a file without the "xml" key does not leave a null
		// reference. In that case the first index read below throws ArgumentOutOfRangeException
		// instead.
		List<object> languageObjList = new List<object>();
		
		// All strings come from one array under the "xml" key, with no key for each string.
		// Position alone decides which field gets which text.
		if(languageDict.TryGetValue("xml", out languageObj))
			{
			// A direct cast, so if "xml" holds something other than a JSON array, this throws
			// InvalidCastException.
			languageObjList = (List<object>)languageObj;
			}

		// Game specific
		hiddenObject = languageObjList[0].ToString();
        // Each read calls ToString on the parsed element. A JSON string comes back unchanged, a
        // number becomes its digits, and a JSON null throws. A read past the end of the list
        // throws before the later fields are assigned, leaving some fields with new text and the
        // rest with their previous values.
        startButton = languageObjList[1].ToString();
        freeSimilarGames = languageObjList[2].ToString();
        unlockNextWorld = languageObjList[3].ToString();
        playBtn = languageObjList[4].ToString();
        pointsToNextStar = languageObjList[5].ToString();
        unlockNextLevel = languageObjList[6].ToString();
        
        //LanguageMenu
        lngEnglish = languageObjList[7].ToString();
        lngFrench = languageObjList[8].ToString();
        lngGerman = languageObjList[9].ToString();
        lngRussian = languageObjList[10].ToString();
        lngItalian = languageObjList[11].ToString();
        lngSpanish = languageObjList[12].ToString();
        lngPortuguese = languageObjList[13].ToString();
        lngTurkish = languageObjList[15].ToString();
        lngPolish = languageObjList[16].ToString();
        lngSerbian = languageObjList[17].ToString();
        
        // This second run of language names, 42 to 54, comes after the game-scene strings in the
        // file. Inserting an entry anywhere earlier in the array would shift every later index
        // read here.
        lngDanish = languageObjList[42].ToString();
        lngDutch = languageObjList[43].ToString();
        lngFinnish = languageObjList[44].ToString();
        lngGreek = languageObjList[45].ToString();
        lngNorwegian = languageObjList[46].ToString();
        lngSwedish = languageObjList[47].ToString();
        lngIndonesian = languageObjList[48].ToString();
        lngJapanese = languageObjList[49].ToString();
        lngKorean = languageObjList[50].ToString();
        lngMalay = languageObjList[51].ToString();
        lngThai = languageObjList[52].ToString();
        lngVietnamese = languageObjList[53].ToString();
        lngChinese = languageObjList[54].ToString();

        // SettingsMenu + Languages menu
        selectYourLanguage = languageObjList[18].ToString();
        settings = languageObjList[19].ToString();
        languageBtn = languageObjList[20].ToString();
        
        // Game scene
        quitGame = languageObjList[21].ToString();
        quitYes = languageObjList[22].ToString();
        quitNo = languageObjList[23].ToString();
        locked = languageObjList[24].ToString();
        youWonAllStars = languageObjList[25].ToString();
        pauseBtn = languageObjList[26].ToString();
        hintBtn = languageObjList[27].ToString();
        notEnoughCoins = languageObjList[28].ToString();
        watchVideoBtn = languageObjList[29].ToString();
        pauseMenuTitle = languageObjList[30].ToString();
        resumeBtn = languageObjList[31].ToString();
        quitBtn = languageObjList[32].ToString();
        continueBtn = languageObjList[33].ToString();
        ready = languageObjList[34].ToString();
        go = languageObjList[35].ToString();
        highScore = languageObjList[36].ToString();
        pointsWon = languageObjList[37].ToString();
        coinsReward = languageObjList[38].ToString();
        pts = languageObjList[39].ToString();
        videoTitle = languageObjList[40].ToString();
        VideoNotAvailable = languageObjList[41].ToString();

        // Rate This APP Popup
		rateThisApp = languageObjList[55].ToString();
		// These indices continue directly from lngChinese at 54.
		rateBtn = languageObjList[56].ToString();
		remindLater = languageObjList[57].ToString();
		thanksForRating = languageObjList[58].ToString();
		
		// Settings Menu
		settingsFacebookLogIn = languageObjList[59].ToString();
		settingsFacebookLogOut = languageObjList[60].ToString();

		// Time Attack Menu
		LoginwithFacebook = languageObjList[61].ToString();

		// Download Levels Popup
		wiFiNetworkText = languageObjList[62].ToString();
		wifiNetworkBtn = languageObjList[63].ToString();
		loading = languageObjList[64].ToString();
		downloading = languageObjList[65].ToString();
		regularText1 = languageObjList[66].ToString();
		regularText2 = languageObjList[67].ToString();
		timeAttackText1 = languageObjList[68].ToString();
		turnOnNetText1 = languageObjList[69].ToString();
		turnOnNetText2 = languageObjList[70].ToString();
		errorText1 = languageObjList[71].ToString();
		errorText2 = languageObjList[72].ToString();
		
		// Facebook Popup
		share = languageObjList[73].ToString();
		like = languageObjList[74].ToString();
		successLogInText = languageObjList[75].ToString();
        
        // Tutorial
        skipText = languageObjList[76].ToString();
        tapToContinueText = languageObjList[77].ToString();
        tutorialSentenceHint = languageObjList[78].ToString();
        tutorialSentenceZoomIn = languageObjList[79].ToString();
        tutorialSentencePan = languageObjList[80].ToString();
        tutorialSentenceZoomOut = languageObjList[81].ToString();
        tutorialSentenceDefault = languageObjList[82].ToString();
        
        // CHARACTER MENU
        unlockNextWorldSingular = languageObjList[83].ToString();
        unlockNextLevelSingular = languageObjList[84].ToString();
		characterMenuShow1_2Singular = languageObjList[85].ToString();
		characterMenuShow1_2Plural = languageObjList[86].ToString();
		characterMenuShow3 = languageObjList[87].ToString();
		characterMenuMoreSimilarGames = languageObjList[88].ToString();

		// FREE GAMES
		MORESIMILARGAMES = languageObjList[89].ToString();

        // Read out of sequence. These two entries sit between WordLove at 223 and WoodenClown at
        // 226, so every language file must keep them in that position.
        GameName = languageObjList[224].ToString();
        TutorialSentance = languageObjList[225].ToString();

        // Entries 90 to 223 are read in one contiguous run, in the same order as the fields are
        // declared.
        Croissant = languageObjList[90].ToString();
        BaseballBat = languageObjList[91].ToString();
        Lipstick = languageObjList[92].ToString();
        TV = languageObjList[93].ToString();
        Handbag = languageObjList[94].ToString();
        Twine = languageObjList[95].ToString();
        Basketball = languageObjList[96].ToString();
        Potatoes = languageObjList[97].ToString();
        HockeyStick = languageObjList[98].ToString();
        Guitar = languageObjList[99].ToString();
        Cigarettes = languageObjList[100].ToString();
        Record = languageObjList[101].ToString();
        Mirror = languageObjList[102].ToString();
        Apples = languageObjList[103].ToString();
        GolfClubs = languageObjList[104].ToString();
        Monkey = languageObjList[105].ToString();
        Headphones = languageObjList[106].ToString();
        Sneakers = languageObjList[107].ToString();
        Trophy = languageObjList[108].ToString();
        Radio = languageObjList[109].ToString();
        Pear = languageObjList[110].ToString();
        Gramophone = languageObjList[111].ToString();
        FireHydrant = languageObjList[112].ToString();
        TelephoneBooth = languageObjList[113].ToString();
        Fan = languageObjList[114].ToString();
        Matches = languageObjList[115].ToString();
        Locomotive = languageObjList[116].ToString();
        Helicopter = languageObjList[117].ToString();
        Cap = languageObjList[118].ToString();
        BaseballGlove = languageObjList[119].ToString();
        Robot = languageObjList[120].ToString();
        BaseballBall = languageObjList[121].ToString();
        Saxophone = languageObjList[122].ToString();
        Scooter = languageObjList[123].ToString();
        RacingCar = languageObjList[124].ToString();
        Rhino = languageObjList[125].ToString();
        Binoculars = languageObjList[126].ToString();
        Skateboard = languageObjList[127].ToString();
        Chair = languageObjList[128].ToString();
        SecurityCamera = languageObjList[129].ToString();
        Sneaker = languageObjList[130].ToString();
        BasketballBasket = languageObjList[131].ToString();
        Dartboard = languageObjList[132].ToString();
        ParkingMeter = languageObjList[133].ToString();
        Frappe = languageObjList[134].ToString();
        RubberDuck = languageObjList[135].ToString();
        RugbyBall = languageObjList[136].ToString();
        OilPaperUmbrella = languageObjList[137].ToString();
        WoodenMannequin = languageObjList[138].ToString();
        TaxiSign = languageObjList[139].ToString();
        Bicycle = languageObjList[140].ToString();
        Gargoyle = languageObjList[141].ToString();
        SatelliteDish = languageObjList[142].ToString();
        Mailbox = languageObjList[143].ToString();
        Suitcase = languageObjList[144].ToString();
        MoneyJar = languageObjList[145].ToString();
        TrafficCone = languageObjList[146].ToString();
        RoadBarricade = languageObjList[147].ToString();
        Piano = languageObjList[148].ToString();
        BirdCage = languageObjList[149].ToString();
        PottedTree = languageObjList[150].ToString();
        Tablet = languageObjList[151].ToString();
        SoccerBall = languageObjList[152].ToString();
        BarSign = languageObjList[153].ToString();
        TShirt = languageObjList[154].ToString();
        Hamburger = languageObjList[155].ToString();
        Towel = languageObjList[156].ToString();
        MicrophoneHO = languageObjList[157].ToString();
        Pigeon = languageObjList[158].ToString();
        RollerSkates = languageObjList[159].ToString();
        Pitcher = languageObjList[160].ToString();
        WoodenCrate = languageObjList[161].ToString();
        WoodenFrame = languageObjList[162].ToString();
        TireSwing = languageObjList[163].ToString();
        SportsHelmet = languageObjList[164].ToString();
        Hat = languageObjList[165].ToString();
        Trombone = languageObjList[166].ToString();
        ClayJar = languageObjList[167].ToString();
        Boots = languageObjList[168].ToString();
        DiscoBall = languageObjList[169].ToString();
        Newspapers = languageObjList[170].ToString();
        CameraTripod = languageObjList[171].ToString();
        PlushToy = languageObjList[172].ToString();
        HipFlasks = languageObjList[173].ToString();
        ExtensionCord = languageObjList[174].ToString();
        GroceryBag = languageObjList[175].ToString();
        WineBottle = languageObjList[176].ToString();
        NeonSign = languageObjList[177].ToString();
        Megaphone = languageObjList[178].ToString();
        TrafficSign = languageObjList[179].ToString();
        Skis = languageObjList[180].ToString();
        TableTennisRacket = languageObjList[181].ToString();
        FrenchFries = languageObjList[182].ToString();
        RubiksCube = languageObjList[183].ToString();
        Synthesizer = languageObjList[184].ToString();
        Wheel = languageObjList[185].ToString();
        AudioCassette = languageObjList[186].ToString();
        FlatCap = languageObjList[187].ToString();
        Glasses = languageObjList[188].ToString();
        Apple = languageObjList[189].ToString();
        HotDog = languageObjList[190].ToString();
        Ladder = languageObjList[191].ToString();
        CameraHO = languageObjList[192].ToString();
        Speaker = languageObjList[193].ToString();
        RollerSkate = languageObjList[194].ToString();
        Champagne = languageObjList[195].ToString();
        Boot = languageObjList[196].ToString();
        OneWaySign = languageObjList[197].ToString();
        Bottle = languageObjList[198].ToString();
        Jukebox = languageObjList[199].ToString();
        StageLighting = languageObjList[200].ToString();
        Umbrella = languageObjList[201].ToString();
        GarbageCan = languageObjList[202].ToString();
        Newspaper = languageObjList[203].ToString();
        TipsJar = languageObjList[204].ToString();
        FireExtinguisher = languageObjList[205].ToString();
        Sunglasses = languageObjList[206].ToString();
        GolfClub = languageObjList[207].ToString();
        WomensShoe = languageObjList[208].ToString();
        Beer = languageObjList[209].ToString();
        PalmTree = languageObjList[210].ToString();
        Car = languageObjList[211].ToString();
        Zeppelin = languageObjList[212].ToString();
        PaintBucket = languageObjList[213].ToString();
        Baseball = languageObjList[214].ToString();
        PaintRoller = languageObjList[215].ToString();
        Hammer = languageObjList[216].ToString();
        SafetyHelmet = languageObjList[217].ToString();
        PocketWatch = languageObjList[218].ToString();
        Money = languageObjList[219].ToString();
        Loudspeakers = languageObjList[220].ToString();
        Clock = languageObjList[221].ToString();
        HipFlask = languageObjList[222].ToString();
        WordLove = languageObjList[223].ToString();
        // Resumes at 226, after the two entries already read for GameName and TutorialSentance.
        WoodenClown = languageObjList[226].ToString();
        WaterTower = languageObjList[227].ToString();
        GarbageBags = languageObjList[228].ToString();
        KeyboardAmplifier = languageObjList[229].ToString();
        YellowBottle = languageObjList[230].ToString();
        VendingMachine = languageObjList[231].ToString();
        StreetClock = languageObjList[232].ToString();
        SodaCan = languageObjList[233].ToString();
        ToyBear = languageObjList[234].ToString();
        PlasticJars = languageObjList[235].ToString();
        VintageSchoolBag = languageObjList[236].ToString();
        StatueofLiberty = languageObjList[237].ToString();
        SprayPaint = languageObjList[238].ToString();
        GarbageBag = languageObjList[239].ToString();
        StreetBillboard = languageObjList[240].ToString();
        WaterPipe = languageObjList[241].ToString();
        GardenParasol = languageObjList[242].ToString();
        ShoppingCart = languageObjList[243].ToString();
        SolarPanels = languageObjList[244].ToString();
        AdvertisingSign = languageObjList[245].ToString();
        ArcadeGame = languageObjList[246].ToString();
        MilkBottle = languageObjList[247].ToString();
        Fridge = languageObjList[248].ToString();
        PhotographyUmbrella = languageObjList[249].ToString();
        DecorativeJars = languageObjList[250].ToString();
        FloorScrubBrush = languageObjList[251].ToString();
        ASetofPipes = languageObjList[252].ToString();
        CassettePlayer = languageObjList[253].ToString();
        // The last four entries fill the promotion strings. Since 257 is the highest index read, a
        // file whose array has fewer than 258 elements throws here or earlier.
        playNow = languageObjList[254].ToString();
        CrossPromoGameOne = languageObjList[255].ToString();
        CrossPromoGameTwo = languageObjList[256].ToString();
        CrossPromoGameThree = languageObjList[257].ToString();
		}
	}
