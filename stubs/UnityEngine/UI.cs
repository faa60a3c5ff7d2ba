/*
 * Stand-in for the game engine's UI, event system, scene manager and web requests (not the engine
 * itself). UI elements are plain components; LoadScene prints the scene's name and hands it to the
 * host at the end of the frame; a web request is handed on to .NET for file:// addresses (read at
 * once) and http:// addresses.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = string.Empty;
    }

    public class Image : MonoBehaviour
    {
        public float fillAmount = 1f;
    }

    public class Button : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Toggle : MonoBehaviour
    {
        public bool isOn;
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }
        public GameObject currentSelectedGameObject { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("LoadScene " + sceneName);
            Host.sceneRequested = sceneName;
        }
    }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
        static readonly HttpClient client = new HttpClient();
        string url;

        public string error { get; private set; }
        public DownloadHandler downloadHandler { get; } = new DownloadHandler();

        public static UnityWebRequest Get(string uri) => new UnityWebRequest { url = uri };

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            return new UnityWebRequestAsyncOperation { task = Download() };
        }

        async Task Download()
        {
            try
            {
                Uri uri = new Uri(url);
                downloadHandler.data = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : await client.GetByteArrayAsync(uri);
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }
    }

    public class DownloadHandler
    {
        public byte[] data { get; internal set; }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation { }
}
