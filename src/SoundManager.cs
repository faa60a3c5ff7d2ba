/*
 * Plays the menus' sounds. One instance lives across scenes, kept as LanguageManager keeps its own.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public AudioSource levelUnlockSound;
    public AudioSource clickSound;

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

    public void SoundLevelUnlock()
    {
        levelUnlockSound.Play();
    }

    public void SoundClickPlay()
    {
        clickSound.Play();
    }
}
