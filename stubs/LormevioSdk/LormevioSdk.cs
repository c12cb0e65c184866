// Stand-in for the Java side of the LORMEVIO login/payment SDK (the Android activity behind LORMEVIOBridge): a plain
// sign-in and billing stand-in. Init succeeds; login signs in the local account named by Account; switch account,
// logout, exit, user centre and customer service complete; pay always answers unpaid unless a test sets PayAnswersPaid.
// Answers reach the game's LORMEVIOBridgeCallback by UnitySendMessage, as the SDK does on a device.
using LitJson;
using UnityEngine;

namespace LormevioSdk
{
    public class LormevioActivity : IJavaSide
    {
        /// <summary>The local account that login signs in (uuid, uid and names are made from it).</summary>
        public string Account = "player";
        /// <summary>Only a test's own call may set this; nothing else does.</summary>
        public bool PayAnswersPaid;
        /// <summary>Each SDK function called, as "name" or "name {json}", in order.</summary>
        public readonly System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();
        readonly string callbackObject;

        /// <summary>Registers the activity as UnityPlayer.currentActivity; answers go to the named GameObject.</summary>
        public LormevioActivity(string callbackObject)
        {
            this.callbackObject = callbackObject;
            AndroidJavaObject.Register("com.unity3d.player.UnityPlayer", new UnityPlayer { activity = this });
        }

        public object Call(string methodName, object[] args)
        {
            if (methodName == "LORMEVIOBridgeDoInit")
            {
                Send("InitCallback", Answer("0", null));
                return null;
            }
            string func = (string)args[0];
            lock (Calls) Calls.Add(string.IsNullOrEmpty((string)args[1]) ? func : func + " " + args[1]);
            JsonData info = string.IsNullOrEmpty((string)args[1]) ? null : JsonMapper.ToObject((string)args[1]);
            switch (func)
            {
                case "DoLogin":
                    Send("LoginCallback", Answer("0", LoginData()));
                    break;
                case "DoSwitchAccount":
                    Send("LogoutCallback", Answer("0", null));
                    Send("LoginCallback", Answer("0", LoginData()));
                    break;
                case "DoExitGame":
                    Send("ExitGameCallback", Answer("0", null));
                    break;
                case "DoPay":
                    JsonData order = new JsonData();
                    order["order_id"] = info["order_id"];
                    Send("PayCallback", Answer(PayAnswersPaid ? "0" : "-1", order));
                    break;
                case "doServiceInit":
                    JsonData service = Answer("0", null);
                    service["hint"] = "";
                    Send("InitServiceCallback", service);
                    break;
                case "GetChannelId":
                    return "local";
                case "GetDeviceId":
                case "GetDeiceIdForUnity":
                    return "device-" + Account;
            }
            return null;
        }

        public object Get(string fieldName) { return null; }
        public void Set(string fieldName, object value) { }

        JsonData LoginData()
        {
            JsonData data = new JsonData();
            data["uuid"] = "uuid-" + Account;
            data["token"] = "token-" + Account;
            data["platform"] = "local";
            data["uid"] = Account;
            data["nickname"] = Account;
            data["username"] = Account;
            data["ext"] = JsonMapper.ToObject("{}");
            return data;
        }

        static JsonData Answer(string code, JsonData data)
        {
            JsonData answer = new JsonData();
            answer["code"] = code;
            answer["desc"] = code == "0" ? "ok" : "cancelled";
            if (data != null)
                answer["data"] = data;
            return answer;
        }

        void Send(string method, JsonData json)
        {
            PlayerLoop.UnitySendMessage(callbackObject, method, json.ToJson());
        }

        class UnityPlayer : IJavaSide
        {
            public LormevioActivity activity;
            public object Call(string methodName, object[] args) { return null; }
            public object Get(string fieldName) { return fieldName == "currentActivity" ? activity : null; }
            public void Set(string fieldName, object value) { }
        }
    }
}
