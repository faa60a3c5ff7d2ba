/*
 * The engine's part of the start: builds each scene in code as its scene file would, with the
 * scripts of src/ on GameObjects and their fields wired, and creates once the objects that live
 * across scenes. No game logic lives here. Show prints what the screen shows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public static class Scenes
{
    /// <summary>
    /// World one's level count. The main menu builds one page per level, and its per-level arrays
    /// are this long, or one shorter for the parts level one lacks.
    /// </summary>
    const int levelsInWorldOne = 9;
    /// <summary>
    /// Five list texts per level: GameControllerBaseClass keeps one object in play per text and
    /// holds back the rest.
    /// </summary>
    const int objectsInList = 5;

    /// <summary>
    /// Each level's hidden objects in scene order, named as its GameControllerLevelN names them.
    /// </summary>
    static readonly string[] hiddenObjectNames =
    {
        "Chair|Skateboard|Binoculars|Rhino|Racing Car|Scooter|Garbage Bags|Saxophone|Baseball Ball|Robot|Baseball Glove|Cap|Helicopter|Locomotive|Matches|Fan|Telephone Booth|Fire Hydrant|Gramophone|Pear|Water Tower|Radio|Trophy|Sneakers|Headphones|Monkey|Golf Clubs|Apples|Mirror|Record|Cigarettes|Guitar|Hockey Stick|Potatoes|Basketball|Twine|Handbag|TV|Lipstick|Baseball Bat|Wooden Clown|Croissant",
        "Headphones|Baseball Glove|Piano|Road Barricade|Skateboard|Traffic Cone|Money Jar|Cigarettes|Toy Bear|Soda Can|Garbage Bags|Suitcase|Mailbox|Street Clock|Satellite Dish|Fan|Gargoyle|Record|Bicycle|Taxi Sign|Vending Machine|Wooden Mannequin|Yellow Bottle|Golf Clubs|Guitar|Fire Hydrant|Oil Paper Umbrella|Rugby Ball|Gramophone|Radio|Rubber Duck|Matches|Binoculars|Apples|Frappe|Parking Meter|Dartboard|Basketball Basket|Keyboard Amplifier|Sneaker|Security Camera|Robot",
        "Guitar|Satellite Dish|Baseball Glove|Disco Ball|Bicycle|Boots|Clay Jar|Plastic Jars|Gargoyle|Traffic Cone|Radio|Trombone|Basketball Basket|Soda Can|Hat|Baseball Ball|Sports Helmet|Hockey Stick|Tire Swing|Wooden Frame|Wooden Crate|Pitcher|Oil Paper Umbrella|Dartboard|Roller Skates|Pigeon|Microphone|Towel|Hamburger|Suitcase|Headphones|TV|T Shirt|Bar Sign|Record|Security Camera|Rugby Ball|Soccer Ball|Tablet|Potted Tree|Bird Cage|Skateboard",
        "Glasses|Trombone|Money Jar|Gramophone|Hamburger|Headphones|Flat Cap|Security Camera|Frappe|Radio|Audio Cassette|Wheel|Synthesizer|Garbage Bag|Apples|Spray Paint|Sneakers|Rubik's Cube|French Fries|Cigarettes|Table Tennis Racket|Skis|Statue of Liberty|Vintage School Bag|Traffic Sign|Megaphone|Neon Sign|Wine Bottle|Soda Can|Grocery Bag|Toy Bear|Microphone|Wooden Mannequin|Disco Ball|Soccer Ball|Extension Cord|Hip Flasks|Rubber Duck|Plush Toy|Camera Tripod|Newspapers|Croissant",
        "One Way Sign|Extension Cord|Telephone Booth|Wooden Frame|Mailbox|Pigeon|Rubik's Cube|Water Pipe|Boot|Champagne|Roller Skate|Taxi Sign|Radio|Speaker|Rugby Ball|Plush Toy|Bird Cage|Megaphone|Towel|Suitcase|Hockey Stick|Traffic Cone|Tire Swing|Street Billboard|Hat|French Fries|Cigarettes|Scooter|Handbag|Binoculars|Trombone|Fan|Camera|Vending Machine|Sports Helmet|Chair|Fire Hydrant|Ladder|Pitcher|Croissant|Hot Dog|Apple",
        "Arcade Game|Basketball|Sneaker|Chair|Sunglasses|Potted Tree|Ladder|Microphone|Garbage Bag|French Fries|Headphones|Synthesizer|Fire Extinguisher|Guitar|Tips Jar|Hamburger|Spray Paint|Advertising Sign|Bird Cage|Speaker|Newspaper|TV|Vending Machine|Garbage Can|Water Pipe|Bicycle|Dartboard|Solar Panels|Gramophone|Wheel|Umbrella|Camera|Audio Cassette|Stage Lighting|Jukebox|T Shirt|Shopping Cart|Radio|Garden Parasol|Wooden Crate|Bottle|Skateboard",
        "Trombone|Car|Basketball|Palm Tree|Soda Can|Garden Parasol|Keyboard Amplifier|Rubber Duck|Wooden Mannequin|Clay Jar|Glasses|Beer|Rubik's Cube|Champagne|Women's Shoe|Statue of Liberty|Sneakers|Jukebox|Apples|TV|Microphone|Decorative Jars|Robot|Towel|Chair|Traffic Cone|Radio|Wooden Frame|Hat|Traffic Sign|Bicycle|Photography Umbrella|Fridge|Extension Cord|Milk Bottle|Golf Clubs|Megaphone|Fire Hydrant|Camera|Audio Cassette|Hamburger|Hip Flasks",
        "Towel|Safety Helmet|Camera|Extension Cord|Road Barricade|Sneakers|Vintage School Bag|Stage Lighting|Trombone|Boots|Traffic Cone|Cassette Player|Rubber Duck|Megaphone|Rubik's Cube|Hammer|Wooden Frame|Hamburger|Hockey Stick|Handbag|Spray Paint|Wheel|T Shirt|Umbrella|Cigarettes|Paint Roller|Radio|Traffic Sign|Fire Extinguisher|Baseball|Paint Bucket|Tire Swing|Golf Clubs|A Set of Pipes|Floor Scrub Brush|Sports Helmet|Ladder|Hat|Keyboard Amplifier|Baseball Glove|Zeppelin|Skateboard",
        "Rhino|Vintage School Bag|Apples|Wooden Clown|Baseball|Cigarettes|Traffic Cone|Rugby Ball|Trophy|Handbag|Paint Bucket|Clock|Sneaker|Basketball|Locomotive|Gargoyle|Rubik's Cube|Hockey Stick|Cassette Player|Spray Paint|Lipstick|Fan|Record|Golf Clubs|Radio|Loudspeakers|Binoculars|Baseball Bat|Money|Dartboard|Camera|Twine|Cap|Fire Extinguisher|Saxophone|Pocket Watch|Skateboard|Paint Roller|Monkey|Oil Paper Umbrella|Matches|Robot",
        "Suitcase|Dartboard|Potted Tree|Paint Bucket|Camera|Safety Helmet|Ladder|Guitar|Cassette Player|Security Camera|Megaphone|Hat|Stage Lighting|Baseball Bat|Street Clock|Sports Helmet|Trombone|Newspaper|Hamburger|Rubik's Cube|Rubber Duck|Synthesizer|Vintage School Bag|Binoculars|Word Love|Champagne|Trophy|Toy Bear|Matches|Money|Record|French Fries|Saxophone|Wheel|Traffic Sign|Pitcher|Microphone|Audio Cassette|Hip Flask|Sunglasses|Grocery Bag|Statue of Liberty"
    };

    /// <summary>
    /// Cards, locks, buttons and menus whose active state Show prints.
    /// </summary>
    static readonly List<GameObject> shown = new List<GameObject>();

    /// <summary>
    /// Also marks that the across-scene objects exist. Load creates them only while this is unset,
    /// so they are made once, on the first scene that loads.
    /// </summary>
    static GameObject assetsController;

    /// <summary>
    /// Must be set before the first scene loads. It is copied into the AssetsController when that
    /// is created, and later changes do not reach it.
    /// </summary>
    public static string AssetsServerAddress;

    /// <summary>
    /// Builds the scene in place of the current one; a scene with no builder is printed and left at that.
    /// </summary>
    public static bool Load(string name)
    {
        Action<GameObject> build = Builder(name);
        // An unknown name returns false before anything is unloaded, so the current scene stays as
        // it was.
        if (build == null)
        {
            Console.WriteLine("Scene " + name + " is not in this build");
            return false;
        }

        if (!assetsController)
            CreateObjectsThatLiveAcrossScenes();
        // Unloading comes after the name check and after the across-scene objects exist. The shown
        // list is emptied because its objects belonged to the scene going away.
        Host.UnloadScene();
        shown.Clear();

        GameObject root = new GameObject(name);
        // The root stays inactive while the builder adds components and wires their fields. Their
        // Awake, which reads those fields (GameControllerBaseClass.Awake walks
        // hiddenObjectsInThisGame), therefore waits for the activation two lines down.
        root.SetActive(false);
        build(root);
        root.SetActive(true);
        Console.WriteLine("Scene " + name + " loaded");
        return true;
    }

    static Action<GameObject> Builder(string name)
    {
        if (name == "MainMenu")
            return BuildMainMenu;
        if (name == "Worlds")
            return BuildWorlds;
        // Level names run from Level1 to Level10, one per list of hidden-object names. "Level10"
        // parses the "10" after the five letters; "Level0", "Level11" or "LevelX" have no builder.
        if (name.StartsWith("Level") && int.TryParse(name.Substring(5), out int number) && number >= 1 && number <= hiddenObjectNames.Length)
            return root => BuildLevel(root, number);
        return null;
    }

    static void CreateObjectsThatLiveAcrossScenes()
    {
        // Added to an active object, so its Awake runs here, ahead of the components of every
        // scene.
        new GameObject("LanguageManager").AddComponent<LanguageManager>();

        GameObject sounds = new GameObject("SoundManager");
        // Inactive while its two audio sources are wired, for the same reason as the scene root:
        // SoundManager's Awake then finds both fields set.
        sounds.SetActive(false);
        SoundManager soundManager = sounds.AddComponent<SoundManager>();
        soundManager.levelUnlockSound = Make("LevelUnlockSound", sounds).AddComponent<AudioSource>();
        soundManager.clickSound = Make("ClickSound", sounds).AddComponent<AudioSource>();
        sounds.SetActive(true);

        // BannerAndInterstital's own Awake keeps it across scenes and sets Instance, so no
        // DontDestroyOnLoad call is made here.
        new GameObject("BannerAndInterstital").AddComponent<BannerAndInterstital>();

        // Tagged so it can be looked up by tag. The server address is copied in when it is
        // created.
        assetsController = new GameObject("AssetsController") { tag = "AssetsController" };
        assetsController.AddComponent<AssetsController>().assetsServerAddress = AssetsServerAddress;
        UnityEngine.Object.DontDestroyOnLoad(assetsController);

        // MyLog lives across scenes as well and is created after the others.
        GameObject log = new GameObject("MyLog");
        log.AddComponent<MyLog>();
        UnityEngine.Object.DontDestroyOnLoad(log);
    }

    static void BuildMainMenu(GameObject root)
    {
        GameControllerMainMenu menu = Make("GameControllerMainMenu", root).AddComponent<GameControllerMainMenu>();
        menu.menuManagerScript = Make("MenuManager", root).AddComponent<MenuManager>();
        menu.gameControllerMenu = Make("GameControllerMenu", root).AddComponent<GameControllerMenu>();
        // The character menu starts off. Its CharacterMenu gets the text that the phase setter
        // writes to.
        GameObject characterMenu = Shown(Make("CharacterMenu", root, false));
        characterMenu.AddComponent<CharacterMenu>().messageText = Make("CharacterMessage", characterMenu).AddComponent<Text>();
        // Shown registers the three popups so that Show prints each as on or off; the settings
        // sub-menu starts on, the other two off.
        menu.gameControllerMenu.menus = new MenusInMainMenu
        {
            characterMenu = characterMenu,
            settingsSubMenu = Shown(Make("SettingsSubMenu", root)),
            rateUsMenu = Shown(Make("RateUsMenu", root, false))
        };

        menu.levelMenu = Make("LevelMenu", root);
        // Made with a RectTransform because the next line casts the transform to one, and a plain
        // Transform would make that cast throw.
        menu._horizontalScrollSnap = Make("Scroll", menu.levelMenu, rectTransform: true).AddComponent<HorizontalScrollSnap>();
        menu.scrollTransform = (RectTransform)menu._horizontalScrollSnap.transform;
        GameObject container = Make("ScreensContainer", menu._horizontalScrollSnap.gameObject, rectTransform: true);
        menu._horizontalScrollSnap.ScreensContainer = (RectTransform)container.transform;

        // The first five arrays hold nine entries, indexed by level minus one. The arrays from
        // unlockNextLevelText down hold eight, for levels two to nine, indexed by level minus two,
        // because level one has no lock, cards or stored play button.
        menu.levels = new GameObject[levelsInWorldOne];
        menu.numberOfStars = new Text[levelsInWorldOne];
        menu.pointsToNextStarText = new Text[levelsInWorldOne];
        menu.mainMenuStarsInLevel = new Image[levelsInWorldOne];
        menu.mainMenuLevelOneBigStars = new GameObject[levelsInWorldOne];
        menu.unlockNextLevelText = new Text[levelsInWorldOne - 1];
        menu.starsInfoCards = new GameObject[levelsInWorldOne - 1];
        menu.nextStarInfoCards = new GameObject[levelsInWorldOne - 1];
        menu.playButtons = new GameObject[levelsInWorldOne - 1];
        menu.locks = new GameObject[levelsInWorldOne - 1];

        for (int i = 0; i < levelsInWorldOne; i++)
        {
            string number = (i + 1).ToString();
            GameObject page = Make("Level" + number, container, rectTransform: true);
            // Pages sit one screen width apart, so level three's page is at 2 × Screen.width.
            page.transform.localPosition = new Vector3(i * Screen.width, 0f, 0f);
            menu.levels[i] = page;
            Make("LevelImage" + number, page).AddComponent<Animator>();

            // Level one's star texts hang straight off its page and are on whenever the page is.
            // Later levels put them inside info cards, which start off.
            GameObject starsCard = page, nextStarCard = page;
            if (i == 0)
            {
                // Level one's play button is in no array and not in shown, so Show does not print
                // it.
                Make("PlayButton1", page).AddComponent<Button>();
            }
            else
            {
                starsCard = menu.starsInfoCards[i - 1] = Shown(Make("StarsInfoCard" + number, page, false));
                nextStarCard = menu.nextStarInfoCards[i - 1] = Shown(Make("NextStarInfoCard" + number, page, false));
                menu.playButtons[i - 1] = Shown(Make("PlayButton" + number, page, false));
                menu.playButtons[i - 1].AddComponent<Button>();
                // The lock starts on, the only registered object on these pages that does, and
                // holds the level's unlock text.
                menu.locks[i - 1] = Shown(Make("Lock" + number, page));
                menu.locks[i - 1].AddComponent<Animation>();
                menu.unlockNextLevelText[i - 1] = Make("UnlockNextLevelText" + number, menu.locks[i - 1]).AddComponent<Text>();
            }
            menu.numberOfStars[i] = Make("NumberOfStars" + number, starsCard).AddComponent<Text>();
            menu.mainMenuStarsInLevel[i] = Make("StarsFill" + number, starsCard).AddComponent<Image>();
            menu.mainMenuLevelOneBigStars[i] = Make("BigStars" + number, starsCard);
            // Five stars, all off. Show counts the active ones among the first five children of
            // BigStars, so these must stay its first five children.
            for (int star = 1; star <= 5; star++)
                Make("BigStar" + number + "." + star, menu.mainMenuLevelOneBigStars[i], false);
            menu.pointsToNextStarText[i] = Make("PointsToNextStar" + number, nextStarCard).AddComponent<Text>();
        }
    }

    static void BuildWorlds(GameObject root)
    {
        GameControllerWorlds controller = Make("GameControllerWorlds", root).AddComponent<GameControllerWorlds>();
        controller.menuManagerScript = Make("MenuManager", root).AddComponent<MenuManager>();
        GameObject worldMenu = Make("WorldMenu", root);
        controller.menus = new MenusInWorlds
        {
            worldMenu = worldMenu,
            settings = Make("Settings", root),
            settingsSubMenu = Make("SettingsSubMenu", root, false)
        };

        GameObject scroll = Make("WorldsScroll", worldMenu, rectTransform: true);
        controller.scrollTransform = (RectTransform)scroll.transform;
        // Two worlds, 1200 units apart. Only world two gets a card, play button, lock info, image
        // animator and lock, so those arrays hold one element each.
        controller.worlds = new GameObject[2];
        for (int i = 0; i < controller.worlds.Length; i++)
        {
            controller.worlds[i] = Make("World" + (i + 1), scroll, rectTransform: true);
            ((RectTransform)controller.worlds[i].transform).anchoredPosition = new Vector2(i * 1200f, 0f);
        }

        GameObject worldTwo = controller.worlds[1];
        controller.starsInWorlds = new StarsInWorlds
        {
            worldOneStars = Make("WorldOneStars", controller.worlds[0]).AddComponent<Text>(),
            worldTwoStars = Make("WorldTwoStars", worldTwo).AddComponent<Text>()
        };
        // World two's card and play button start off, and its lock info starts on.
        controller.starsCard = new[] { Shown(Make("StarsCard2", worldTwo, false)) };
        controller.playButtons = new[] { Shown(Make("PlayButton2", worldTwo, false)) };
        controller.lockInfo = new[] { Shown(Make("LockInfo2", worldTwo)) };
        controller.imageAnimator = new[] { Make("WorldImage2", worldTwo).AddComponent<Animator>() };
        controller.lockAnimation = new[] { Make("Lock2", worldTwo).AddComponent<Animation>() };
    }

    static void BuildLevel(GameObject root, int number)
    {
        GameObject background = Make("Background", root);
        // The background gets a collider and is handed to CameraZoom.
        background.AddComponent<BoxCollider2D>();
        GameObject cameraObject = Make("Main Camera", root);
        // The camera sits at z −10, in front of the objects built at z 0, with an orthographic
        // half-height of 5.1 units.
        cameraObject.transform.localPosition = new Vector3(0f, 0f, -10f);
        cameraObject.AddComponent<Camera>().orthographicSize = 5.1f;
        cameraObject.AddComponent<CameraZoom>().background = background;

        GameObject objects = Make("HiddenObjects", root);
        // One object per name, in list order, which is the scene order whose indexes the level's
        // controller uses. The first level's list has 42 names, matching the hiddenObjectsInLevel
        // count behind the fifth-star threshold.
        GameObject[] hiddenObjects = hiddenObjectNames[number - 1].Split('|').Select(name => Make(name, objects)).ToArray();
        foreach (GameObject hiddenObject in hiddenObjects)
        {
            // The collider has to exist before activation, because GameControllerBaseClass.Awake
            // turns off the colliders of held-back objects.
            hiddenObject.AddComponent<BoxCollider2D>();
            hiddenObject.AddComponent<HiddenObject>();
        }

        GameObject list = Make("List", root);
        GameObject controllerObject = Make("GameController", root);
        // The controller type is found by its assembly-qualified name, so Level3 gets
        // GameControllerLevel3 from the Game assembly. Its fields are set after AddComponent,
        // which works because the root is still inactive.
        GameControllerBaseClass controller = (GameControllerBaseClass)controllerObject.AddComponent(Type.GetType("GameControllerLevel" + number + ", Game"));
        controller.hiddenObjectsInThisGame = hiddenObjects;
        // Texts ListText1 to ListText5 under the list, one per object in play.
        controller.hiddenObjectsTexts = Enumerable.Range(1, objectsInList).Select(i => Make("ListText" + i, list).AddComponent<Text>()).ToArray();
        ((LevelXGameXBaseClass)controllerObject.AddComponent(Type.GetType("Level" + number + "GameX, Game"))).gameController = controller;
    }

    /// <summary>
    /// Prints what the screen shows: active texts, image fills, lit stars, the cards, locks, buttons
    /// and menus that are on, scroll and camera positions, the hidden objects and MyLog's text area.
    /// </summary>
    public static void Show()
    {
        // An object may print several lines, and objects print in the order of Host.Objects.
        foreach (GameObject o in Host.Objects)
        {
            Text text = o.GetComponent<Text>();
            Image image = o.GetComponent<Image>();
            HiddenObject hiddenObject = o.GetComponent<HiddenObject>();
            Camera camera = o.GetComponent<Camera>();
            HorizontalScrollSnap scrollSnap = o.GetComponent<HorizontalScrollSnap>();

            // Texts print only when active in the hierarchy and not empty, so a cleared list line
            // prints nothing.
            if (text != null && o.activeInHierarchy && text.text.Length > 0)
                Console.WriteLine(o.name + ": " + text.text);
            // Fill amounts print with two decimals; three stars of five gives "0.60".
            if (image != null && o.activeInHierarchy)
                Console.WriteLine(o.name + " fill " + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture));
            // The lit count reads children 0 to 4, so each BigStars object needs at least five
            // children, as the main menu builds them.
            if (o.name.StartsWith("BigStars") && o.activeInHierarchy)
                Console.WriteLine(o.name + ": " + Enumerable.Range(0, 5).Count(i => o.transform.GetChild(i).gameObject.activeSelf) + " lit");
            // Registered objects print their own active flag, not the hierarchy's, so a card under
            // an inactive parent can still print as on.
            if (shown.Contains(o))
                Console.WriteLine(o.name + (o.activeSelf ? " on" : " off"));
            if (hiddenObject != null)
                Console.WriteLine(o.name + " (" + hiddenObject.translatedWord + "): " + (!o.activeSelf ? "found" : o.GetComponent<Collider2D>().enabled ? "in play" : "held back"));
            if (camera != null)
                Console.WriteLine("Camera size " + camera.orthographicSize.ToString("0.00", CultureInfo.InvariantCulture) + " at " + o.transform.position);
            if (scrollSnap != null)
                Console.WriteLine("Level scroll at " + scrollSnap.ScreensContainer.localPosition);
            if (o.name == "WorldsScroll")
                Console.WriteLine("Worlds scroll at " + ((RectTransform)o.transform).anchoredPosition);
        }
        if (Host.TextArea != null)
            Console.WriteLine("MyLog:" + Host.TextArea);
    }

    static GameObject Make(string name, GameObject parent, bool active = true, bool rectTransform = false)
    {
        // The RectTransform is added at creation when asked for, because later code casts the
        // transform to one.
        GameObject o = rectTransform ? new GameObject(name, typeof(RectTransform)) : new GameObject(name);
        o.transform.SetParent(parent.transform);
        // Children of the inactive root wait along with it, while active = false keeps an object
        // off even after the root is activated.
        o.SetActive(active);
        return o;
    }

    static GameObject Shown(GameObject o)
    {
        // Returns its argument, so registration can wrap a Make call inline.
        shown.Add(o);
        return o;
    }
}
