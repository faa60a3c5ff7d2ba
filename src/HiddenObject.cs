/*
 * An object to find in a level. A tap on it tells the level's game controller that it was found,
 * unless the game has not started or the camera is zooming or panning.
 */
using UnityEngine;

public class HiddenObject : MonoBehaviour
{
    public string translatedWord;

    /// <summary>
    /// Set by the game controller that holds this object.
    /// </summary>
    public GameControllerBaseClass gameController;

    void OnMouseDown()
    {
        if (Variables.startGame && !Variables.isZooming && !Variables.isMovingZoomedImage)
        {
            gameController.HiddenObjectFound(this);
        }
    }
}
