/*
 * Wraps the current Android activity of the Unity player as a lazily created singleton and
 * forwards SDK calls to it. Both DoInit and CallFunc serialise any JSON payload to a string first,
 * then call a Java method by name on that activity.
 */
using UnityEngine;

namespace LORMEVIO
{
    public class LORMEVIOBridge
    {
        static private LORMEVIOBridge instance;
        private AndroidJavaClass jc;
        private AndroidJavaObject jo;

        private LORMEVIOBridge()
        {
            jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        }

        /// <summary>
        /// The activity reference is fetched once, on the first call, and every later call reuses
        /// it.
        /// </summary>
        public static LORMEVIOBridge GetInstance()
        {
            if (instance == null)
            {
                instance = new LORMEVIOBridge();
            }

            return instance;
        }

        public void DoInit(LORMEVIOJsonData info)
        {
            string param = string.Empty;
            if (info != null)
            {
                param = info.ToJson();
            }

            jo.Call("LORMEVIOBridgeDoInit", param);
        }

        public string CallFunc(string funcName, LORMEVIOJsonData info)
        {
            string param = string.Empty;
            if (info != null)
            {
                param = info.ToJson();
            }

            string retStr = string.Empty;
            retStr = jo.Call<string>("LORMEVIOBridgeCallFunc", funcName, param);
            return retStr;
        }
    }
}
