/*
 * Manages background music and sound effects through one scene-wide instance that Awake sets. The
 * BGM sources in audioSources start, stop, pause and resume together, depending on the music
 * setting. A separate L2 layer fades in with ShowL2, and Update fades it out with HideL2 once its
 * noBattleTime countdown runs out. Effects are clips loaded from Resources under Audio/ and played
 * in one of three ways: on a new GameObject, on a pooled object, or looping for a set time. Each
 * is cleaned up when it finishes. Only one volume tween on the L2 source is kept, so each new fade
 * kills the one before it.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// The resource path.
    /// </summary>
    private const string ResourcePath = "Audio/";
    /// <summary>
    /// The audio sources.
    /// 0 kunkun,1 hero,2 keyin
    /// 0 BGM_BASE,1 BGM_L2
    /// </summary>
    public AudioSource[] audioSources;

    /// <summary>
    /// Layered track faded in and out by ShowL2 and HideL2. This class only changes its volume; it
    /// never starts or stops it.
    /// </summary>
    public AudioSource l2AudioSource;
    /// <summary>
    /// Seconds left before the L2 layer fades out. It counts down in Update only while isL2Playing
    /// and music is on.
    /// </summary>
    public float noBattleTime = -1f;
    public bool isL2Playing = false;

    /// <summary>
    /// The current L2 volume fade. It is killed before a new fade starts, so two fades never
    /// compete over the volume.
    /// </summary>
    private Tweener mTweener = null;

    /// <summary>
    /// Gets the instance.
    /// </summary>
    /// <value>The instance.</value>
    private static AudioManager _instance;

    public static AudioManager Instance
    {
        get
        {
            return _instance;
        }
    }

    private void Awake()
    {
        // The last AudioManager to run Awake becomes Instance, and Instance is null until one has
        // awoken.
        _instance = this;
    }

    private void Start()
    {
        if (UserData.Instance.isOpenMusic)
        {
            TurnOnBGM();
        }
        else
        {
            TurnOffBGM();
        }
    }


    private void Update()
    {
        if (UserData.Instance.isOpenMusic)
        {
            if (isL2Playing)
            {
                // Once the countdown reaches zero, HideL2 clears isL2Playing, so the fade-out
                // starts once per show. For example, with 6 seconds at 60 fps about 360 frames
                // pass before it starts.
                if (noBattleTime <= 0)
                {
                    HideL2();
                }
                else
                {
                    noBattleTime -= Time.deltaTime;
                }
            }
        }
    }

    /// <summary>
    /// 敌人找到英雄 noBattleTime = 6
    /// </summary>
    public void SetNoBattleTime()
    {
        noBattleTime = 6;
    }

    public void ShowL2()
    {
        if (UserData.Instance.isOpenMusic)
        {
            // A repeat call while L2 is already playing only restarts the 6-second countdown and
            // starts no new fade.
            if (isL2Playing)
            {
                noBattleTime = 6f;
            }
            else
            {
                // The first show leaves noBattleTime as it is, so if it is at or below zero the
                // next Update starts HideL2.
                isL2Playing = true;
                mTweener.Kill();
                float targetValue = 1;
                // Fades from the current volume to full over 1 second, so a show that interrupts a
                // fade-out continues from the partly lowered volume.
                mTweener = DOTween.To(() => l2AudioSource.volume, r =>
                {
                    l2AudioSource.volume = r;
                }, targetValue, 1f).SetEase(Ease.InOutQuad);
            }
        }
    }

    public void HideL2()
    {
        if (UserData.Instance.isOpenMusic)
        {
            if (isL2Playing)
            {
                isL2Playing = false;
                mTweener.Kill();
                // The fade-out takes 4 seconds, slower than the 1-second fade-in, and starts from
                // whatever volume the fade-in reached.
                float targetValue = 0;
                mTweener = DOTween.To(() => l2AudioSource.volume, r =>
                {
                    l2AudioSource.volume = r;
                }, targetValue, 4f).SetEase(Ease.InOutQuad);
            }
        }
    }

    /// <summary>
    /// Turns the off BGM.
    /// </summary>
    public void TurnOffBGM()
    {
        for (int i = 0; i < audioSources.Length; i++)
        {
            audioSources[i].Stop();
        }
    }

    /// <summary>
    /// Turns the on BGM.
    /// </summary>
    public void TurnOnBGM()
    {
        for (int i = 0; i < audioSources.Length; i++)
        {
            audioSources[i].Play();
        }
    }

    /// <summary>
    /// Pauses the BGM.
    /// </summary>
    public void PauseBGM()
    {
        for (int i = 0; i < audioSources.Length; i++)
        {
            audioSources[i].Pause();
        }
    }

    /// <summary>
    /// Unpauses the BGM.
    /// </summary>
    public void UnPauseBGM()
    {
        for (int i = 0; i < audioSources.Length; i++)
        {
            audioSources[i].UnPause();
        }
    }

    /// <summary>
    /// Only the first source is checked, and it stands for the whole BGM set.
    /// </summary>
    public bool IsBGMPlaying()
    {
        return audioSources[0].isPlaying;
    }

    /// <summary>
    /// Plaies the  sound.
    /// 新手引导专用
    /// </summary>
    /// <param name="audioname">Audioname.</param>
    public void GuideSoundPlay(string audioname)
    {
        if (UserData.Instance.isOpenSound)
        {
            AudioSource effAudio = null;
            // A fresh object per call, destroyed after the clip's length, so it lives for exactly
            // one playthrough.
            var audio = new GameObject("Audio:" + audioname);
            effAudio = audio.AddComponent<AudioSource>();
            //resources/Audio/audioName
            var clipfx = GetResAudioClip(audioname);
            effAudio.clip = clipfx;
            effAudio.Play();
            GameObject.DestroyObject(audio, clipfx.length);
        }
    }

    /// <summary>
    /// Plaies the  sound.
    /// 普通技能音效
    /// </summary>
    /// <param name="audioname">Audioname.</param>
    public void SoundPlay(string audioname)
    {
        if (UserData.Instance.isOpenSound)
        {
            AudioSource effAudio = null;
            // Pooled object instead of a new one; HideObject returns it to the pool after the clip
            // ends.
            var audio = Singleton<BatterObjectPool>.Instance.GetSoundEff();
            effAudio = audio.GetComponent<AudioSource>();
            //resources/Audio/audioName
            var clipfx = GetResAudioClip(audioname);
            effAudio.clip = clipfx;
            effAudio.Play();
            HideObject(clipfx.length, audio);
        }
    }

    public void HideObject(float time, GameObject sound)
    {
        // The X-scale tween works as a timer here: its OnComplete hands the object back to the
        // pool after time seconds.
        sound.transform.DOScaleX(1, time).OnComplete(() => {
            Singleton<BatterObjectPool>.Instance.HideSoundEff(sound);
        });

    }
    /// <summary>
    /// Loops the sound play.
    /// </summary>
    /// <param name="audioname">Audioname.</param>
    /// <param name="loopTime">循环播放的时长</param>
    public void LoopSoundPlay(string audioname, float loopTime)
    {
        // Gated by the musicState PlayerPrefs key being 1, not by the isOpenSound flag the other
        // effect methods check.
        if (PlayerPrefs.GetInt("musicState") == 1)
        {
            AudioSource effAudio = null;
            var audio = new GameObject("Audio:" + audioname);
            effAudio = audio.AddComponent<AudioSource>();
            var soundEff = effAudio;
            //resources/Audio/audioName
            var clipfx = GetResAudioClip(audioname);
            effAudio.clip = clipfx;
            effAudio.Play();
            effAudio.loop = true;
            // The clip loops until the coroutine stops it after loopTime seconds and destroys its
            // object.
            StartCoroutine(StopPlayLoopEffect(soundEff, loopTime, audio));
        }
    }

    IEnumerator StopPlayLoopEffect(AudioSource eff, float loopTime, GameObject go)
    {
        yield return new WaitForSeconds(loopTime);
        eff.Stop();
        GameObject.Destroy(go);
    }


    private AudioClip GetResAudioClip(string aduioname)
    {
        // Loads Resources/Audio/<name>. The 'as' cast yields null when the asset is missing or is
        // not an AudioClip.
        return Resources.Load(ResourcePath + aduioname) as AudioClip;
    }
}
