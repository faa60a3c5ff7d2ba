/*
 * The commands of the start, one a line: scene, frames, touch, tap, call, gui, log, language, pref
 * and show. `call` does what a UI button wired to a public method of a scene component does.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Commands
{
    const float frameTime = 1f / 60f;

    public Commands(string dataFolder, string assetsServerFolder)
    {
        Directory.CreateDirectory(dataFolder);
        Application.persistentDataPath = dataFolder;
        // The full path ends in a directory separator, so the file URI ends in a slash and
        // AssetsController can append a file name straight to it; a relative folder is made
        // absolute first.
        Scenes.AssetsServerAddress = new Uri(Path.GetFullPath(assetsServerFolder) + Path.DirectorySeparatorChar).AbsoluteUri;
        Host.SceneLoader = name => Scenes.Load(name);
    }

    public void Run(string line)
    {
        // Splits once, at the first space: "touch 1 2 3 4" gives the command "touch" and the rest
        // "1 2 3 4". The rest is trimmed below and is empty for a bare command.
        string[] words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
        switch (words[0])
        {
            case "":
            // A line starting with "#" is a comment only when a space or nothing follows the mark;
            // "#note" falls to the unknown-command branch.
            case "#":
                break;
            case "scene":
                Scenes.Load(argument);
                break;
            case "frames":
                for (int i = 0; i < int.Parse(argument); i++)
                    Host.Frame(frameTime);
                break;
            case "touch":
                float[] numbers = argument.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
                // Numbers pair into points in order, and an odd last number is dropped, so "10 20
                // 30" gives the single point (10, 20).
                Host.Touch(Enumerable.Range(0, numbers.Length / 2).Select(i => new Vector2(numbers[2 * i], numbers[2 * i + 1])).ToArray());
                break;
            case "tap":
                GameObject target = Host.Find(argument);
                if (target == null)
                    Console.WriteLine("No object " + argument);
                else
                    Host.Tap(target);
                break;
            case "call":
                Call(argument.Split(' '));
                break;
            case "gui":
                Host.Press(argument);
                break;
            case "log":
                Debug.Log(argument);
                break;
            case "language":
                Application.systemLanguage = Enum.Parse<SystemLanguage>(argument);
                break;
            case "pref":
                string[] pref = argument.Split(' ');
                // The argument is a key and an integer, and it is saved at once rather than only
                // when input ends.
                PlayerPrefs.SetInt(pref[0], int.Parse(pref[1]));
                PlayerPrefs.Save();
                break;
            case "show":
                Scenes.Show();
                break;
            default:
                Console.WriteLine("Unknown command: " + line);
                break;
        }
    }

    // The first active component of the game with a public method of that name; an int argument is
    // converted to the parameter's type, and an Action argument prints that it ran.
    static void Call(string[] words)
    {
        foreach (MonoBehaviour component in Host.Objects.Where(o => o.transform.parent == null).SelectMany(o => o.GetComponentsInChildren<MonoBehaviour>()))
        {
            MethodInfo method = component.GetType().GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance);
            // Methods declared in a namespace, such as those of UnityEngine types, are passed
            // over, so only scripts in the global namespace answer.
            if (method == null || method.DeclaringType.Namespace != null)
                continue;
            // Every parameter that is not an Action gets the same number, parsed from the second
            // word and converted to that parameter's type. A method with only Action parameters,
            // or none, needs no second word.
            object[] arguments = method.GetParameters().Select(p => p.ParameterType == typeof(Action)
                ? (Action)(() => Console.WriteLine(words[0] + " callback ran"))
                : Convert.ChangeType(int.Parse(words[1]), p.ParameterType)).ToArray();
            Console.WriteLine("Call " + component.GetType().Name + "." + words[0]);
            method.Invoke(component, arguments);
            // Only the first match is invoked, even when later components have a method of the
            // same name.
            return;
        }
        Console.WriteLine("No component has a public method " + words[0]);
    }
}
