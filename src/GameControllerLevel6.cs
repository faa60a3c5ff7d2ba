/*
 * Specialises the shared base controller for one scene in two places. On wake, it runs the base
 * setup. For the first game of the current world-2 level, it also starts an asset check through
 * the scene's AssetsController. Each EnableCollider call takes the first remaining name from
 * hiddenObjectsDictionary and turns on the Collider2D of the object at the fixed index paired with
 * that name. It then drops that name, so repeated calls unlock the scene's objects one at a time
 * in the order First() yields them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Besides the number handed to CheckAsset, the name-to-index table in EnableCollider is all that
/// sets this controller apart from the Level7 and Level8 ones.
/// </summary>
public class GameControllerLevel6 : GameControllerBaseClass
{
    /// <summary>
    /// Unity calls Awake once when the object loads, before Start.
    /// </summary>
    protected override void Awake()
    {
        // The base setup runs before anything this level adds, so the base class is initialised
        // before the asset check can begin.
        base.Awake();

        // world2CurrentLevel must be a valid index into world2GameNumberInLevel. Because &&
        // short-circuits, the tag search only runs when the stored game number is 1. For any other
        // game number, or when no object carries the AssetsController tag, no check starts.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 &&
            GameObject.FindGameObjectWithTag("AssetsController") != null)
        {
            // The tagged object must also carry an AssetsController component. The coroutine runs
            // on this controller, so Unity stops it if this object is disabled or destroyed. The
            // arguments are false, SCENE and 7; Level7 and Level8 pass 8 and 9 in the same slot.
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 7));
        }
    }

    /// <summary>
    /// Consumes at most one pending entry per call, and does nothing when the dictionary is empty.
    /// hiddenObjectsInThisGame must hold the scene objects in exactly the order of the cases below,
    /// and each one needs a Collider2D.
    /// </summary>
    public override void EnableCollider()
    {
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Only the key is read; the entry's value plays no part here.
            string key = hiddenObjectsDictionary.First().Key;
            // Matching is exact and case-sensitive. A name with no case enables nothing but is
            // still removed below. Example: a first key of "Camera" enables element 31 here, while
            // Level7 maps that name to 38 and Level8 to 2.
            switch (key)
            {
                // Indexes climb by one per case, from 0 here to 41 at the last name.
                case "Arcade Game":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Basketball":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sneaker":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chair":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Potted Tree":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ladder":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Microphone":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Garbage Bag":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "French Fries":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Synthesizer":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fire Extinguisher":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Guitar":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tips Jar":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hamburger":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spray Paint":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Advertising Sign":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird Cage":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Speaker":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Newspaper":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "TV":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vending Machine":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Garbage Can":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Water Pipe":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bicycle":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dartboard":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Solar Panels":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wheel":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Audio Cassette":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Stage Lighting":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jukebox":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "T Shirt":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Shopping Cart":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Garden Parasol":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Crate":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Index 41 is the highest used, so hiddenObjectsInThisGame needs at least 42
                // elements.
                case "Skateboard":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // First() is evaluated again and returns the key matched above, since the switch never
            // touches the dictionary. Removing it makes the next call move on to the following
            // entry. The removal happens whether or not a case matched.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
