using UnityEngine;

/// <summary>
/// Plays the game's sound effects through one audio source
/// </summary>
public class SoundManager : MonoBehaviour
{
    static AudioSource source;

    void Awake()
    {
        source = gameObject.AddComponent<AudioSource>();
    }

    /// <summary>
    /// Plays the clip once at the given volume
    /// </summary>
    public static void PlaySfx(AudioClip clip, float volume)
    {
        source.PlayOneShot(clip, volume);
    }
}
