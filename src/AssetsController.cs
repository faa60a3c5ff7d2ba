/*
 * Keeps downloaded files in Application.persistentDataPath: a file that is not there yet is
 * downloaded from the asset server, whose address is set in the scene, and written there.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

public class AssetsController : MonoBehaviour
{
    /// <summary>
    /// The folder on the asset server that holds the files, ending in a slash.
    /// </summary>
    public string assetsServerAddress;

    public IEnumerator CheckAsset(bool showDownloadPopup, Enums.TypeOfFilesForDownload typeOfFile, int number)
    {
        string fileName = typeOfFile.ToString().ToLower() + number;
        string path = Path.Combine(Application.persistentDataPath, fileName);

        if (File.Exists(path))
        {
            yield break;
        }

        UnityWebRequest request = UnityWebRequest.Get(assetsServerAddress + fileName);
        yield return request.SendWebRequest();

        if (string.IsNullOrEmpty(request.error))
        {
            File.WriteAllBytes(path, request.downloadHandler.data);
        }
        else
        {
            Debug.LogError("Download of " + fileName + " failed: " + request.error);
        }
    }
}
