/*
 * The character's popup. Setting its phase writes the phase's message: SHOW_1 and SHOW_2 tell how
 * many stars world one still needs to unlock world two, SHOW_3 congratulates on unlocking it.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterMenu : MonoBehaviour
{
    public Text messageText;

    Enums.CharacterMenuPhases characterMenuPhases;

    public Enums.CharacterMenuPhases CharacterMenuPhases
    {
        get { return characterMenuPhases; }
        set
        {
            characterMenuPhases = value;
            switch (value)
            {
                case Enums.CharacterMenuPhases.SHOW_1:
                case Enums.CharacterMenuPhases.SHOW_2:
                    messageText.text = (GeneralSettings.starsInWorld[0] == 34) ? LanguageManager.characterMenuShow1_2Singular : LanguageManager.characterMenuShow1_2Plural;
                    break;
                case Enums.CharacterMenuPhases.SHOW_3:
                    messageText.text = LanguageManager.characterMenuShow3;
                    break;
            }
        }
    }
}
