using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class LanguageTests
{
    [Fact]
    public void StringsComeFromTheLanguageFileByIndex()
    {
        string file = Path.Combine(AppContext.BaseDirectory, "Resources", "JSON", "Languages", "Language_test.json");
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
        Assert.Equal("Points to next star: ", LanguageManager.pointsToNextStar);
    }

    [Fact]
    public void TheDevicesLanguageIsChosenAndSavedOnTheFirstStart()
    {
        Device device = new Device();
        LanguageManager.choosenLanguage = string.Empty;
        device.Run("scene MainMenu");

        Assert.Equal("_en", LanguageManager.choosenLanguage);
        Assert.Contains("\"choosenLanguage\":\"_en\"", File.ReadAllText(Path.Combine(device.DataFolder, "PlayerPrefs.json")));
    }

    [Fact]
    public void ASavedChoiceWinsOverTheDevicesLanguage()
    {
        Device device = new Device();
        PlayerPrefs.SetString("choosenLanguage", "_en");
        device.Run("language German", "scene MainMenu", "frames 2");

        Assert.Equal("_en", LanguageManager.choosenLanguage);
        Assert.Equal("Points to next star: 2,000", Device.Text("PointsToNextStar1"));
    }
}
