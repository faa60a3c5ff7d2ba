/*
 * Ads and analytics. The analytics service is not part of this project: a report is one log line
 * naming the world and the level that was unlocked. One instance lives across scenes, kept as
 * LanguageManager keeps its own.
 */
using UnityEngine;

public class BannerAndInterstital : MonoBehaviour
{
    public static BannerAndInterstital Instance;

    void Awake()
    {
        if (Instance)
        {
            DestroyImmediate(gameObject);
        }
        else
        {
            DontDestroyOnLoad(gameObject);
            Instance = this;
        }
    }

    public void SendFlurryStats(int world, int level)
    {
        Debug.Log("Unlocked world " + world + " level " + level);
    }
}
