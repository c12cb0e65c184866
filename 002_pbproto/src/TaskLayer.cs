/*
 * Daily task screen. Awake subscribes to quest and activity packets and builds the view from
 * UserData and TaskTable. That covers today's activity count and bar, the daily activity reward
 * slots, one row per open daily task and the two weekly boxes. Claiming a reward sends a request
 * and waits for either the reply or a system tip. A successful reply updates TaskTable and the
 * matching row, slot or box, then shows the rewards. Pushed quest packets refresh the view without
 * writing to TaskTable. OnDestroy removes the packet listeners that Awake added.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;
using pbproto;
using Constant;

/**
 * @description: 任务层
 */
public class TaskLayer : CustomLayer
{
    public GameObject prefabTaskItem;

    public Text textTodayActive;

    public Image activePregress;

    public List<ActiveRewardItem> activeRewardItemList;

    public RectTransform taskListContent;
    List<TaskItem> taskItemList;

    public Text textWeekActive;

    public ActiveRewardItem box1Item;

    public ActiveRewardItem box2Item;

    public RectTransform taskInfoNode;

    public Text taskInfoText;

    // Use this for initialization
    void Awake()
    {
        ExtensionClass.iphoneXAdaptation(transform);
        //接收的监听
        Messenger<PacketData>.AddListener(PktType.SGC_QUESTDAILY_INFO, RecvTaskInfo);
        // These must be removed in OnDestroy, or the Messenger would keep calling handlers on a
        // destroyed layer.
        Messenger<PacketData>.AddListener(PktType.SGC_ACTVALUE_CHANGE, RecvActiveInfo);
        InitData();
    }

    private void ToLoginScene()
    {
        AssetManager.LoadScene("LoginScene");
    }

    //初始化数据
    void InitData()
    {
        // Both values come from UserData. If either is missing, the error dialog sends the player
        // back to the login scene and nothing on the layer is built.
        if(UserData.Instance.actValueChange == null
            || UserData.Instance.questDailyInfo == null)
        {
            //关键数据为空
            AssertDialog.Instance.Show("数据异常,请重新登陆!", ToLoginScene);
            return;
        }
        //今日活跃度
        textTodayActive.text = UserData.Instance.actValueChange.dailyActValue.ToString();
        // The bar fill is the daily value divided by 150. For example, 75 gives 0.5.
        activePregress.fillAmount = (float)UserData.Instance.actValueChange.dailyActValue / 150;

        //活跃度奖励
        List<TaskValue> list = TaskTable.Instance.DailyActiveTask;
        // A slot is filled only if the task list has an entry at the same index and its reward
        // exists. Only the first item of the reward and its count are shown. Slots beyond the list
        // stay as they are in the prefab.
        for(var i = 0; i < activeRewardItemList.Count; i++)
        {
            if (i < list.Count && list[i] != null)
            {
                var item = activeRewardItemList[i];
                var reward = RewardTable.Instance.Find(list[i].value.iReward);
                if (reward != null)
                {
                    item.setValue(list[i], reward.GetItemList()[0], reward.GetItemNumList()[0],
                        (int) TaskTable.Instance.DailyActiveTask[i].eQuestDailyStatus);
                    item.AddReceiveEvent(receiveActiveReward);
                }
            }
        }

        //每日任务列表
        taskItemList = new List<TaskItem>();
        foreach (var task in TaskTable.Instance.DailyTask)
        {
            // Only tasks with iOpen equal to 1 get a row.
            if(task.value.iOpen != 1)
                continue;

            GameObject obj = Instantiate(prefabTaskItem);
            obj.transform.SetParent(taskListContent, false);
            TaskItem s = obj.transform.GetComponent<TaskItem>();
            s.setValue(task);
            taskItemList.Add(s);
            s.AddReceiveEvent(receiveTaskReward);
        }
        // Sorting runs after every row exists, so sibling moves act on the full list.
        TaskItemSort();
        //设置列表长度
        Vector2 size = taskListContent.sizeDelta;
        // The content height grows with the row count: 5 rows give 5 * 129 + 21 = 666.
        size.y = taskItemList.Count * 129 + 21;
        taskListContent.sizeDelta = size;
        //更新每周活跃度信息
        textWeekActive.text = UserData.Instance.actValueChange.weeklyActValue.ToString();
        // The weekly boxes use the same claim handler as the daily slots. They also get a show
        // handler that toggles the reward tooltip.
        TaskValue box1 = TaskTable.Instance.FindWeekActiveForId(TASK_BOX.Silver);
        TaskValue box2 = TaskTable.Instance.FindWeekActiveForId(TASK_BOX.Gold);
        box1Item.setBoxValue(box1, 1, (int)box1.eQuestDailyStatus);
        box2Item.setBoxValue(box2, 2, (int)box2.eQuestDailyStatus);
        box1Item.AddReceiveEvent(receiveActiveReward);
        box2Item.AddReceiveEvent(receiveActiveReward);
        box1Item.AddShowEvent(ShowTaskInfo);
        box2Item.AddShowEvent(ShowTaskInfo);
    }

