/*
 * Fills one friend list entry: keeps the friend's id, shows the name, and shows online or offline
 * status as text plus a green or red background. UpdateView changes only the status, leaving name
 * and id as they are.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 好友信息界面
/// </summary>
public class FriendView : MonoBehaviour
{
    public ulong Id;
    [SerializeField]
    private UnityEngine.UI.Text txtName;
    [SerializeField]
    private UnityEngine.UI.Text txtState;
    [SerializeField]
    private UnityEngine.UI.Image imgBg;

    public void InitView(ulong id,string name,bool isOnline)
    {
        this.Id = id;
        txtName.text = name;
        string onlineStr = isOnline ? "在线" : "离线";
        txtState.text = "状态：" +onlineStr;
        imgBg.color = isOnline ? Color.green : Color.red;
    }

    public void UpdateView(bool isOnline)
    {
        string onlineStr = isOnline ? "在线" : "离线";
        txtState.text = "状态：" + onlineStr;
        imgBg.color = isOnline ? Color.green : Color.red;
    }
}
