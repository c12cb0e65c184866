/*
 * Reports app start, pause and quit to AppLogger from a persistent behaviour, with a static pause
 * flag shared by every instance.
 */
using UnityEngine;

namespace Obberel
{
    public class AppLoggerBehaviour : MonoBehaviour
    {
        static bool _pauseStatus = false;
        void Awake()
        {
            if (!_pauseStatus)
            {
                AppLogger.onStart();
            }
        }

        void Start()
        {
            DontDestroyOnLoad(transform.gameObject);
        }

        void OnApplicationPause(bool pauseStatus)
        {
            if (pauseStatus)
            {
                AppLogger.onEnd();
            }
            else
            {
                // onStart fires only on a return from pause, so a resume without an earlier pause
                // does not start a second time after Awake.
                if (_pauseStatus != pauseStatus)
                {
                    AppLogger.onStart();
                }
            }
            _pauseStatus = pauseStatus;
        }

        void OnApplicationQuit()
        {
            AppLogger.onExit();
        }
    }
}
