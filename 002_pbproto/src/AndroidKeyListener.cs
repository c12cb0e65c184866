/*
 * Keeps one listener object alive across scene loads and, on Android, calls the game's exit
 * routine when Escape (the back key) is pressed. The Instance property or AddAndroidKeyListener
 * creates it on first use, and a second copy placed in a scene destroys itself in Awake.
 */
using UnityEngine;

public class AndroidKeyListener : MonoBehaviour
{
    private static AndroidKeyListener _instance;
    private static bool initialized;

    public static AndroidKeyListener Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    static void Initialize()
    {
        if (!initialized)
        {
            // Outside play mode nothing is created and the flag stays false, so a later call in
            // play mode can still create the object.
            if (!Application.isPlaying)
                return;

            initialized = true;
            var go = new GameObject("AndroidKeyListener");
            _instance = go.AddComponent<AndroidKeyListener>();
        }
    }

    public static void AddAndroidKeyListener()
    {
        DebugI.Log("添加按键监听");
        Initialize();
    }

    public void Awake()
    {
        if (_instance != null && _instance != this)
        {
            Destroy(this.gameObject);
            return;
        }

        _instance = this;
        initialized = true;
        DontDestroyOnLoad(this.gameObject);
    }


    // Update is called once per frame

    void Update()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                LORMEVIOService.Instance.DoExitGame();
            }
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKeyDown(KeyCode.Home))
            {
            }
        }
    }
}
