// Stand-in for the Photon client library (ExitGames.Client.Photon): the message types, enums and the
// listener interface that PhotonManager.cs and FightReceiver.cs use, plus OperationRequest for the
// fight server stand-in. Only the members the game uses, and a few a server needs.
using System.Collections.Generic;
using System.Text;

namespace ExitGames.Client.Photon
{
    /// <summary>Status changes reported to IPhotonPeerListener.OnStatusChanged (values as in Photon).</summary>
    public enum StatusCode
    {
        /// <summary>The connection to the server is up and the application accepted it.</summary>
        Connect = 1024,
        /// <summary>The connection is closed: by Disconnect(), by the server, or because it failed.</summary>
        Disconnect = 1025,
    }

    /// <summary>Transport the game asks for. The stand-in always uses TCP, whatever the value.</summary>
    public enum ConnectionProtocol : byte
    {
        Udp = 0,
        Tcp = 1,
        WebSocket = 4,
        WebSocketSecure = 5,
    }

    /// <summary>Level of a DebugReturn message.</summary>
    public enum DebugLevel : byte
    {
        OFF = 0,
        ERROR = 1,
        WARNING = 2,
        INFO = 3,
        ALL = 5,
    }

    /// <summary>Callbacks of a PhotonPeer; all of them run inside PhotonPeer.Service() on its caller's thread.</summary>
    public interface IPhotonPeerListener
    {
        void DebugReturn(DebugLevel level, string message);
        void OnOperationResponse(OperationResponse operationResponse);
        void OnStatusChanged(StatusCode statusCode);
        void OnEvent(EventData eventData);
    }

    /// <summary>An event pushed by the server.</summary>
    public class EventData
    {
        public byte Code;
        public Dictionary<byte, object> Parameters = new Dictionary<byte, object>();

        /// <summary>The parameter under <paramref name="key"/>, or null when there is none.</summary>
        public object this[byte key]
        {
            get { return ParameterTable.Get(Parameters, key); }
            set { ParameterTable.Set(ref Parameters, key, value); }
        }

        public override string ToString()
        {
            return "Event " + Code + ": " + ParameterTable.Describe(Parameters);
        }
    }

    /// <summary>The server's answer to an operation.</summary>
    public class OperationResponse
    {
        public byte OperationCode;
        public short ReturnCode;
        public string DebugMessage;
        public Dictionary<byte, object> Parameters = new Dictionary<byte, object>();

        /// <summary>The parameter under <paramref name="parameterCode"/>, or null when there is none.</summary>
        public object this[byte parameterCode]
        {
            get { return ParameterTable.Get(Parameters, parameterCode); }
            set { ParameterTable.Set(ref Parameters, parameterCode, value); }
        }

        public override string ToString()
        {
            return "OperationResponse " + OperationCode + " (ReturnCode " + ReturnCode + "): " + ParameterTable.Describe(Parameters);
        }
    }

    /// <summary>An operation as the server receives it (what PhotonPeer.OpCustom sends).</summary>
    public class OperationRequest
    {
        public byte OperationCode;
        public Dictionary<byte, object> Parameters = new Dictionary<byte, object>();

        /// <summary>The parameter under <paramref name="parameterCode"/>, or null when there is none.</summary>
        public object this[byte parameterCode]
        {
            get { return ParameterTable.Get(Parameters, parameterCode); }
            set { ParameterTable.Set(ref Parameters, parameterCode, value); }
        }

        public override string ToString()
        {
            return "OperationRequest " + OperationCode + ": " + ParameterTable.Describe(Parameters);
        }
    }

    internal static class ParameterTable
    {
        internal static object Get(Dictionary<byte, object> table, byte key)
        {
            object value;
            return table != null && table.TryGetValue(key, out value) ? value : null;
        }

        internal static void Set(ref Dictionary<byte, object> table, byte key, object value)
        {
            if (table == null)
                table = new Dictionary<byte, object>();
            table[key] = value;
        }

        internal static string Describe(Dictionary<byte, object> table)
        {
            if (table == null)
                return "{}";
            StringBuilder sb = new StringBuilder("{");
            foreach (KeyValuePair<byte, object> kv in table)
            {
                if (sb.Length > 1)
                    sb.Append(", ");
                sb.Append(kv.Key).Append('=');
                if (kv.Value == null)
                    sb.Append("null");
                else if (kv.Value is byte[] bytes)
                    sb.Append("byte[").Append(bytes.Length).Append(']');
                else
                    sb.Append(kv.Value);
            }
            return sb.Append('}').ToString();
        }
    }
}

namespace Photon
{
    // Three game files say `using Photon;` (SlainController, GrassItem, SortingLayerController) and use
    // nothing from it; the namespace must exist and must not hold a MonoBehaviour.
    internal static class NamespaceAnchor
    {
    }
}
