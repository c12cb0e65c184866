/*
 * Sound singleton created on first access to Instance that persists across scenes. It plays
 * looping background music and overlapping one-shot effects from Resources under soundPath. Awake
 * copies the on/off settings from PlayerPrefs into UserData, and every play call checks them. The
 * "ChangeMusicValue" message turns music off or restarts the last track.
 */
using UnityEngine;

public class Sound : MonoBehaviour {
    private static Sound instance = null;
    /// <summary>
    /// Both sources are added lazily to this object on first use: music for looping tracks, sound
    /// for one-shots.
    /// </summary>
    private static AudioSource music;
    private static AudioSource sound;
	private string nowMusic;
	public string soundPath = "Audio/";
	public static Sound Instance
	{         
		get         
		{             
			if (instance == null) 
			{ 
				GameObject GO = new GameObject("SoundController");    
				instance = GO.AddComponent<Sound>(); 
			}             
			return instance;         
		}    
    }  
	void Awake() {
		// A missing preference defaults to 1, so music and sound start enabled.
		if (PlayerPrefs.GetInt ("isMusic", 1) == 1) {
			UserData.Instance.isOpenMusic = true;
		} else {
			UserData.Instance.isOpenMusic = false;
		}
		if (PlayerPrefs.GetInt ("isSound", 1) == 1) {
			UserData.Instance.isOpenSound = true;
		} else {
			UserData.Instance.isOpenSound = false;
		}

		DontDestroyOnLoad(gameObject);
		Messenger<bool>.AddListener ("ChangeMusicValue", ChangeMusicValue);
	}
	/// <summary>
	/// Clearing instance lets the next Instance access create a new controller.
	/// </summary>
	void OnDestroy() {
		instance = null;
		Messenger<bool>.RemoveListener ("ChangeMusicValue" , ChangeMusicValue);
	}
	/// <summary>
	/// Turning music on replays the last remembered track.
	/// </summary>
	void ChangeMusicValue(bool isOpen)
	{
		if (isOpen) {
			__PlayMusic (Instance.nowMusic);
		} else {
			__StopMusic ();
		}
	}

	public static void PlayMusic(string str = null)  
	{           
		Instance.__PlayMusic (str);
	}
    public static void PlaySound(string str)
	{
		Instance.__PlaySound (str);
	}
	public static void StopMusic()
	{
		Instance.__StopMusic ();
	}

    public static void PlayClickSound() {
        Instance.__PlaySound("eff_click");
    }

    public static void PlayRewardSound() {
        Instance.__PlaySound("eff_reward");
    }

    public static void PlayOpenBoxSound() {
        Instance.__PlaySound("eff_openBox");
    }

    public static void PlayStartMatchSound() {
        Instance.__PlaySound("eff_startMatching");
    }

    public static void PlayChangeRankScoreSound() {
        Instance.__PlaySound("eff_scoreChange");
    }

    public static void PlayLevelUpSound() {
        Instance.__PlaySound("eff_levelUp");
    }

	/// <summary>
	/// A null name replays nowMusic, and any other name becomes the new nowMusic. When music is off
	/// it returns first, so a track requested while off is not remembered.
	/// </summary>
	void __PlayMusic(string str) {
		if (!UserData.Instance.isOpenMusic) {
			return;
		}
		if (str == null) {
			str = nowMusic;
		} else {
			nowMusic = str;
		}
		if (music == null) {
			music = gameObject.AddComponent<AudioSource>();        
		}
		// For example, "eff_click" loads "Audio/eff_click"; a missing clip becomes null, so
		// nothing is heard.
		AudioClip clip = (AudioClip)UnityEngine.Resources.Load(soundPath+str, typeof(AudioClip));
		music.clip = clip; 
		music.loop = true;       
		music.volume = 0.3f;       
		music.Play(); 
	}
    void __PlaySound(string str)
	{     
		if (!UserData.Instance.isOpenSound) {
			return;
		}
		if (sound == null) {
			sound = gameObject.AddComponent<AudioSource>();        
		}
		AudioClip clip = (AudioClip)UnityEngine.Resources.Load(soundPath+str, typeof(AudioClip));
		// PlayOneShot lets effects overlap on the one shared source without cutting each other
		// off.
		__PlayAudioClip (clip);    
    }
	void __PlayAudioClip (AudioClip clip) {
		if (clip == null) {
			return;
		}
		sound.PlayOneShot( clip);     
	}
    void __StopMusic() {
        if (music == null)
        {
            return;
        }
        music.Stop();
    }
    void __StopSound()
    {
        if (sound == null)
        {
            return;
        }
        sound.Stop();
    }
    void __ResumeMusic()
    {
        __PlayMusic(nowMusic);
    }
}