    /// <summary>
    /// Walks the rows in list order. Completed rows move to the top and rewarded rows to the
    /// bottom, and other rows keep their relative order. For example, with A completed, B in
    /// neither state, C completed and D rewarded, the order becomes C, A, B, D, because each later
    /// completed row lands above the earlier ones.
    /// </summary>
    void TaskItemSort()
    {
        foreach (var v in taskItemList)
        {
            if (v.taskValue.eQuestDailyStatus == EQuestDailyStatus.Completed)
            {
                v.transform.SetAsFirstSibling();
            }
            else if (v.taskValue.eQuestDailyStatus == EQuestDailyStatus.Rewarded)
            {
                v.transform.SetAsLastSibling();
            }
        }
    }

    #region 更新数据相关
    void RecvTaskInfo(PacketData pd)
    {
        // Each quest is routed by the iType from its QuestTable entry: below 100 is a daily task,
        // 100 is a daily activity reward, 101 is a weekly box, and any other type is ignored.
        SGC_QuestDailyInfo rev = NetManager.DeSerialize<SGC_QuestDailyInfo>(pd.buffer);
        foreach (var v in rev.quest)
        {
            var value = QuestTable.Instance.Find(v.id);

            if (value.iType < 100)
            {
                UpdateDailyTask(v);
            }
            else if (value.iType == 100)
            {
                UpdateDailyActiveTask(v);
            }
            else if (value.iType == 101)
            {
                UpdateWeekActiveTask(v);
            }
        }
    }

    /// <summary>
    /// Used for reward replies. Unlike the pushed quest packet, it first writes the new state into
    /// TaskTable and then refreshes the view with the same iType routing.
    /// </summary>
    void updateTask(DQuestDaily item)
    {
        DebugI.Log("item:" + item.id + " 状态:" + item.eQuestDailyStatus);
        TaskTable.Instance.SetValue(item);
        var value = QuestTable.Instance.Find(item.id);
        if (value.iType < 100)
        {
            UpdateDailyTask(item);
        }
        else if (value.iType == 100)
        {
            UpdateDailyActiveTask(item);
        }
        else if (value.iType == 101)
        {
            UpdateWeekActiveTask(item);
        }
    }
    
    void RecvActiveInfo(PacketData pd)
    {
        // The received packet replaces the cached value in UserData, so later reads see the new
        // counts.
        UserData.Instance.actValueChange = NetManager.DeSerialize<SGC_ActValueChange>(pd.buffer);
        textTodayActive.text = UserData.Instance.actValueChange.dailyActValue.ToString();
        activePregress.fillAmount = (float)UserData.Instance.actValueChange.dailyActValue / 150;
        textWeekActive.text = UserData.Instance.actValueChange.weeklyActValue.ToString();
    }

    void UpdateDailyTask(DQuestDaily qd)
    {
        //更换相应item内容并刷新界面
        foreach (var v in taskItemList)
        {
            // Every row with a matching id gets the new progress and state. The list is then
            // re-sorted, since the state may have moved to completed or rewarded.
            if (v.taskValue.value.id == qd.id)
            {
                v.setProgress(qd.nowProgress);
                v.setState(qd.eQuestDailyStatus);
            }
        }
        TaskItemSort();
    }

