/*
 * Hidden-object controller for one scene. It builds on the shared base controller, adds an asset
 * check when it wakes, and decides which hidden object becomes clickable next. On Awake it runs
 * the base setup first. Then, only for the first game of the current world-2 level and only if an
 * object tagged AssetsController exists, it starts that controller's CheckAsset coroutine.
 * EnableCollider reads the first entry of hiddenObjectsDictionary, maps its name to a fixed slot
 * in hiddenObjectsInThisGame, turns that slot's 2D collider on and removes the entry, so repeated
 * calls work through the dictionary one entry at a time.
 */
using System.Linq;
using UnityEngine;

public class GameControllerLevel9 : GameControllerBaseClass
{
    /// <summary>
    /// The base setup runs first. The asset check is then started from this component, so Unity
    /// stops that coroutine if this component's GameObject is disabled or destroyed.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        
        // The lookup index is world2CurrentLevel, and the check fires only when that level's game
        // number is 1. The tag search is repeated for the call itself, so both lookups must find
        // the same object. The arguments false, SCENE and 10 are passed to CheckAsset as they
        // stand.
        if((GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1) && (GameObject.FindGameObjectWithTag("AssetsController") != null))
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 10));
    }

    /// <summary>
    /// Does nothing when the dictionary is empty. Each call handles exactly one entry: it enables
    /// at most one collider and shrinks the dictionary by one. Calling it N times therefore
    /// activates up to N objects, in the order the dictionary enumerates its entries.
    /// </summary>
    public override void EnableCollider()
    {
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Names map to slots by position: the 42 cases cover indices 0 through 41, so
            // hiddenObjectsInThisGame must be ordered to match, for example "Rhino" at 0 and
            // "Robot" at 41. A key with no matching case falls through the switch without enabling
            // anything.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Rhino":
                    // Only the collider is switched on here; this method does not activate or show
                    // the object itself.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Vintage School Bag":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Apples":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wooden Clown":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Baseball":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cigarettes":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Traffic Cone":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Rugby Ball":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Trophy":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Handbag":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Paint Bucket":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Clock":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sneaker":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Basketball":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Locomotive":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Gargoyle":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Rubik's Cube":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hockey Stick":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cassette Player":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Spray Paint":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lipstick":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fan":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Record":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Golf Clubs":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Radio":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Loudspeakers":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Binoculars":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Baseball Bat":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Money":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dartboard":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Camera":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Twine":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cap":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fire Extinguisher":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Saxophone":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pocket Watch":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Skateboard":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Paint Roller":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Monkey":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Oil Paper Umbrella":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Matches":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Robot":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;

            }

            // First() is called again rather than reusing the key from the switch, but nothing in
            // between changes the dictionary, so it removes the same entry. The removal happens
            // even when no case matched, so an unknown name is dropped rather than retried.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
