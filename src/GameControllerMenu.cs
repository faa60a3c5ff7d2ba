/*
 * The level menu's popups: the character menu, the settings sub-menu and the rate-us menu.
 */
using UnityEngine;

[System.Serializable]
public class MenusInMainMenu
{
    public GameObject characterMenu;
    public GameObject settingsSubMenu;
    public GameObject rateUsMenu;
}

public class GameControllerMenu : MonoBehaviour
{
    public MenusInMainMenu menus;

    public void ShowRateUsMenu()
    {
        menus.rateUsMenu.SetActive(true);
    }
}
