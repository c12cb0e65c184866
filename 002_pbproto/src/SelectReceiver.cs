using ExitGames.Client.Photon;
using UnityEngine;

/// <summary>
/// Receiver for OpCode.SelectCode (hero selection, sub codes in MoBaCommon.Code.OpSelect).
/// PhotonManager finds it but routes only the fight code, so nothing reaches it.
/// </summary>
public class SelectReceiver : MonoBehaviour, IReceiver
{
    public void OnReceive(byte subCode, OperationResponse response)
    {
    }

    public void OnReceive(byte subCode, EventData response)
    {
    }
}
