/*
 * Lets the player find level-10 hidden objects one at a time. Each call takes the first key in
 * hiddenObjectsDictionary, enables the Collider2D on the hiddenObjectsInThisGame element that the
 * switch assigns to that key, and removes the key. This table's indices apply only to this level's
 * object list, so the list must keep its order for the mapping to hold. Once every key has been
 * consumed, further calls change nothing.
 */
using System.Linq;

public class GameControllerLevel10 : GameControllerBaseClass
{
	/// <summary>
	/// The override reaches indices 0 through 41, so hiddenObjectsInThisGame must hold at least 42
	/// entries. Each referenced object is expected to have a Collider2D attached, or GetComponent
	/// yields null and setting enabled fails.
	/// </summary>
	public override void EnableCollider()
	{
		// Without this guard First() would throw on an empty sequence, so an empty dictionary
		// turns the call into a no-op.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Keys are compared ordinally and with case. The dictionary's key text must match
			// these labels character for character.
			switch (hiddenObjectsDictionary.First().Key)
			{
				// For example, with "Suitcase" enumerating first, element 0 becomes clickable and
				// "Suitcase" leaves the dictionary. A second call then reads the new first key.
				case "Suitcase":
					hiddenObjectsInThisGame[0].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Dartboard":
					hiddenObjectsInThisGame[1].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Potted Tree":
					hiddenObjectsInThisGame[2].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Paint Bucket":
					hiddenObjectsInThisGame[3].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Camera":
					hiddenObjectsInThisGame[4].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Safety Helmet":
					hiddenObjectsInThisGame[5].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Ladder":
					hiddenObjectsInThisGame[6].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Guitar":
					hiddenObjectsInThisGame[7].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Cassette Player":
					hiddenObjectsInThisGame[8].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Security Camera":
					hiddenObjectsInThisGame[9].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Megaphone":
					hiddenObjectsInThisGame[10].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Hat":
					hiddenObjectsInThisGame[11].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Stage Lighting":
					hiddenObjectsInThisGame[12].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Baseball Bat":
					hiddenObjectsInThisGame[13].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Street Clock":
					hiddenObjectsInThisGame[14].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Sports Helmet":
					hiddenObjectsInThisGame[15].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Trombone":
					hiddenObjectsInThisGame[16].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Newspaper":
					hiddenObjectsInThisGame[17].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Hamburger":
					hiddenObjectsInThisGame[18].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				// This label contains an apostrophe, and it must be the same character as in the
				// key. A different apostrophe glyph makes the strings unequal and skips this case.
				case "Rubik's Cube":
					hiddenObjectsInThisGame[19].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Rubber Duck":
					hiddenObjectsInThisGame[20].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Synthesizer":
					hiddenObjectsInThisGame[21].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Vintage School Bag":
					hiddenObjectsInThisGame[22].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Binoculars":
					hiddenObjectsInThisGame[23].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Word Love":
					hiddenObjectsInThisGame[24].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Champagne":
					hiddenObjectsInThisGame[25].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Trophy":
					hiddenObjectsInThisGame[26].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Toy Bear":
					hiddenObjectsInThisGame[27].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Matches":
					hiddenObjectsInThisGame[28].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Money":
					hiddenObjectsInThisGame[29].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Record":
					hiddenObjectsInThisGame[30].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "French Fries":
					hiddenObjectsInThisGame[31].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Saxophone":
					hiddenObjectsInThisGame[32].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Wheel":
					hiddenObjectsInThisGame[33].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Traffic Sign":
					hiddenObjectsInThisGame[34].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Pitcher":
					hiddenObjectsInThisGame[35].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Microphone":
					hiddenObjectsInThisGame[36].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Audio Cassette":
					hiddenObjectsInThisGame[37].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Hip Flask":
					hiddenObjectsInThisGame[38].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Sunglasses":
					hiddenObjectsInThisGame[39].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Grocery Bag":
					hiddenObjectsInThisGame[40].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				// This is the highest index used here, 41. Adding a name means adding a case with
				// the next free index and a matching object at that position.
				case "Statue of Liberty":
					hiddenObjectsInThisGame[41].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
			}
			
			// Removal happens whether or not a case matched. A key missing from the table is
			// discarded silently rather than retried, so the drain always advances by one entry
			// per call.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
