/*
 * Runs the base start-up, and on some entries into the level also starts an asset check coroutine.
 * It overrides EnableCollider so that each call enables one collider from hiddenObjectsInThisGame
 * and consumes one key of hiddenObjectsDictionary. The first key enumerated is matched against 42
 * names, each bound to an index from 0 to 41. The asset check only runs when the world2
 * game-number entry for the current level equals 1 and an object tagged AssetsController is
 * present in the scene.
 */
using UnityEngine;
using System.Linq;

/// <summary>
/// Differs from its sibling level controllers by adding Awake and by its own name-to-index table.
/// </summary>
public class GameControllerLevel5 : GameControllerBaseClass
{
    /// <summary>
    /// Calls base.Awake before its own logic, so whatever the base class sets up in Awake is in
    /// place before the asset check starts.
    /// </summary>
    protected override void Awake()
    {
        // Skipping this call would leave the base class's Awake logic unrun, because an override
        // replaces it.
        base.Awake();
        // Both conditions must hold. When the game-number entry is anything other than 1, or no
        // tagged object exists, nothing starts. FindGameObjectWithTag runs twice, and the null
        // test on the first call guards the dereference in the second. The coroutine is started on
        // this component, so Unity stops it if this object is destroyed or deactivated.
        if (GeneralSettings.world2GameNumberInLevel[
                GeneralSettings.world2CurrentLevel] == 1 &&
            GameObject.FindGameObjectWithTag("AssetsController") != null)
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController")
                    .GetComponent<AssetsController>()
                    .CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE,
                            6));
    }

    /// <summary>
    /// Returns immediately when no keys remain. Otherwise it enables at most one collider and
    /// removes exactly one key. For example, with two keys left, two calls empty the dictionary.
    /// </summary>
    public override void EnableCollider()
    {
        // Guards First(), which throws on an empty sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Keys are compared ordinally and case-sensitively against the labels. A key matching
            // no label enables nothing but is still consumed below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // "One Way Sign" enables element 0. The array order in the scene has to agree with
                // every index in this table.
                case "One Way Sign":
                    // The object at each index must carry a Collider2D. Otherwise GetComponent
                    // yields null and this line throws.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Extension Cord":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telephone Booth":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Frame":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mailbox":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pigeon":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubik's Cube":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Water Pipe":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boot":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Champagne":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                // This label is singular, "Roller Skate", so a dictionary key must use exactly
                // that spelling. A plural key would fall through unmatched.
                case "Roller Skate":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Taxi Sign":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Speaker":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rugby Ball":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Plush Toy":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird Cage":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Megaphone":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Towel":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hockey Stick":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Cone":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tire Swing":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Street Billboard":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "French Fries":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cigarettes":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scooter":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Handbag":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trombone":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fan":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vending Machine":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sports Helmet":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chair":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fire Hydrant":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ladder":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pitcher":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Croissant":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hot Dog":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Apple" is the last label and uses index 41, the highest in the table, so
                // hiddenObjectsInThisGame needs at least 42 elements for this case not to throw.
                case "Apple":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // The second First() returns the key just switched on, since nothing in between
            // changes the dictionary. Removing it advances the next call to the following key.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
