/*
 * Holds static state shared across the client: the local player's DTO and id, game mode,
 * controlling BaseControl, owned skin ids and game-server address.
 */
using System.Collections.Generic;
using MoBaCommon.Dto;
using MoBaCommon;
using Utility;
using UnityEngine;


public class GameData
{
    //客户端最重要的数据

    public static MoBaCommon.Dto.PlayerDto Player = new PlayerDto();
    public static int gameMode = 0;
    public static ulong mPlayerID;
    public static BaseControl MyControl;

    /// <summary>
    /// Skin ids that LianTiaoControl.InitPrefabs loads one chain sprite for.
    /// </summary>
    public static List<int> skinList = new List<int>();

    public static string gameServerIP;
    public static string gameServerPort;

    public static int gameServerProtocol;
}
