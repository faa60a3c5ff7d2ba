/*
 * Static helpers used across scenes. They flip the interactable state of menu buttons and disable,
 * then later re-enable, 2D colliders through a name-keyed dictionary. They also test screen size
 * for a tablet and rewrite every loaded Text through ThaiFontAdjuster. The rest are an array
 * RemoveAt extension, an enum equality comparer, hand-written prefix, suffix and substring tests
 * and an approximate Vector3 comparison. DisableCollidersOnScene and EnableCollidersOnScene work
 * as a pair, since the second re-enables only what the first recorded.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Linq.Expressions;
using System.Collections.Generic;
using UnityEngine.EventSystems;

// Commonly used methods or nested class
public static class HelperClass {

    // Readonly for faster creation of vectors
    public static readonly Vector3
        vec3_one = Vector3.one,
        vec3_zero = Vector3.zero;

    // Readonly for faster creation of vectors
    public static readonly Vector2
        vec2_one = Vector2.one,
        vec2_zero = Vector2.zero;

    // Dictionary that is holding game objects that had their components disabled
    private static Dictionary<string, GameObject> dict = new Dictionary<string, GameObject>();

    // Will disable,enable interactivity for all buttons in Memu Game Object, passed as param
    public static void EnableOrDisableButtonsInteractivityInMenu(GameObject menu, GameObject taskBarMenu = null) {
        // disables UI on whole panel, without holding button references 
        Button[] btns = menu.GetComponentsInChildren<Button>();
        // Each button's state is inverted on its own, so a button that was already off turns on;
        // calling twice with the same menus restores the original states.
        for (int i = 0; i < btns.Length; i++)
            btns[i].interactable = (btns[i].interactable) ? false : true;

        // Disable interactivity for both menus if one is passed
        if (taskBarMenu != null) {
            // disables UI on whole panel, without holding button references 
            Button[] taskButtons = taskBarMenu.GetComponentsInChildren<Button>();
            // The task bar's buttons are inverted the same way, independently of the menu's.
            for (int i = 0; i < taskButtons.Length; i++)
                taskButtons[i].interactable = (taskButtons[i].interactable) ? false : true;
        }
    }

    // Disables button over which is pressed
    public static void DisableCurrentButton() {
        // Needs an EventSystem whose currently selected object has a Button; with no selection the
        // chain throws NullReferenceException.
        EventSystem.current.currentSelectedGameObject.GetComponent<Button>().interactable = false;
    }

    // This will change toggle value
    public static void ChangeToggleValue(Toggle checkbox) {
        checkbox.isOn = (checkbox.isOn) ? false : true;
    }

    // Disables colliders of hidden objects in scene
    public static void DisableCollidersOnScene(GameObject[] arrayOfHiddenObjectsInThisGame) {
        // /* Clears dictionary if it already holds some values */
        if (dict.Count != 0)
            dict.Clear();


        // The dictionary was just cleared, so it remembers only the objects disabled by the latest
        // call.
        if (arrayOfHiddenObjectsInThisGame != null) {
            // /* Disables colliders and stores references of game objetcs that had it's colliders disabled in dictionary 
            for (int i = 0; i < arrayOfHiddenObjectsInThisGame.Length; i++) {
                // If collider is enabled, then when we disable it we will save it's reference
                if (arrayOfHiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled) {
                    // Only colliders that were on are recorded, so EnableCollidersOnScene leaves
                    // colliders that were already off alone. Every object needs a Collider2D, and
                    // two enabled objects with the same name make Dictionary.Add throw
                    // ArgumentException.
                    dict.Add(arrayOfHiddenObjectsInThisGame[i].name, arrayOfHiddenObjectsInThisGame[i]);
                    arrayOfHiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled = false;
                }
            }
        }

    }

    // Enables colliders of hidden objects in scene
    public static void EnableCollidersOnScene(GameObject[] arrayOfHiddenObjectsInThisGame) {
        // Matching is by name against the last DisableCollidersOnScene call; objects not recorded
        // there stay disabled.
        if (arrayOfHiddenObjectsInThisGame != null) {
            // /* Enables  colliders that we already disabled in this game */
            for (int i = 0; i < arrayOfHiddenObjectsInThisGame.Length; i++) {
                // If collider is disabled and Dict holds some values, then check if element is in dictionary 
                GameObject temp;
                if (!arrayOfHiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled && dict.Count != 0 && dict.TryGetValue(arrayOfHiddenObjectsInThisGame[i].name, out temp)) {
                    // If we find same reference as in the list, then we enable the collider
                    if (temp.name.Equals(arrayOfHiddenObjectsInThisGame[i].name)) {
                        arrayOfHiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled = true;
                    }
                }
            }
        }


    }

    // Checks if the device is tablet or phone, this method is used for that
    public static bool IsTablet() {
        try {
            // Screen size in inches from pixels and dots per inch. Example: 1080 by 1920 at 420
            // dpi is about 2.57 by 4.57 inches, a 5.25-inch diagonal, so false; 6 inches or more
            // counts as a tablet. A dpi of 0 (not known) counts as a phone.
            float width = Screen.width / Screen.dpi;
            float height = Screen.height / Screen.dpi;
            double size = Mathf.Sqrt(Mathf.Pow(width, 2) + Mathf.Pow(height, 2));
            return Screen.dpi > 0 && size >= 6;
        } catch (UnityException) {
            // Only UnityException is caught, and it maps to false.
            return false;
        }
    }

    /************************  THAI UNICODE TO UNITY UNICODE CONVERTERS  *************************/

    // Adjusts all active text components in the scene
    public static void AdjustThaiLanguageForAllTextComponents() {
        // Find all active game objects with Text component, and on each of those
        // text components call Adjust method !
        var arrayOfActiveTextComponents = Resources.FindObjectsOfTypeAll<Text>();
        // FindObjectsOfTypeAll also returns inactive objects and loaded assets, so every loaded
        // Text is rewritten, not just active ones.
        for (int i = 0; i < arrayOfActiveTextComponents.Length; i++) {
            arrayOfActiveTextComponents[i].text = ThaiFontAdjuster.Adjust(arrayOfActiveTextComponents[i].text);
        }
    }

    // Removes at the specific index and returns new 1 less size array
    public static T[] RemoveAt<T>(this T[] source, int index) {
        // New Array with 1 less size than source one
        T[] dest = new T[source.Length - 1];

        // Copy all elements but left out the specific one !
        if (index > 0)
            Array.Copy(source, 0, dest, 0, index);

        // Copy the rest of the elements inside new array
        if (index < source.Length - 1)
            Array.Copy(source, index + 1, dest, index, source.Length - index - 1);

        // When done, return new array
        return dest;
    }

    /* Finish of additional methods  ***/


    // embed EnumIntEqComp class inside helper class
    public struct EnumIntEqComp<TEnum>: IEqualityComparer<TEnum> where TEnum : struct
	{
		/// <summary>
		/// Two enum values are equal when their int conversions match, which avoids the boxing that
		/// an object-based comparison would cause.
		/// </summary>
		public bool Equals(TEnum firstEnum, TEnum secondEnum)
		{
			return BoxAvoidance.ToInt(firstEnum) == BoxAvoidance.ToInt(secondEnum);
		}

		/// <summary>
		/// The hash is the enum's int value, consistent with Equals.
		/// </summary>
		public int GetHashCode(TEnum firstEnum)
		{
			return BoxAvoidance.ToInt(firstEnum);
		}

		/// <summary>
		/// As a generic static class it holds one compiled converter per TEnum, built the first
		/// time that type is used.
		/// </summary>
		public static class BoxAvoidance
		{
			public static readonly Func<TEnum, int> _wrapper;

			static BoxAvoidance()
			{
				ParameterExpression value = Expression.Parameter(typeof(TEnum));
				// ConvertChecked throws OverflowException for values outside the int range, such
				// as large long- or uint-backed values; a TEnum with no int conversion fails in
				// this static constructor and surfaces as TypeInitializationException.
				UnaryExpression body = Expression.ConvertChecked(value, typeof(int));
				_wrapper = Expression.Lambda<Func<TEnum, int>>(body, new[] { value }).Compile();
			}

			public static int ToInt(TEnum enu)
			{
				return _wrapper(enu);
			}
		}
	}


    /*************************** StartsWith Method Definitions ****************************/

    // Returns true if first string starts with second string
    public static bool StartsWith(string s1, string s2) {
        // Compares from position 0.
        return StartsWith(s1, s2, 0);
    }

    // Returns true if first string starts with second string
    // if startIndex is given it starts from that location
    public static bool StartsWith(string s1, string s2, int startIndex) {
        // Corner case
        if (String.IsNullOrEmpty(s1) || String.IsNullOrEmpty(s2))
            return false;

        // Find the l1,l2 lengths, at the first pass 
        int len1 = s1.Length - 1, len2 = s2.Length - 1;

        // If l1 lenght is shorter then s1 cannot start with s2
        if (len1 < len2)
            return false;

        // From starting index check every char if is not equal, then return false
        for (int i = startIndex; i <= len2; i++) {
            // If char is not equal, that means it can't start with s2 string
            if (s1[i] != s2[i])
                return false;
        }

        // Unlike string.StartsWith, a null or empty prefix gives false. Characters are compared at
        // the same position in both strings from startIndex to the end of s2. Example: "hello" and
        // "he" compare h and e and return true.
        return true;
    }

    /*************************** End of StartsWith Method Definitions ****************************/



    /**************************** EndsWith Method Definitions **********************************/

    // Returns true if first string ends with second string
    public static bool EndsWith(string s1, string s2) {
        // Corner case, if one of these two are not defined or return false
        if (String.IsNullOrEmpty(s1) || String.IsNullOrEmpty(s2))
            return false;

        // Find the l1,l2 lengths, at the first pass 
        int len1 = s1.Length - 1, len2 = s2.Length - 1;

        // If l1 lenght is shorter then s1 cannot start with s2
        if (len1 < len2)
            return false;

        // From starting index check every char if is not equal, then return false
        for (int i = 0; i <= len2; i++) {
            // If char is not equal, that means it can't start with s2 string
            if (s1[len1 - i] != s2[len2 - i])
                return false;
        }

        // Compares backwards from the last character of each string. Example: "icon.png" and "png"
        // give len1 7 and len2 2, and the pairs (g,g), (n,n), (p,p) match, so true; a null or
        // empty suffix gives false.
        return true;
    }

    /**************************** End of EndsWith Method Definitions ****************************/

    /******************************** Contains Method Definitions ********************************/

    // Checks if substring is contained in a string
    public static bool Contains(string s1, string s2) {
        // Corner cases
        if (String.IsNullOrEmpty(s1)) {
            // A null or empty s1 contains nothing, not even an empty s2.
            return false;
        } else if (String.IsNullOrEmpty(s2)) {
            // A null or empty s2 counts as contained in any non-empty s1.
            return true;
        }

        // Lengths of two strings
        int len1 = s1.Length - 1, len2 = s2.Length - 1, j = 0;
        // The outer loop stops at len1 - len2, so a match always fits inside s1. Example: "abcab"
        // and "cab" give len1 4 and len2 2, i runs 0 to 2, and at i = 2 all three characters
        // match, so true.
        bool wasFirstCharEqual = false;
        for (int i = 0; i <= len1 - len2; i++) {
            // If identical chars are found in s1 to s2, then compare the next chars
            if (s1[i] == s2[0]) {
                wasFirstCharEqual = true;
                for (j = 0; j <= len2; j++) {
                    // If one of the next chars is not identical, then break the cycle
                    if (s1[i + j] != s2[j]) {
                        // A mismatch abandons this start position, and the outer loop tries the
                        // next one.
                        wasFirstCharEqual = false;
                        break;
                    }
                }

                // If flag is true, then it contains the string, otherwise iterate through rest of the chars
                if (wasFirstCharEqual) {
                    return true;
                }
            }
        }
        // Reached only when no start position matched all of s2.
        return false;
    }
    /******************************** End Of Contains Method Definitions ************************/



    /************************ Utility method for comparing Vector3 *************/
    public static bool Vector3Equals(Vector3 a, Vector3 b) {
        // A squared distance under 1e-8 means the points are less than 1e-4 world units apart;
        // squaring avoids a square root.
        return Vector3.SqrMagnitude(a - b) < 0.00000001;
    }
    /*********************** END OF UTILITY METHODS FOR VECTOR3**********/
}
