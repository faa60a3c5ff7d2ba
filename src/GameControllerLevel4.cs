/*
 * Each call switches on the Collider2D of one object from hiddenObjectsInThisGame and then removes
 * one key from hiddenObjectsDictionary, so the dictionary acts as a queue of objects still to
 * activate. The key chosen is whatever the dictionary enumerates first. It is compared against 42
 * case labels, each tied to one fixed array index from 0 to 41. Both collections are inherited,
 * and this override never re-disables a collider or adds keys.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Linq;

/// <summary>
/// A per-level subclass whose only difference from its base is the name-to-index table inside
/// EnableCollider.
/// </summary>
public class GameControllerLevel4 : GameControllerBaseClass
{
    /// <summary>
    /// Calling this on an empty dictionary is harmless: the guard skips all work. Each call that
    /// passes the guard shrinks the dictionary by exactly one, whether or not a case matched.
    /// </summary>
    public override void EnableCollider()
    {
        // This check is needed because First() throws InvalidOperationException on an empty
        // sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Which key comes first depends on the dictionary's enumeration order. The result of
            // the switch is always either one enabled collider or none. A key with no matching
            // label, for example a name spelled differently from every label, enables nothing.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // "Glasses" enables element 0. The position of each object in
                // hiddenObjectsInThisGame must match the index in its case, or a different
                // object's collider is switched on.
                case "Glasses":
                    // If the object at this index lacks a Collider2D, GetComponent returns null
                    // and this assignment throws NullReferenceException before the key is removed.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Trombone" is index 1 here, whereas other level controllers map it to other
                // indices. Copying a case between levels therefore needs its index rechecked.
                case "Trombone":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Money Jar":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hamburger":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flat Cap":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Security Camera":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Frappe":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Audio Cassette":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wheel":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Synthesizer":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Garbage Bag":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apples":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spray Paint":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sneakers":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                // The apostrophe is part of the label. The dictionary key must contain the same
                // character for this case to match.
                case "Rubik's Cube":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "French Fries":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cigarettes":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Table Tennis Racket":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Skis":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Statue of Liberty":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vintage School Bag":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Sign":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Megaphone":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Neon Sign":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wine Bottle":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soda Can":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grocery Bag":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toy Bear":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Microphone":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Mannequin":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Disco Ball":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soccer Ball":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Extension Cord":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hip Flasks":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubber Duck":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Plush Toy":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera Tripod":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Newspapers":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Index 41 is the highest used, so the collection needs at least 42 entries. The
                // matching case throws IndexOutOfRangeException or ArgumentOutOfRangeException,
                // depending on whether the field is an array or a list, if it is shorter.
                case "Croissant":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Re-reads the first key, which the switch left unchanged, and removes it. Because
            // removal happens even when no case matched, an unknown key cannot block later calls.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
