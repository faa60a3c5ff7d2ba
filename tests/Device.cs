/*
 * Test helper: a new device for each test, started as the example starts, with frames and the
 * console's output at hand. The engine stand-in is one per process, so tests run one at a time.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

class Device
{
    public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
    public readonly string ServerFolder;
    public readonly Commands Commands;
    readonly StringWriter output = new StringWriter();

    // Prefs are saved as by an earlier play; the static classes read them on first use.
    public Device(params (string key, int value)[] prefs)
    {
        Host.Reset();
        Console.SetOut(output);
        ServerFolder = Path.Combine(DataFolder, "server");
        Directory.CreateDirectory(ServerFolder);
        Commands = new Commands(DataFolder, ServerFolder);
        Application.systemLanguage = SystemLanguage.English;
        foreach ((string key, int value) in prefs)
            PlayerPrefs.SetInt(key, value);
        PlayerPrefs.Save();
        ReadSavedValuesAgain();
    }

    // The static classes read saved values once per process: a fresh copy of the game's assembly
    // reads them from this device's data folder, and its values take the place of the old ones.
    void ReadSavedValuesAgain()
    {
        AssemblyLoadContext context = new AssemblyLoadContext(null, isCollectible: true);
        Assembly game = typeof(Variables).Assembly, copy = context.LoadFromAssemblyPath(game.Location);
        copy.GetType("UnityEngine.Application").GetProperty("persistentDataPath").SetValue(null, DataFolder);
        foreach (string type in new[] { nameof(Variables), nameof(GeneralSettings) })
            foreach (FieldInfo field in copy.GetType(type).GetFields(BindingFlags.Public | BindingFlags.Static))
                game.GetType(type).GetField(field.Name).SetValue(null, field.GetValue(null));
        context.Unload();
    }

    public string Output => output.ToString();

    public void Run(params string[] commands)
    {
        foreach (string command in commands)
            Commands.Run(command);
    }

    public void Seconds(float seconds)
    {
        Run("frames " + (int)Math.Ceiling(seconds * 60f));
    }

    public static GameObject Find(string name) => Host.Find(name);

    public static string Text(string name) => Host.Find(name).GetComponent<UnityEngine.UI.Text>().text;

    public static bool On(string name) => Host.Find(name).activeSelf;
}
