/*
 * A level's hidden objects and their progress. The first objects, as many as the list below the
 * picture has texts, are in play; every object past those is held back in hiddenObjectsDictionary,
 * in scene order, with its collider off. A found object is hidden and scores, EnableCollider brings
 * the next held object into play, and the list names the objects in play. When the last is found
 * the level's result is stored for the slot played and the main menu is loaded.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public abstract class GameControllerBaseClass : MonoBehaviour
{
    public const int pointsForHiddenObject = 250;

    /// <summary>
    /// In scene order: the indexes that the subclasses use.
    /// </summary>
    public GameObject[] hiddenObjectsInThisGame;

    /// <summary>
    /// The list below the picture; one object is in play for each text.
    /// </summary>
    public Text[] hiddenObjectsTexts;

    /// <summary>
    /// Set by the level when it starts.
    /// </summary>
    [System.NonSerialized]
    public Enums.WorldLevels levelPlayed;

    /// <summary>
    /// Name to index of the objects held back, in the order they come into play.
    /// </summary>
    protected Dictionary<string, int> hiddenObjectsDictionary = new Dictionary<string, int>();

    int score;
    int objectsFound;

    protected virtual void Awake()
    {
        for (int i = 0; i < hiddenObjectsInThisGame.Length; i++)
        {
            hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().gameController = this;

            if (i >= hiddenObjectsTexts.Length)
            {
                hiddenObjectsDictionary.Add(hiddenObjectsInThisGame[i].name, i);
                hiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled = false;
            }
        }
    }

    public abstract void EnableCollider();

    public void ShowHiddenObjectsList()
    {
        int line = 0;
        for (int i = 0; i < hiddenObjectsInThisGame.Length && line < hiddenObjectsTexts.Length; i++)
        {
            if (hiddenObjectsInThisGame[i].activeSelf && hiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled)
            {
                hiddenObjectsTexts[line++].text = hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord;
            }
        }

        for (; line < hiddenObjectsTexts.Length; line++)
        {
            hiddenObjectsTexts[line].text = string.Empty;
        }
    }

    public void HiddenObjectFound(HiddenObject hiddenObject)
    {
        hiddenObject.gameObject.SetActive(false);
        score += pointsForHiddenObject;
        objectsFound++;

        EnableCollider();
        ShowHiddenObjectsList();

        if (objectsFound == hiddenObjectsInThisGame.Length)
        {
            LevelOver();
        }
    }

    void LevelOver()
    {
        Variables.startGame = false;
        int slot = (int)levelPlayed;
        int stars = StarsForPoints(score, slot);

        if (GeneralSettings.currentWorld == (int)Enums.CurrentWorld.WORLD_2)
        {
            if (stars > GeneralSettings.world2StarsWonInLevel[slot])
            {
                GeneralSettings.world2StarsWonInLevel[slot] = stars;
                PlayerPrefs.SetInt("world2StarsWonInLevel" + slot, stars);
            }
        }
        else if (score > GeneralSettings.points[slot])
        {
            GeneralSettings.points[slot] = score;
            GeneralSettings.starsWonInLevel[slot] = stars;
            GeneralSettings.fillAmountForStarsByLevel[slot] = stars / 5f;
            PlayerPrefs.SetInt("points" + slot, score);
            PlayerPrefs.SetInt("starsWonInLevel" + slot, stars);
        }

        PlayerPrefs.Save();
        SceneManager.LoadScene("MainMenu");
    }

    static int StarsForPoints(int points, int slot)
    {
        int[] thresholds =
        {
            GeneralSettings.pointsForFirstStarInLevel[slot],
            GeneralSettings.pointsForSecondStarInLevel[slot],
            GeneralSettings.pointsForThirdStarInLevel[slot],
            GeneralSettings.pointsForFourthStarInLevel[slot],
            GeneralSettings.pointsForFifthStarInLevel[slot]
        };

        int stars = 0;
        while (stars < thresholds.Length && points >= thresholds[stars])
        {
            stars++;
        }
        return stars;
    }
}
