using ExitGames.Client.Photon;

/// <summary>
/// Handles the Photon messages of one operation code (MoBaCommon.Code.OpCode), each with the sub
/// code PhotonManager read from its parameters.
/// </summary>
public interface IReceiver
{
    void OnReceive(byte subCode, OperationResponse response);

    void OnReceive(byte subCode, EventData response);
}
