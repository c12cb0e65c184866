/*
 * Shows a player's name, level, friend count and escape count in one text block, and keeps the
 * player's id.
 */
using UnityEngine;
using UnityEngine.UI;
using MoBaCommon.Dto;
public class ToClientAddView : MonoBehaviour {
    [SerializeField]
    private UnityEngine.UI.Text txtInfo;
    public ulong Id;
    public void UpdateView(PlayerDto player)
    {
        this.Id = player.id;
        txtInfo.text = string.Format("姓名：{0}\n等级：{1}\n好友个数：{2}\n逃跑场次：{3}", player.name, player.lv, player.friends.Length, player.runCount);
    }
}
