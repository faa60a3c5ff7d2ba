/*
 * Stand-in for the game engine's built-in components (not the engine itself): an orthographic
 * camera, 2D box colliders, and animators, animations and audio sources that print one line for
 * what they start instead of playing it. IMGUI buttons return true once for a label the host
 * pressed, and the text area keeps what it shows for the host to print.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        // Orthographic: the screen centre maps to the camera's position, and half the screen
        // height spans orthographicSize world units.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unitsPerPixel = orthographicSize / (Screen.height / 2f);
            Vector3 camera = transform.position;
            return new Vector3(camera.x + (position.x - Screen.width / 2f) * unitsPerPixel,
                camera.y + (position.y - Screen.height / 2f) * unitsPerPixel, camera.z + position.z);
        }
    }

    public class Collider2D : Behaviour { }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;

        public Bounds bounds => new Bounds(transform.position, new Vector3(size.x, size.y, 0f));
    }

    public class Animator : Behaviour
    {
        static readonly Dictionary<int, string> names = new Dictionary<int, string>();

        // FNV-1a, so a name gives the same number in every run.
        public static int StringToHash(string name)
        {
            uint hash = 2166136261;
            foreach (char c in name)
                hash = (hash ^ c) * 16777619;
            names[(int)hash] = name;
            return (int)hash;
        }

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            Console.WriteLine("Animator " + gameObject.name + " plays " + (names.TryGetValue(stateNameHash, out string state) ? state : stateNameHash.ToString()));
        }
    }

    public class Animation : Behaviour
    {
        public void Play()
        {
            Console.WriteLine("Animation " + gameObject.name + " plays");
        }
    }

    public class AudioSource : Behaviour
    {
        public void Play()
        {
            Console.WriteLine("AudioSource " + gameObject.name + " plays");
        }
    }

    public static class GUI
    {
        internal static string pressed, shownText;

        public static bool Button(Rect position, string text)
        {
            if (text != pressed)
                return false;
            pressed = null;
            return true;
        }

        public static string TextArea(Rect position, string text)
        {
            shownText = text;
            return text;
        }
    }
}