    void UpdateDailyActiveTask(DQuestDaily qd)
    {
        var list = QuestTable.Instance.GetActiveRewardList();
        for (var i = 0; i < activeRewardItemList.Count; i++)
        {
            var item = activeRewardItemList[i];
            if (qd.id == item.taskValue.value.id)
            {
                //此处需对半透明格子的领取与否进行操作
                item.setState((int) qd.eQuestDailyStatus, false);
            }
        }
    }

    void UpdateWeekActiveTask(DQuestDaily qd)
    {
        // Id 1105 maps to the first box and 1106 to the second. Other ids change nothing.
        if (qd.id == 1105)
        {
            box1Item.setState((int)qd.eQuestDailyStatus, false);
        }
        else if (qd.id == 1106)
        {
            box2Item.setState((int)qd.eQuestDailyStatus, false);
        }
    }

    void receiveActiveReward(ActiveRewardItem item)
    {
        CGS_GetActValueReward rev = new CGS_GetActValueReward();
        rev.id = item.taskValue.value.id;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, rev);
        // The callback gets true with the reward reply, or false with a system tip packet.
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_GETACTVALUE_REWARD, PktType.SYSTEM_TIP, null, receiveActiveRewardCallback);
    }

    void receiveActiveRewardCallback(bool result, PacketData pd)
    {
        if (result)
        {
            // The reply carries the updated quest, which goes through updateTask before the reward
            // dialog opens.
            SGC_GetActValueReward rev = NetManager.DeSerialize<SGC_GetActValueReward>(pd.buffer);
            updateTask(rev.quest);
            DialogManager.ShowRewardDialog(rev.dProduces);
        }
        else
        {
            //弹提示
            SystemTip rev = NetManager.DeSerialize<SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(rev);
            return;
        }
    }

    void receiveTaskReward(TaskItem item)
    {
        CGS_CommitQuestDaily rev = new CGS_CommitQuestDaily();
        rev.id = item.taskValue.value.id;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, rev);
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_COMMIT_QUESTDAILY, PktType.SYSTEM_TIP, null, receiveTaskRewardCallback);
    }

    void receiveTaskRewardCallback(bool result, PacketData pd)
    {
        if (result)
        {
            // Same flow as the activity reward callback, plus the reward sound.
            Sound.PlayRewardSound();
            SGC_CommitQuestDaily rev = NetManager.DeSerialize<SGC_CommitQuestDaily>(pd.buffer);
            updateTask(rev.quest);
            DialogManager.ShowRewardDialog(rev.dProduces);
        }
        else
        {
            //弹提示
            SystemTip rev = NetManager.DeSerialize<SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(rev);
            return;
        }
    }

    void ShowTaskInfo(ActiveRewardItem ari, bool isShow)
    {
        if (isShow)
        {
            taskInfoNode.gameObject.SetActive(true);
            RewardValue value = RewardTable.Instance.Find(ari.taskValue.value.iReward);
            taskInfoText.text = value.sDesc;
            Vector3 pos = taskInfoNode.position;
            // Only x follows the box, so the tooltip lines up above the pressed box at its fixed
            // height.
            pos.x = ari.transform.position.x;
            taskInfoNode.position = pos;
        }
        else
        {
            taskInfoNode.gameObject.SetActive(false);
        }
    }

    //释放时解除绑定
    void OnDestroy()
    {
        Messenger<PacketData>.RemoveListener(PktType.SGC_QUESTDAILY_INFO, RecvTaskInfo);
        Messenger<PacketData>.RemoveListener(PktType.SGC_ACTVALUE_CHANGE, RecvActiveInfo);
    }
    #endregion
    /// <summary>
    /// Leaving the layer refreshes the task red dot in the main scene, since claims here may have
    /// changed it.
    /// </summary>
    public override void ExitLayer()
    {
        MainScene.Instance.UpdateTaskRedDot();
    }
}
