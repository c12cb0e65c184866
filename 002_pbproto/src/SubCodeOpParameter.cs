/// <summary>
/// Photon parameter keys beside the positional ones (0 to n-1) of PhotonManager.Request. MoBaCommon
/// has no such key; a fight server must use the same number.
/// </summary>
public enum SubCodeOpParameter : byte
{
    /// <summary>
    /// The sub code of every request, response and event.
    /// </summary>
    SubCode = 10
}
