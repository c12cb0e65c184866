using ExitGames.Client.Photon;
using UnityEngine;

/// <summary>
/// Receiver for OpCode.PlayerCode (player info, friends and matching, sub codes in
/// MoBaCommon.Code.OpPlayer). PhotonManager finds it but routes only the fight code, so nothing
/// reaches it.
/// </summary>
public class PlayerReceiver : MonoBehaviour, IReceiver
{
    public void OnReceive(byte subCode, OperationResponse response)
    {
    }

    public void OnReceive(byte subCode, EventData response)
    {
    }
}
