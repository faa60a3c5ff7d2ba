/*
 * The start: plays the engine's part for the scripts of src/. It reads commands from standard
 * input, one a line (README lists them). The first argument, where given, is the data folder; the
 * second, the folder that the asset server serves (the data folder's "server" folder otherwise).
 * PlayerPrefs are saved when the input ends, as the engine saves them when the game quits.
 */
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        string dataFolder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "hidden-objects-data");
        Commands commands = new Commands(dataFolder, args.Length > 1 ? args[1] : Path.Combine(dataFolder, "server"));

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            commands.Run(line);
        }

        PlayerPrefs.Save();
    }
}
