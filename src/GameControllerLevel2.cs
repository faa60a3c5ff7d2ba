/*
 * Activates level-2 hidden objects in sequence. On each call it reads the first key in
 * hiddenObjectsDictionary, maps it through the switch to an index in hiddenObjectsInThisGame,
 * enables that object's Collider2D, and deletes the key. The dictionary supplies the order, and
 * the switch supplies the position, so the names here and the object list's layout must agree.
 * After the last key is removed, calls do nothing.
 */
using System.Linq;

public class GameControllerLevel2 : GameControllerBaseClass
{
	/// <summary>
	/// Covers 42 labels spread over indices 0 to 41. A shorter hiddenObjectsInThisGame throws on
	/// the higher indices, and an object without a Collider2D makes GetComponent return null before
	/// enabled is set.
	/// </summary>
	public override void EnableCollider()
	{
		// Skipping the body on zero entries avoids the exception First() raises on an empty
		// sequence.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// The comparison is exact and case-sensitive, so keys must use these labels verbatim
			// to reach any case.
			switch (hiddenObjectsDictionary.First().Key)
			{
				// For example, if "Headphones" is first, element 0 gets its collider enabled and
				// the key is deleted. The following call reads whatever key then comes first.
				case "Headphones":
					hiddenObjectsInThisGame[0].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Baseball Glove":
					hiddenObjectsInThisGame[1].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Piano":
					hiddenObjectsInThisGame[2].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Road Barricade":
					hiddenObjectsInThisGame[3].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Skateboard":
					hiddenObjectsInThisGame[4].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Traffic Cone":
					hiddenObjectsInThisGame[5].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Money Jar":
					hiddenObjectsInThisGame[6].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Cigarettes":
					hiddenObjectsInThisGame[7].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Toy Bear":
					hiddenObjectsInThisGame[8].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Soda Can":
					hiddenObjectsInThisGame[9].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Garbage Bags":
					hiddenObjectsInThisGame[10].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Suitcase":
					hiddenObjectsInThisGame[11].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Mailbox":
					hiddenObjectsInThisGame[12].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Street Clock":
					hiddenObjectsInThisGame[13].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Satellite Dish":
					hiddenObjectsInThisGame[14].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Fan":
					hiddenObjectsInThisGame[15].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Gargoyle":
					hiddenObjectsInThisGame[16].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Record":
					hiddenObjectsInThisGame[17].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Bicycle":
					hiddenObjectsInThisGame[18].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Taxi Sign":
					hiddenObjectsInThisGame[19].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Vending Machine":
					hiddenObjectsInThisGame[20].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Wooden Mannequin":
					hiddenObjectsInThisGame[21].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Yellow Bottle":
					hiddenObjectsInThisGame[22].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Golf Clubs":
					hiddenObjectsInThisGame[23].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Guitar":
					hiddenObjectsInThisGame[24].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Fire Hydrant":
					hiddenObjectsInThisGame[25].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Oil Paper Umbrella":
					hiddenObjectsInThisGame[26].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Rugby Ball":
					hiddenObjectsInThisGame[27].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Gramophone":
					hiddenObjectsInThisGame[28].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Radio":
					hiddenObjectsInThisGame[29].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Rubber Duck":
					hiddenObjectsInThisGame[30].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Matches":
					hiddenObjectsInThisGame[31].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Binoculars":
					hiddenObjectsInThisGame[32].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Apples":
					hiddenObjectsInThisGame[33].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Frappe":
					hiddenObjectsInThisGame[34].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Parking Meter":
					hiddenObjectsInThisGame[35].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Dartboard":
					hiddenObjectsInThisGame[36].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Basketball Basket":
					hiddenObjectsInThisGame[37].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Keyboard Amplifier":
					hiddenObjectsInThisGame[38].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				// This label is singular. A key written as "Sneakers" would match no case here, so
				// no collider would be enabled, though the key would still be removed.
				case "Sneaker":
					hiddenObjectsInThisGame[39].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				case "Security Camera":
					hiddenObjectsInThisGame[40].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
				// The last case uses index 41. A new object needs both a case with the next index
				// and an element at that slot in hiddenObjectsInThisGame.
				case "Robot":
					hiddenObjectsInThisGame[41].GetComponent<UnityEngine.Collider2D>().enabled = true;
					break;
			}
			
			// The same first key is looked up again because the collection has not changed since
			// the switch. Deleting it even when no case matched keeps later entries reachable, at
			// the cost of dropping the unmatched key.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
