/*
 * Alert dialog button choices with fixed negative integer values.
 */
using UnityEngine;

public enum DialogInterface {
    Positive = -1,		// -1
    Negative = -2,		// -2
    Neutral = -3       // -3  
}
