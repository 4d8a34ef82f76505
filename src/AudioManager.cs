using System;
using UnityEngine;

/// <summary>
/// Plays the game's sounds by name. On Awake each Sounds entry gets an AudioSource of its own. One
/// copy is kept across scene loads, so music started on the title goes on into the next scene.
/// </summary>
public class AudioManager : MonoBehaviour
{
    public Sounds[] sounds;

    static AudioManager instance;

    void Awake()
    {
        // A later scene's copy gives way to the one already kept.
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);

        foreach (Sounds s in sounds)
        {
            s.source = gameObject.AddComponent<AudioSource>();
            s.source.clip = s.clip;
            s.source.volume = s.volume;
            s.source.pitch = s.pitch;
            s.source.loop = s.loop;
        }
    }

    public void Play(string name)
    {
        Array.Find(sounds, sound => sound.name == name).source.Play();
    }

    public void StopPlaying(string name)
    {
        Array.Find(sounds, sound => sound.name == name).source.Stop();
    }
}
