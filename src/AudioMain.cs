using UnityEngine;

/// <summary>
/// Plays the game's sounds by name. The clips are blank placeholders.
/// </summary>
public class AudioMain
{
    public const string AUDIO_NAME_TAG_SHIFT = "tag_shift";
    public const string AUDIO_NAME_OPEN = "window_open";
    public const string AUDIO_NAME_CLOSE = "window_close";

    public enum STYLE
    {
        Normal,
        New
    }

    public static void PlaySoundAudio(string name)
    {
        PlaySoundAudio(name, STYLE.Normal);
    }

    public static void PlaySoundAudio(string name, STYLE style)
    {
        AudioSource.PlayClipAtPoint(AudioClip.Create(name, 1, 1, 44100, false), Vector3.zero);
    }
}
