/*
 * Main-menu controller for world one's level select. It waits until the level menu is visible,
 * then unlocks levels, writes the star and points hints, and scrolls the snap view to the relevant
 * level. Progress lives in shared static state in GeneralSettings and Variables and is persisted
 * through PlayerPrefs, so call order matters. UnlockNextLevel can raise the unlocked-level count,
 * and SetPointsToNextStars can raise a level's star count, before FillStarsInMainMenu and the star
 * labels read them. Unlocking a level plays an animation coroutine that may then open the
 * character menu or a rate-us prompt. LoadLevel records the chosen level and loads the Loading
 * scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI.Extensions;
using UnityEngine.UI;

public class GameControllerMainMenu : MonoBehaviour
{
    public RectTransform scrollTransform;
    public HorizontalScrollSnap _horizontalScrollSnap;
    public GameObject levelMenu;
    public MenuManager menuManagerScript;
    public GameControllerMenu gameControllerMenu;
    /// <summary>
    /// Indexed by level number, like numberOfStars, mainMenuStarsInLevel, mainMenuLevelOneBigStars
    /// and levels: entry i belongs to level i.
    /// </summary>
    public Text[] pointsToNextStarText;
    /// <summary>
    /// Indexed one below the level it describes: entry i-1 holds the hint for unlocking level i, so
    /// there is no entry for level 0. starsInfoCards, nextStarInfoCards, playButtons and locks use
    /// the same offset.
    /// </summary>
    public Text[] unlockNextLevelText;
    public Text[] numberOfStars;
    public Image[] mainMenuStarsInLevel;
    public GameObject[] mainMenuLevelOneBigStars;
    public GameObject[] levels;
    public GameObject[] starsInfoCards;
    public GameObject[] nextStarInfoCards;
    public GameObject[] playButtons;
    public GameObject[] locks;

    /// <summary>
    /// Hashes of full state paths, computed once so Animator.Play takes an int instead of hashing
    /// the name on every call. The paths must match the state names in the animators under the
    /// level objects.
    /// </summary>
    static readonly int unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
    static readonly int unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

    void Start()
    {
        StartCoroutine(CoroutineStart(levelMenu));
    }

    /// <summary>
    /// Polls once per frame until levelMenu is active in the hierarchy, so none of the setup below
    /// runs while the level menu is hidden.
    /// </summary>
    IEnumerator CoroutineStart(GameObject levelMenu)
    {
        while (!levelMenu.activeInHierarchy)
        {
            yield return null;
        }

        Variables.mainMenuOn = true;
        Variables.settingsOn = false;

        // Order matters here. UnlockNextLevel may raise numberOfUnlockedLevelInWorldOne, which
        // bounds the loops in the next two calls. SetPointsToNextStars may set a level's stars to
        // 5, which FillStarsInMainMenu and the labels below then show.
        UnlockNextLevel();
        SetPointsToNextStars();
        FillStarsInMainMenu();

        for (int i = 0; i < numberOfStars.Length; i++)
        {
            // Writes every label, not only those of unlocked levels, so starsWonInLevel must have
            // at least numberOfStars.Length entries.
            numberOfStars[i].text = GeneralSettings.starsWonInLevel[i] + "/5";
        }
    }

    /// <summary>
    /// For each unlocked level, finds the lowest star threshold the score has not reached and shows
    /// the points still missing. Example: with 1200 points, a first threshold of 1000 and a second
    /// of 2500, the first test fails and the second passes. The text then shows 1300, formatted
    /// with "##,#" as 1,300 in a culture that uses a comma separator.
    /// </summary>
    public void SetPointsToNextStars()
    {
        // Caps the count at 9 and writes the cap back to the shared setting. The loop below
        // therefore visits at most levels 0 through 8, and the stored count itself changes.
        if (GeneralSettings.numberOfUnlockedLevelInWorldOne >= 10)
        {
            GeneralSettings.numberOfUnlockedLevelInWorldOne = 9;
        }

        for (int index = 0; index < GeneralSettings.numberOfUnlockedLevelInWorldOne; index++)
        {
            if (GeneralSettings.points[index] < GeneralSettings.pointsForFirstStarInLevel[index])
            {
                pointsToNextStarText[index].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFirstStarInLevel[index] - GeneralSettings.points[index]).ToString("##,#");
            }
            else if (GeneralSettings.points[index] < GeneralSettings.pointsForSecondStarInLevel[index])
            {
                pointsToNextStarText[index].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForSecondStarInLevel[index] - GeneralSettings.points[index]).ToString("##,#");
            }
            else if (GeneralSettings.points[index] < GeneralSettings.pointsForThirdStarInLevel[index])
            {
                pointsToNextStarText[index].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForThirdStarInLevel[index] - GeneralSettings.points[index]).ToString("##,#");
            }
            else if (GeneralSettings.points[index] < GeneralSettings.pointsForFourthStarInLevel[index])
            {
                pointsToNextStarText[index].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFourthStarInLevel[index] - GeneralSettings.points[index]).ToString("##,#");
            }
            else if (GeneralSettings.points[index] < GeneralSettings.pointsForFifthStarInLevel[index])
            {
                pointsToNextStarText[index].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFifthStarInLevel[index] - GeneralSettings.points[index]).ToString("##,#");
            }
            else
            {
                // A score at or above the fifth threshold also forces the level's stars to 5, not
                // only the text.
                pointsToNextStarText[index].text = LanguageManager.youWonAllStars;
                GeneralSettings.starsWonInLevel[index] = 5;
            }
        }
    }

    /// <summary>
    /// Sets the level's partial star fill, then turns on the first N child stars for N stars won;
    /// 0, or any value outside 1 to 5, matches no case. It only activates children and never hides
    /// any.
    /// </summary>
    void FillStarsInMainMenu()
    {
        for (int index = 0; index < GeneralSettings.numberOfUnlockedLevelInWorldOne; index++)
        {
            mainMenuStarsInLevel[index].fillAmount = GeneralSettings.fillAmountForStarsByLevel[index];
            switch (GeneralSettings.starsWonInLevel[index])
            {
                case 1:
                    mainMenuLevelOneBigStars[index].transform.GetChild(0).gameObject.SetActive(true);
                    break;

                case 2:
                    mainMenuLevelOneBigStars[index].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(1).gameObject.SetActive(true);
                    break;

                case 3:
                    mainMenuLevelOneBigStars[index].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(2).gameObject.SetActive(true);
                    break;

                case 4:
                    mainMenuLevelOneBigStars[index].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(3).gameObject.SetActive(true);
                    break;

                case 5:
                    mainMenuLevelOneBigStars[index].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(3).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[index].transform.GetChild(4).gameObject.SetActive(true);
                    break;
            }
        }
    }

    /// <summary>
    /// Walks levels 1 onward and sets each level's state from the stars won in the level before it.
    /// For a locked level, 0, 1 or 2 stars only update the hint text, while 3 or more unlock it. An
    /// already unlocked level gets its cards, play button and unlocked animation shown. Example:
    /// with 3 stars in level 0 and level 1 still locked, level 1 is unlocked, the count rises by
    /// one and its unlock animation starts.
    /// </summary>
    void UnlockNextLevel()
    {
        for (int index = 1; index < levels.Length; index++)
        {
            if (GeneralSettings.starsWonInLevel[index - 1] == 0 && Variables.isLevelUnlocked[index] == 0)
            {
                unlockNextLevelText[index - 1].text = LanguageManager.unlockNextLevel;
            }
            else if (GeneralSettings.starsWonInLevel[index - 1] == 1 && Variables.isLevelUnlocked[index] == 0)
            {
                // Builds the one-star hint by replacing every '3' in the localized unlock text
                // with '2'. This relies on the localized string carrying the required star count
                // as the digit 3.
                unlockNextLevelText[index - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            }
            else if (GeneralSettings.starsWonInLevel[index - 1] == 2 && Variables.isLevelUnlocked[index] == 0)
            {
                unlockNextLevelText[index - 1].text = LanguageManager.unlockNextLevelSingular;
            }
            else if (GeneralSettings.starsWonInLevel[index - 1] >= 3 && Variables.isLevelUnlocked[index] == 0)
            {
                // Unlock path: marks the level, bumps the count, stores both in PlayerPrefs, jumps
                // the scroll view to this level and plays the unlock animation after 0.55 seconds.
                // The stats call passes world and level as 1-based numbers.
                Variables.isLevelUnlocked[index] = 1;
                GeneralSettings.numberOfUnlockedLevelInWorldOne += 1;
                SetPlayerPrefs(index);
                unlockNextLevelText[index - 1].text = LanguageManager.unlockNextLevel;
                _horizontalScrollSnap.ScreensContainer.transform.localPosition = _horizontalScrollSnap.PositionsLevels[index];
                StartCoroutine(UnlockAnim(index, 0.55f));
                BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld + 1, index + 1);
            }
            else if (Variables.isLevelUnlocked[index] == 1 && GeneralSettings.currentLevel == index)
            {
                // The level is already unlocked and is the current level: reveal its cards and
                // place the scroll view on it.
                starsInfoCards[index - 1].SetActive(true);
                nextStarInfoCards[index - 1].SetActive(true);
                playButtons[index - 1].SetActive(true);
                locks[index - 1].SetActive(false);
                levels[index].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);
                _horizontalScrollSnap.ScreensContainer.transform.localPosition = _horizontalScrollSnap.PositionsLevels[index];
                Variables.isLevelImageLoaded = true;
                // Starts one delayed character-menu check per unlocked level. Once the first check
                // sets isCharacterMenuShown3x, the rest do nothing.
                StartCoroutine(ShowCharacterMenu(1f));
            }
            else if (Variables.isLevelUnlocked[index] == 1 && GeneralSettings.currentLevel != index)
            {
                starsInfoCards[index - 1].SetActive(true);
                nextStarInfoCards[index - 1].SetActive(true);
                playButtons[index - 1].SetActive(true);
                locks[index - 1].SetActive(false);
                levels[index].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);
                // Same reveal for other unlocked levels, but the scroll view is placed on the
                // current level. Each branch writes the position, so the final position comes from
                // whichever branch ran last in the loop.
                _horizontalScrollSnap.ScreensContainer.transform.localPosition = _horizontalScrollSnap.PositionsLevels[GeneralSettings.currentLevel];
                Variables.isLevelImageLoaded = true;
                StartCoroutine(ShowCharacterMenu(1f));
            }
        }

        // Runs after the loop, so it overwrites hints: every level index above the unlocked count
        // gets the locked text. Example: with 10 levels and 3 unlocked, indices 9 down to 4 are
        // marked, which writes unlockNextLevelText[8] through [3].
        for (int index = levels.Length - 1; index > GeneralSettings.numberOfUnlockedLevelInWorldOne; index--)
        {
            unlockNextLevelText[index - 1].text = LanguageManager.locked;
        }

        // Applied last so it sees every text written above.
        HelperClass.AdjustThaiLanguageForAllTextComponents();
    }

    /// <summary>
    /// Refreshes only the hint texts, with none of UnlockNextLevel's side effects: nothing is
    /// unlocked, saved, scrolled or animated, and unlocked levels keep their current text. For two
    /// stars this method uses a '1' replacement, where UnlockNextLevel uses the singular string.
    /// </summary>
    public void SetUnlockNextLevelText()
    {
        for (int index = 1; index < levels.Length; index++)
        {
            if (GeneralSettings.starsWonInLevel[index - 1] == 0 && Variables.isLevelUnlocked[index] == 0)
            {
                unlockNextLevelText[index - 1].text = LanguageManager.unlockNextLevel;
            }
            else if (GeneralSettings.starsWonInLevel[index - 1] == 1 && Variables.isLevelUnlocked[index] == 0)
            {
                unlockNextLevelText[index - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            }
            else if (GeneralSettings.starsWonInLevel[index - 1] == 2 && Variables.isLevelUnlocked[index] == 0)
            {
                unlockNextLevelText[index - 1].text = LanguageManager.unlockNextLevel.Replace('3', '1');
            }
            else if (GeneralSettings.starsWonInLevel[index - 1] >= 3 && Variables.isLevelUnlocked[index] == 0)
            {
                unlockNextLevelText[index - 1].text = LanguageManager.unlockNextLevel;
            }
        }

        for (int index = levels.Length - 1; index > GeneralSettings.numberOfUnlockedLevelInWorldOne; index--)
        {
            unlockNextLevelText[index - 1].text = LanguageManager.locked;
        }
    }

    /// <summary>
    /// Timeline of one unlock. After the given delay it plays the sound and both animations. 1.3
    /// seconds later it reveals the level's cards and hides its lock, and 0.2 seconds after that it
    /// picks a follow-up. At most one follow-up branch runs: the first character-menu phase once
    /// level 7 is unlocked, else the second phase once level 8 is, else the rate-us prompt and the
    /// 35-star check.
    /// </summary>
    IEnumerator UnlockAnim(int i, float delay)
    {
        yield return new WaitForSeconds(delay);
        SoundManager.Instance.SoundLevelUnlock();
        locks[i - 1].GetComponentInChildren<Animation>().Play();
        levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockLevelsStateHash, -1, 0f);
        yield return new WaitForSeconds(1.3f);
        starsInfoCards[i - 1].SetActive(true);
        nextStarInfoCards[i - 1].SetActive(true);
        playButtons[i - 1].SetActive(true);
        locks[i - 1].SetActive(false);
        yield return new WaitForSeconds(.2f);

        if (Variables.isLevelUnlocked[7] == 1 && Variables.isCharacterMenuShown1x == 0)
        {
           Variables.isCharacterMenuShown1x = 1;
           // The flag is stored and saved before the menu opens, so this phase is offered only
           // once even if the app closes while the menu is open.
           PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
           PlayerPrefs.Save();

           gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;
           menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
           menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
        else if (Variables.isLevelUnlocked[8] == 1 && Variables.isCharacterMenuShown2x == 0)
        {
           Variables.isCharacterMenuShown2x = 1;
           PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
           PlayerPrefs.Save();

           gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
           menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
           menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
        else
        {
           // The rate-us prompt appears at most once, and only when remindMeLater is 1; the saved
           // rateUsOneShown flag blocks it afterwards.
           if (GeneralSettings.remindMeLater == 1 && GeneralSettings.rateUsOneShown == 0)
           {
               GeneralSettings.rateUsOneShown = 1;
               PlayerPrefs.SetInt("rateUsOneShown", 1);
               PlayerPrefs.Save();
  
               gameControllerMenu.ShowRateUsMenu();
           }

           StartCoroutine(ShowCharacterMenu(0f));
        }
    }

    /// <summary>
    /// Shows the third character-menu phase once world one's star total reaches 35. It also marks
    /// the first two phases as shown, so they are not offered after it.
    /// </summary>
    IEnumerator ShowCharacterMenu(float delay)
    {
        yield return new WaitForSeconds(delay);

        if (GeneralSettings.starsInWorld[0] >= 35 && Variables.isCharacterMenuShown3x == 0)
        {
            Variables.isCharacterMenuShown1x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
            Variables.isCharacterMenuShown2x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
            Variables.isCharacterMenuShown3x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown3x", Variables.isCharacterMenuShown3x);
            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
    }

    /// <summary>
    /// Maps level indices 1 to 8 to their PlayerPrefs keys; any other index writes only the
    /// unlocked count. It does not call PlayerPrefs.Save itself.
    /// </summary>
    void SetPlayerPrefs(int level)
    {
        switch (level)
        {
            case 1:
                PlayerPrefs.SetInt("levelTwoUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 2:
                PlayerPrefs.SetInt("levelTwoTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 3:
                PlayerPrefs.SetInt("levelThreeUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 4:
                PlayerPrefs.SetInt("levelThreeTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 5:
                PlayerPrefs.SetInt("levelFourUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 6:
                PlayerPrefs.SetInt("levelFourTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 7:
                PlayerPrefs.SetInt("levelFiveUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 8:
                PlayerPrefs.SetInt("levelFiveTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
        }

        PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldOne", GeneralSettings.numberOfUnlockedLevelInWorldOne);
    }

    /// <summary>
    /// Clears keysToRepeat only when a different level is chosen, so replaying the same level keeps
    /// them. currentLevel is set before the Loading scene is requested.
    /// </summary>
    public void LoadLevel(int currentLevel)
    {
        if (GeneralSettings.currentLevel != currentLevel)
        {
            GeneralSettings.keysToRepeat.Clear();
        }

        GeneralSettings.currentLevel = currentLevel;
        SoundManager.Instance.SoundClickPlay();
        SceneManager.LoadScene("Loading");
    }

    private void OnDisable()
    {
        // Forces a full garbage collection each time this component is disabled, which in Unity
        // also happens when its object is destroyed on leaving the scene.
        GC.Collect();
    }
}
