using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


[System.Serializable]
public class MenusInWorlds
{
    public GameObject worldMenu;
    public GameObject settings;
    public GameObject settingsSubMenu;
}

[System.Serializable]
public class StarsInWorlds
{
    public Text worldOneStars;
    public Text worldTwoStars;
}

public class GameControllerWorlds : MonoBehaviour
{
    //Reference to Menu Manager script used for displaying total stars won.
    public MenuManager menuManagerScript;

    //References for scroll object, which is moved between worlds.
    public RectTransform scrollTransform;

    //Parent Object for world menu, world 2 and any 'sub worlds'.
    public MenusInWorlds menus;

    //Worlds stars text references.
    public StarsInWorlds starsInWorlds;

    public GameObject[] worlds;
    public GameObject[] starsCard;
    public GameObject[] playButtons;
    public GameObject[] lockInfo;
    public Animator[] imageAnimator;
    public Animation[] lockAnimation;

    //Unlock 'hashes'(states in animator controllers stored as a number) to optimise finding animations.
    int unlockLevelsStateHash;
    int unlockedLevelStateHash;

    //For worlds UI, to compute distance between each world.
    int distanceBetweenElements;

    //Local variable to store start transform value of scroll rect.
    float scrollTransformAnchoredPositionX;

    void Awake()
    {
        unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
        unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

        distanceBetweenElements = (int)Mathf.Abs(worlds[1].GetComponent<RectTransform>().anchoredPosition.x - worlds[0].GetComponent<RectTransform>().anchoredPosition.x);
    }

    void Start()
    {
        StartCoroutine(StartGameControllerWorlds(menus.worldMenu));
    }

    //Wait until UI for world moves to destination, wait until world menu object is active.
    IEnumerator StartGameControllerWorlds(GameObject worldMenu)
    {
        while(!worldMenu.activeSelf)
        {
            yield return null;
        }

        //When world menu is activated, set boolean flag true. Note- this is done to allow updates to GameControllerWorlds script.
        Variables.worldsOn = true;

        SumStarsInWorld();

        //Update recent stars earned text
        starsInWorlds.worldOneStars.text = GeneralSettings.starsInWorld[0] + "/45";
        starsInWorlds.worldTwoStars.text = GeneralSettings.starsInWorld[1] + "/50";

        scrollTransformAnchoredPositionX = scrollTransform.anchoredPosition.x;

        UnlockNextWorld();
    }



    //Method called at start of script due to method being part of an event delegate function (Select Settings Button).
    public void TurnOnWorlds()
    {
        Variables.worldsOn = true;
    }


    //Sums stars total for a world when a new world is selected.
    void SumStarsInWorld()
    {
		switch(GeneralSettings.currentWorld)
		{
		case (int)Enums.CurrentWorld.WORLD_1:
			GeneralSettings.starsInWorld[GeneralSettings.currentWorld] = 0;

			for(int i=0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
			{
				GeneralSettings.starsInWorld[0] += GeneralSettings.starsWonInLevel[i];
			}

			PlayerPrefs.SetInt("starsInWorldOne", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
			break;
		case (int)Enums.CurrentWorld.WORLD_2:
			GeneralSettings.starsInWorld[GeneralSettings.currentWorld] = 0;

			for(int i=0; i < GeneralSettings.numberOfUnlockedLevelInWorldTwo; i++)
			{
				GeneralSettings.starsInWorld[1] += GeneralSettings.world2StarsWonInLevel[i];
			}
				
			PlayerPrefs.SetInt("starsInWorldTwo", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
			break;
		}

        PlayerPrefs.Save();
    }
		
	public void UnlockNextWorld()
    {
        for(int i=1; i < worlds.Length; i++)
        {
            //Check if you have 35 or more stars earned in the previous world and the current world is not unlocked.
            if(GeneralSettings.starsInWorld[i-1] < 35 && Variables.isWorldUnlocked[i] == (byte)Enums.isWorldUnlockedAlive.WORLD_NOT_UNLOCKED)
            {
                lockInfo[i - 1].SetActive(true);
                starsCard[i - 1].SetActive(false);
                playButtons[i - 1].SetActive(false);
            }
            else if(GeneralSettings.starsInWorld[i-1] >= 35 && Variables.isWorldUnlocked[i] == (byte)Enums.isWorldUnlockedAlive.WORLD_NOT_UNLOCKED)
            {
                Variables.isWorldUnlocked[i] = (byte)Enums.isWorldUnlockedAlive.WORLD_UNLOCKED;

				SetPlayerPrefs(i);

                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - i * distanceBetweenElements, scrollTransform.anchoredPosition.y);
				StartCoroutine(UnlockAnim(i, menus.worldMenu, 1f));
            }
            //Worlds which are unlocked and the one currently selected.
            else if(Variables.isWorldUnlocked[i] == (byte)Enums.isWorldUnlockedAlive.WORLD_UNLOCKED && GeneralSettings.currentWorld == i)
            {
                lockInfo[i - 1].SetActive(false);
                starsCard[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);

                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - i * distanceBetweenElements, scrollTransform.anchoredPosition.y);
                imageAnimator[i-1].Play(unlockedLevelStateHash, -1, 0f);
            }
            //Worlds which are unlocked but are not the one the user scrolled to.
            else if(Variables.isWorldUnlocked[i] == (byte)Enums.isWorldUnlockedAlive.WORLD_UNLOCKED && GeneralSettings.currentWorld != i)
            {
                starsCard[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                lockInfo[i - 1].SetActive(false);

                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - GeneralSettings.currentWorld * distanceBetweenElements, scrollTransform.anchoredPosition.y);
                imageAnimator[i-1].Play(unlockedLevelStateHash, -1, 0f);
            }
        }
    }

	IEnumerator UnlockAnim(int i, GameObject worldMenu, float delay)
	{
		yield return new WaitForSeconds (delay);
		SoundManager.Instance.SoundLevelUnlock();
		lockAnimation[i-1].Play();
		imageAnimator[i - 1].Play(unlockLevelsStateHash, -1, 0f);

		yield return new WaitForSeconds(1.3f);
		lockInfo[i - 1].SetActive(false);
		starsCard[i - 1].SetActive(true);
		playButtons[i - 1].SetActive(true);
	}

	void SetPlayerPrefs(int world)
	{
		switch(world)
		{
		case 1:
			PlayerPrefs.SetInt("worldTwoUnlocked", Variables.isWorldUnlocked[world]);
			break;
		}
	}


    public void ClickSoundPlay()
    {
        SoundManager.Instance.SoundClickPlay();
    }
}
