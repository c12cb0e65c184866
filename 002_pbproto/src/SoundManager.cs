using UnityEngine;

/// <summary>
/// Background music from an AudioClip already loaded (FightView.OnLoaded), at a volume the caller
/// sets. Like Sound, it plays nothing while the player has music off.
/// </summary>
public class SoundManager : Singleton<SoundManager>
{
    private AudioSource bgAudioSource;

    public float BGVolume
    {
        get { return BgAudioSource.volume; }
        set { BgAudioSource.volume = value; }
    }

    private AudioSource BgAudioSource
    {
        get
        {
            if (bgAudioSource == null)
            {
                bgAudioSource = gameObject.AddComponent<AudioSource>();
            }
            return bgAudioSource;
        }
    }

    /// <summary>
    /// Loops the clip.
    /// </summary>
    public void PlayBgMusic(AudioClip clip)
    {
        if (!UserData.Instance.isOpenMusic)
        {
            return;
        }
        BgAudioSource.clip = clip;
        BgAudioSource.loop = true;
        BgAudioSource.Play();
    }
}
