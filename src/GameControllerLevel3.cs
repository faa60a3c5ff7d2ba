/*
 * Each call turns on the Collider2D of one entry in hiddenObjectsInThisGame and then drops one key
 * from hiddenObjectsDictionary, so repeated calls work through the dictionary one key at a time.
 * The first key the dictionary yields is matched against a fixed list of 42 names, and each name
 * maps to one array position, 0 through 41. The dictionary and the array are both inherited
 * fields. This class only reads and shrinks the dictionary, and it only switches colliders on.
 */
using UnityEngine;
using System.Linq;

/// <summary>
/// Overrides only EnableCollider. Everything else, including how the two shared collections are
/// filled, comes from GameControllerBaseClass.
/// </summary>
public class GameControllerLevel3 : GameControllerBaseClass
{
    /// <summary>
    /// Does nothing once hiddenObjectsDictionary is empty. Otherwise it enables at most one
    /// collider per call and always removes exactly one key. For example, with three keys left,
    /// three calls empty the dictionary and the fourth returns at once.
    /// </summary>
    public override void EnableCollider()
    {
        // Without this guard, First() on an empty collection would throw
        // InvalidOperationException.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The key is matched with an ordinal, case-sensitive string comparison, so it must
            // equal a case label character for character. A key that matches no label falls
            // through the switch without enabling anything, but it is still removed below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Case position and array index must stay in step. "Guitar" enables element 0, so
                // reordering hiddenObjectsInThisGame in the scene without updating these indices
                // enables the wrong object.
                case "Guitar":
                // GetComponent returns null when the object has no Collider2D, and setting enabled
                // on that null would throw, so every indexed object needs one.
                hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Satellite Dish":
                hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball Glove":
                hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Disco Ball":
                hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bicycle":
                hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boots":
                hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clay Jar":
                hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Plastic Jars":
                hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gargoyle":
                hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Cone":
                hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                // In this class "Trombone" maps to index 11. The same name maps to different
                // indices in other levels' controllers, so the mapping is per level.
                case "Trombone":
                hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Basketball Basket":
                hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soda Can":
                hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball Ball":
                hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sports Helmet":
                hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hockey Stick":
                hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tire Swing":
                hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Frame":
                hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Crate":
                hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pitcher":
                hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Oil Paper Umbrella":
                hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dartboard":
                hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Roller Skates":
                hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pigeon":
                hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Microphone":
                hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Towel":
                hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hamburger":
                hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "TV":
                hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "T Shirt":
                hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bar Sign":
                hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Record":
                hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Security Camera":
                hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rugby Ball":
                hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soccer Ball":
                hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tablet":
                hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Potted Tree":
                hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird Cage":
                hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // The last label uses index 41, so hiddenObjectsInThisGame must hold at least 42
                // elements. With fewer, the matching case throws IndexOutOfRangeException or
                // ArgumentOutOfRangeException, depending on whether the field is an array or a
                // list.
                case "Skateboard":
                hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // First() is called again here, and it yields the same key as above because the switch
            // never changes the dictionary. Removing that key makes the next call move on to the
            // following key. Matched and unmatched keys are dropped alike.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
        }
}
