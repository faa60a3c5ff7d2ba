/*
 * Adapts the base controller to a third scene. Initialisation runs base.Awake before an optional
 * asset check. That check fires only when the static world-2 settings report game number 1 for the
 * current level and a tagged AssetsController exists. EnableCollider takes names from
 * hiddenObjectsDictionary front first and maps each through the switch to an element of
 * hiddenObjectsInThisGame, whose Collider2D it turns on. The entry is then deleted, so each call
 * advances through the dictionary by one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Same structure as the Level6 and Level7 controllers, with CheckAsset receiving 9 and its own
/// 42-name table.
/// </summary>
public class GameControllerLevel8 : GameControllerBaseClass
{
    /// <summary>
    /// Runs once when Unity loads the object.
    /// </summary>
    protected override void Awake()
    {
        // Base initialisation goes first, and the level-specific check follows it.
        base.Awake();

        // The left operand is checked first, so the tag search only happens when the current
        // level's stored game number is 1. world2CurrentLevel has to index a real element of
        // world2GameNumberInLevel.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 &&
            GameObject.FindGameObjectWithTag("AssetsController") != null)
        {
            // Arguments are false, SCENE and 9, the only value here that differs from the sibling
            // controllers' calls. Since this controller starts the coroutine, deactivating or
            // destroying its object stops it.
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 9));
        }
    }

    /// <summary>
    /// Enables at most one object per call and is a no-op once the dictionary is empty. Every
    /// referenced element must exist and carry a Collider2D.
    /// </summary>
    public override void EnableCollider()
    {
        // First() would throw on an empty dictionary, so the count is checked before it.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Only the key drives the choice of object.
            string key = hiddenObjectsDictionary.First().Key;
            // Comparison is exact and case-sensitive, so "Sneakers" here would not match
            // "Sneaker". Example: a front key of "Camera" enables element 2, whereas Level6 uses
            // 31 for it. An unmatched key enables nothing.
            switch (key)
            {
                // Indexes follow case order, from 0 for the first name through 41 for the last.
                case "Towel":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Safety Helmet":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Extension Cord":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Road Barricade":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sneakers":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vintage School Bag":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Stage Lighting":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trombone":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boots":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Cone":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cassette Player":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubber Duck":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Megaphone":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubik's Cube":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hammer":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Frame":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hamburger":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hockey Stick":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Handbag":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spray Paint":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wheel":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "T Shirt":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cigarettes":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paint Roller":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Sign":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fire Extinguisher":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paint Bucket":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tire Swing":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Golf Clubs":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "A Set of Pipes":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Floor Scrub Brush":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sports Helmet":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ladder":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Keyboard Amplifier":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball Glove":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Zeppelin":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Index 41 matches the top index in Level6's table, and 42 elements are needed for
                // it to resolve.
                case "Skateboard":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Re-reads the front key, which is unchanged since the switch leaves the dictionary
            // alone, and removes it. The next call therefore handles the following name whether or
            // not this one matched.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
