using ExitGames.Client.Photon;
using UnityEngine;

/// <summary>
/// Receiver for OpCode.AccountCode (login and registration, sub codes in
/// MoBaCommon.Code.OpAccount). PhotonManager finds it but routes only the fight code, so nothing
/// reaches it.
/// </summary>
public class AccountReceiver : MonoBehaviour, IReceiver
{
    public void OnReceive(byte subCode, OperationResponse response)
    {
    }

    public void OnReceive(byte subCode, EventData response)
    {
    }
}
