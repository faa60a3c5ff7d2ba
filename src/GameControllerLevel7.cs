/*
 * Drives another scene through the same base controller hooks, with its own asset-check number and
 * its own name-to-index table. Awake runs the base initialisation first. When the current world-2
 * level is on its first game and an AssetsController-tagged object is present, Awake then launches
 * that component's CheckAsset coroutine. EnableCollider acts as a queue pop: it reads the front
 * key of hiddenObjectsDictionary, enables one object's 2D collider according to the switch, and
 * removes that key.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Shares every mechanism with GameControllerLevel6; only the CheckAsset number and the case list
/// differ.
/// </summary>
public class GameControllerLevel7 : GameControllerBaseClass
{
    /// <summary>
    /// Called by Unity once when the object is loaded.
    /// </summary>
    protected override void Awake()
    {
        // Keeping base.Awake first means this override adds work after the base class is ready
        // rather than replacing it.
        base.Awake();

        // Reads the game number for the current level from static settings, so the index must be
        // in range. The tag search is skipped unless that number equals 1. A missing tagged object
        // also skips the check.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 &&
            GameObject.FindGameObjectWithTag("AssetsController") != null)
        {
            // Passes false, SCENE and 8 (7 in Level6, 9 in Level8). The tagged object needs an
            // AssetsController component. The coroutine belongs to this controller and ends if the
            // controller's object is disabled or destroyed.
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 8));
        }
    }

    /// <summary>
    /// With an empty dictionary nothing happens. Otherwise exactly one entry is consumed per call,
    /// so enabling every object takes as many calls as there are entries.
    /// </summary>
    public override void EnableCollider()
    {
        // Guards First(), which throws on an empty sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Just the key matters; the stored value is ignored.
            string key = hiddenObjectsDictionary.First().Key;
            // Names must match character for character, including case and apostrophes such as
            // "Rubik's Cube". Example: a first key of "Basketball" enables element 2 here, though
            // Level6 uses 1 for the same name.
            switch (key)
            {
                // Each case owns one index, starting at 0 and ending at 41, so the collection's
                // order must follow these cases.
                case "Trombone":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Car":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Basketball":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Palm Tree":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soda Can":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Garden Parasol":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Keyboard Amplifier":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubber Duck":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Mannequin":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clay Jar":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glasses":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Beer":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubik's Cube":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Champagne":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Women's Shoe":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Statue of Liberty":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sneakers":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jukebox":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apples":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "TV":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Microphone":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Decorative Jars":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Robot":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Towel":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chair":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Cone":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Frame":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Sign":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bicycle":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Photography Umbrella":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fridge":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Extension Cord":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Milk Bottle":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Golf Clubs":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Megaphone":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fire Hydrant":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Audio Cassette":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hamburger":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // The last and highest index, 41, which requires at least 42 objects in
                // hiddenObjectsInThisGame.
                case "Hip Flasks":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Takes First() again, which yields the key just switched on. The key is removed even
            // when no case matched, so an unknown name is silently skipped rather than retried.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
