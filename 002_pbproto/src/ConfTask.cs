/*
 * Tracks the player's daily, daily active and weekly active quest progress from server messages.
 * Each server entry is paired with its QuestTable config row. SetValue sorts entries by that row's
 * iType: below 100 goes to DailyTask, exactly 100 to DailyActiveTask, exactly 101 to
 * WeekActiveTask, and any other type is ignored. The Update methods either add a new TaskValue or
 * refresh progress and status on the existing one. Each list stays null until its first update.
 */
using System.Collections.Generic;
using LitJson;
using pbproto;
using UnityEngine;

public class TaskTable
{
    private static TaskTable _instance;

    public static TaskTable Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    private static bool initialized;

    private static void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            // Built empty, not loaded from a config file; Data is never assigned in this class.
            _instance = new TaskTable();
        }
    }

    /// <summary>
    /// 所有任务
    /// </summary>
    public List<TaskValue> Data { get; set; }

    /// <summary>
    /// 每日任务
    /// </summary>
    public List<TaskValue> DailyTask { get; set; }

    /// <summary>
    /// 每日活跃任务
    /// </summary>
    public List<TaskValue> DailyActiveTask { get; set; }

    /// <summary>
    /// 周活跃任务
    /// </summary>
    public List<TaskValue> WeekActiveTask { get; set; }


    public void SetValue(SGC_QuestDailyInfo info)
    {
        foreach (var item in info.quest)
        {
            var value = QuestTable.Instance.Find(item.id);
            // The config row is used without a null check, so every quest id the server sends must
            // exist in QuestTable. For example, a row with iType 100 goes to
            // UpdateDailyActiveTask, and a row with iType 5 goes to UpdateDailyTask.
            if (value.iType < 100)
            {
                UpdateDailyTask(item, value);
            }
            else if (value.iType == 100)
            {
                UpdateDailyActiveTask(item, value);
            }
            else if (value.iType == 101)
            {
                UpdateWeekActiveTask(item, value);
            }
        }
    }

    public void SetValue(DQuestDaily item)
    {
        var value = QuestTable.Instance.Find(item.id);
        if (value.iType < 100)
        {
            UpdateDailyTask(item, value);
        }
        else if (value.iType == 100)
        {
            UpdateDailyActiveTask(item, value);
        }
        else if (value.iType == 101)
        {
            UpdateWeekActiveTask(item, value);
        }
    }

    /// <summary>
    /// Passing value skips a second QuestTable lookup. When it is omitted, the row is looked up
    /// from qd.id.
    /// </summary>
    public void UpdateDailyTask(DQuestDaily qd, QuestValue value = null)
    {
        if (DailyTask == null)
        {
            DailyTask = new List<TaskValue>();
        }

        if (value == null)
            value = QuestTable.Instance.Find(qd.id);

        TaskValue taskValue = null;
        // The scan has no break, so if two entries shared a quest id, the last one would be the
        // one updated.
        for (var i = 0; i < DailyTask.Count; i++)
        {
            if (DailyTask[i].value.id == qd.id)
            {
                taskValue = DailyTask[i];
            }
        }
        if (taskValue == null)
        {
            taskValue = new TaskValue();
            // The config row is stored only when the entry is created. Later updates change only
            // progress and status.
            taskValue.value = value;
            taskValue.nowProgress = qd.nowProgress;
            taskValue.eQuestDailyStatus = qd.eQuestDailyStatus;
            DailyTask.Add(taskValue);
        }
        else
        {
            taskValue.nowProgress = qd.nowProgress;
            taskValue.eQuestDailyStatus = qd.eQuestDailyStatus;
        }
    }

    public void UpdateDailyActiveTask(DQuestDaily qd, QuestValue value = null)
    {
        if (DailyActiveTask == null)
        {
            DailyActiveTask = new List<TaskValue>();
        }

        if (value == null)
            value = QuestTable.Instance.Find(qd.id);

        TaskValue taskValue = null;
        for (var i = 0; i < DailyActiveTask.Count; i++)
        {
            if (DailyActiveTask[i].value.id == qd.id)
            {
                taskValue = DailyActiveTask[i];
            }
        }
        if (taskValue == null)
        {
            taskValue = new TaskValue();
            taskValue.value = value;
            taskValue.nowProgress = qd.nowProgress;
            taskValue.eQuestDailyStatus = qd.eQuestDailyStatus;
            DailyActiveTask.Add(taskValue);
        }
        else
        {
            taskValue.nowProgress = qd.nowProgress;
            taskValue.eQuestDailyStatus = qd.eQuestDailyStatus;
        }
    }

    public void UpdateWeekActiveTask(DQuestDaily qd, QuestValue value = null)
    {
        if (WeekActiveTask == null)
        {
            WeekActiveTask = new List<TaskValue>();
        }

        if (value == null)
            value = QuestTable.Instance.Find(qd.id);

        TaskValue taskValue = null;
        for (var i = 0; i < WeekActiveTask.Count; i++)
        {
            if (WeekActiveTask[i].value.id == qd.id)
            {
                taskValue = WeekActiveTask[i];
            }
        }

        if (taskValue == null)
        {
            taskValue = new TaskValue();
            taskValue.value = value;
            taskValue.nowProgress = qd.nowProgress;
            taskValue.eQuestDailyStatus = qd.eQuestDailyStatus;
            WeekActiveTask.Add(taskValue);
        }
        else
        {
            taskValue.nowProgress = qd.nowProgress;
            taskValue.eQuestDailyStatus = qd.eQuestDailyStatus;
        }
    }

    /// <summary>
    /// 根据任务宝箱id查找任务
    /// </summary>
    /// <param name="wid"></param>
    /// <returns></returns>
    public TaskValue FindWeekActiveForId(TASK_BOX wid)
    {
        // Returns null before any weekly update, and also when no weekly entry's quest id equals
        // the enum's integer value.
        if (WeekActiveTask == null)
        {
            return null;
        }
        foreach (var item in WeekActiveTask)
        {
            if (item.value.id == (int)wid)
            {
                return item;
            }
        }
        return null;
    }

    public void clear()
    {
        // The lists are emptied but kept, so after clear they are non-null and the RedDotManager
        // checks read them as empty.
        if (DailyTask != null)
            this.DailyTask.Clear();
        if (this.DailyActiveTask != null)
            DailyActiveTask.Clear();
        if (this.WeekActiveTask != null)
            WeekActiveTask.Clear();
    }
}

/**
 * 任务值
 **/
public class TaskValue
{
    public QuestValue value { get; set; }

    public int nowProgress { get; set; }

    public EQuestDailyStatus eQuestDailyStatus { get; set; }
}
