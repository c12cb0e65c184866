/*
 * When this component starts, it serializes a TPlayerIDModel built from the current character UID
 * and sends it through PhotonManager with request codes 3 and 42. UserData's charInfo must already
 * be set.
 */
using GameNetwork;
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using ProjectGaia.Controller;
using UnityEngine;

public class BattleReconnect : MonoBehaviour
{
    // Use this for initialization
    private void Start()
    {
        print("重连战场");

        var playerModel = new TPlayerIDModel(UserData.Instance.CharUid);

        var sendPacket = SerializeAndDeSerialize.Serilize(playerModel);  //序列化

        PhotonManager.Instance.Request(3, 42, sendPacket);
    }
}
