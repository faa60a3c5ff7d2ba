/*
 * Turns on the 2D collider of one level-1 hidden object per call, using the string key that comes
 * first in hiddenObjectsDictionary, and then removes that key. Each key is tied to an element of
 * hiddenObjectsInThisGame only by the fixed name-to-index table in the switch. Both members are
 * inherited from GameControllerBaseClass, and their contents must line up slot for slot. Repeated
 * calls drain the dictionary one entry at a time, in its enumeration order, until calls have no
 * effect.
 */
using System.Linq;

public class GameControllerLevel1 : GameControllerBaseClass
{
	/// <summary>
	/// This table holds 42 names mapped to indices 0 to 41. The matched index must exist in
	/// hiddenObjectsInThisGame or the indexer throws. The object at that index needs a Collider2D,
	/// because GetComponent returns null when none is attached.
	/// </summary>
	public override void EnableCollider()
	{
		// First() throws InvalidOperationException on an empty sequence, so an empty dictionary
		// makes the call return without touching anything.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// String switch cases match exactly and are case-sensitive. A key with different
			// spelling, spacing or plural matches nothing, so no collider is enabled, but the key
			// is still removed below.
			switch (hiddenObjectsDictionary.First().Key)
			{
				// For example, if the first key is "Chair", element 0 has its collider enabled and
				// "Chair" is removed, so the next call works on whatever key now enumerates first.
				case "Chair":
					hiddenObjectsInThisGame[0].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Skateboard":
					hiddenObjectsInThisGame[1].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Binoculars":
					hiddenObjectsInThisGame[2].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Rhino":
					hiddenObjectsInThisGame[3].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Racing Car":
					hiddenObjectsInThisGame[4].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Scooter":
					hiddenObjectsInThisGame[5].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Garbage Bags":
					hiddenObjectsInThisGame[6].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Saxophone":
					hiddenObjectsInThisGame[7].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Baseball Ball":
					hiddenObjectsInThisGame[8].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Robot":
					hiddenObjectsInThisGame[9].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Baseball Glove":
					hiddenObjectsInThisGame[10].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Cap":
					hiddenObjectsInThisGame[11].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Helicopter":
					hiddenObjectsInThisGame[12].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Locomotive":
					hiddenObjectsInThisGame[13].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Matches":
					hiddenObjectsInThisGame[14].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Fan":
					hiddenObjectsInThisGame[15].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Telephone Booth":
					hiddenObjectsInThisGame[16].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Fire Hydrant":
					hiddenObjectsInThisGame[17].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Gramophone":
					hiddenObjectsInThisGame[18].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Pear":
					hiddenObjectsInThisGame[19].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Water Tower":
					hiddenObjectsInThisGame[20].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Radio":
					hiddenObjectsInThisGame[21].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Trophy":
					hiddenObjectsInThisGame[22].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Sneakers":
					hiddenObjectsInThisGame[23].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Headphones":
					hiddenObjectsInThisGame[24].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Monkey":
					hiddenObjectsInThisGame[25].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Golf Clubs":
					hiddenObjectsInThisGame[26].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Apples":
					hiddenObjectsInThisGame[27].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Mirror":
					hiddenObjectsInThisGame[28].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Record":
					hiddenObjectsInThisGame[29].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Cigarettes":
					hiddenObjectsInThisGame[30].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Guitar":
					hiddenObjectsInThisGame[31].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Hockey Stick":
					hiddenObjectsInThisGame[32].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Potatoes":
					hiddenObjectsInThisGame[33].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Basketball":
					hiddenObjectsInThisGame[34].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Twine":
					hiddenObjectsInThisGame[35].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Handbag":
					hiddenObjectsInThisGame[36].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "TV":
					hiddenObjectsInThisGame[37].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Lipstick":
					hiddenObjectsInThisGame[38].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Baseball Bat":
					hiddenObjectsInThisGame[39].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Wooden Clown":
					hiddenObjectsInThisGame[40].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Croissant":
					hiddenObjectsInThisGame[41].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
			}
			
			// First() runs again instead of reusing a stored key, but nothing changes the
			// collection in between, so it names the same entry. Removal happens whether or not a
			// case matched, so an unrecognised key cannot hold back the entries after it.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
