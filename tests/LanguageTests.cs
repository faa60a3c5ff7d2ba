/*
 * Checks that LanguageManager takes its strings from JSON language files by index, that the
 * device's language is chosen and saved on a first start, and that a saved choice wins over it.
 * The manager's state is static, so tests that change choosenLanguage set it back to "_en" and
 * reload in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Facebook.MiniJSON;
using UnityEngine;
using Xunit;

public class LanguageTests
{
    [Fact]
    public void StringsComeFromTheLanguageFileByIndex()
    {
        string file = Path.Combine(AppContext.BaseDirectory, "Resources", "JSON", "Languages", "Language_test.json");
        // Writes a test language file whose xml array holds 258 entries, e0 to e257, so each
        // string shows the index it came from.
        File.WriteAllText(file, "{\"xml\": [" + string.Join(",", Enumerable.Range(0, 258).Select(i => "\"e" + i + "\"")) + "]}");
        try
        {
            LanguageManager.choosenLanguage = "_test";
            LanguageManager.RefreshJSON();

            Assert.Equal(new[] { "e0", "e13", "e15", "e84", "e90", "e224", "e257" }, new[] { LanguageManager.hiddenObject, LanguageManager.lngPortuguese,
                LanguageManager.lngTurkish, LanguageManager.unlockNextLevelSingular, LanguageManager.Croissant, LanguageManager.GameName, LanguageManager.CrossPromoGameThree });
        }
        finally
        {
            File.Delete(file);
            LanguageManager.choosenLanguage = "_en";
            LanguageManager.RefreshJSON();
        }
        // After English is reloaded, the fields hold real text again.
        Assert.Equal("Points to next star: ", LanguageManager.pointsToNextStar);
    }

    [Fact]
    public void TheDevicesLanguageIsChosenAndSavedOnTheFirstStart()
    {
        Device device = new Device();
        // Clearing the choice makes the manager fall back to the device's language, which is set
        // to German here.
        LanguageManager.choosenLanguage = string.Empty;
        device.Run("language German", "scene MainMenu", "frames 2");

        Assert.Equal("_de", LanguageManager.choosenLanguage);
        Assert.Contains("\"choosenLanguage\":\"_de\"", File.ReadAllText(Path.Combine(device.DataFolder, "PlayerPrefs.json")));
        Assert.Equal("Punkte bis zum nächsten Stern: 2,000", Device.Text("PointsToNextStar1"));
    }

    [Fact]
    public void EveryShippedLanguageFileGivesAllItsStrings()
    {
        string[] files = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources", "JSON", "Languages"), "Language_*.json");
        Assert.Equal(22, files.Length);
        try
        {
            foreach (string file in files)
            {
                // Strips the "Language" prefix, so Language_de.json gives "_de".
                LanguageManager.choosenLanguage = Path.GetFileNameWithoutExtension(file).Substring("Language".Length);
                LanguageManager.RefreshJSON();

                Dictionary<string, object> languageDict = Json.Deserialize(File.ReadAllText(file)) as Dictionary<string, object>;
                Assert.True(((List<object>)languageDict["xml"]).Count == 258, file);
                // Each translation of unlockNextLevel must hold exactly one '3' character.
                Assert.True(LanguageManager.unlockNextLevel.Count(c => c == '3') == 1, file);
            }
        }
        finally
        {
            LanguageManager.choosenLanguage = "_en";
            LanguageManager.RefreshJSON();
        }
    }

    [Fact]
    public void ASavedChoiceWinsOverTheDevicesLanguage()
    {
        Device device = new Device();
        // The stored "_en" is set after the Device has started and before the menu scene loads.
        PlayerPrefs.SetString("choosenLanguage", "_en");
        device.Run("language German", "scene MainMenu", "frames 2");

        Assert.Equal("_en", LanguageManager.choosenLanguage);
        Assert.Equal("Points to next star: 2,000", Device.Text("PointsToNextStar1"));
    }
}
