/*
 * Fills one daily task row. setValue shows the quest name, description and progress, and creates
 * one reward item per entry in the quest's reward. setState then picks the button look and which
 * of the button, claimed tip and progress node are visible. A click on the button goes through
 * receive to the single callback from AddReceiveEvent, which gets the row itself so its taskValue
 * can be read.
 */
using pbproto;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class TaskItem : MonoBehaviour
{

    public Image background;
    /// <summary>
    /// 奖励会有2个图片，一个底板，一个图标
    /// </summary>
    public Image imageIcon;

    public Image imageButton;
    public Text textTaskName;
    public Text textTaskDes;
    public Text textSchedule;
    public Text textButton;
    public Text textGetTip;
    public Button button;
    public GameObject scheduleNode;
    public RectTransform rewardListNode;
    public GameObject taskPropItem;

    public Color color1;
    public Color btnColor1;
    public Color btnColor2;
    public Color btnColor3;

    private UnityAction<TaskItem> action;
    public TaskValue taskValue { get; set; }
    void Awake()
    {
        button.onClick.AddListener(receive);
    }
    public void setValue(TaskValue v)
    {
        taskValue = v;
        QuestValue questValue = v.value;
        textTaskName.text = questValue.sName;
        // iParam is both the target count and the description's {0} argument. With nowProgress 2
        // and iParam 5, the progress reads "2/5".
        textTaskDes.text = string.Format(questValue.sDesc, questValue.iParam);
        textSchedule.text = string.Format("{0}/{1}", v.nowProgress, questValue.iParam);
        RewardValue rv = RewardTable.Instance.Find(questValue.iReward);
        DebugI.Log("questValue.iReward:" + questValue.iReward);
        // The item and count lists are read in parallel by index, so the count list needs at least
        // as many entries as the item list.
        var itemss = rv.GetItemList();
        var itemNumss = rv.GetItemNumList();
        for (int i = 0; i < itemss.Count; i++)
        {

            GameObject go = GameObject.Instantiate(taskPropItem);
            go.transform.SetParent(rewardListNode, false);
            TaskPropItem tasp = go.transform.GetComponent<TaskPropItem>();
            tasp.setValue(itemss[i], itemNumss[i], color1);
        }
        // Runs after the reward items exist, because setState recolors every child of
        // rewardListNode.
        setState(v.eQuestDailyStatus);
    }
    public void setProgress(int now)
    {
        // Only the progress text changes; the target still comes from the stored taskValue.
        textSchedule.text = string.Format("{0}/{1}", now, taskValue.value.iParam);
    }

    public void setState(EQuestDailyStatus status)
    {
        switch (status)
        {
            // Doing and Discontented both hide the button and show progress. They differ only in
            // label color: btnColor3 versus btnColor1.
            case EQuestDailyStatus.Doing:
                GameUntils.ChangeImageSprite(imageButton, string.Format("texture/taskScene/TA_task_btn01"));
                textButton.color = btnColor3;
                textButton.text = "前 往";
                button.gameObject.SetActive(false);
                textGetTip.gameObject.SetActive(false);
                scheduleNode.gameObject.SetActive(true);
                break;
            // Only Completed makes the button visible, so clicks reach receive only in this state.
            case EQuestDailyStatus.Completed:
                GameUntils.ChangeImageSprite(imageButton, string.Format("texture/taskScene/TA_task_btn02"));
                textButton.color = btnColor2;
                textButton.text = "领 取";
                button.gameObject.SetActive(true);
                textGetTip.gameObject.SetActive(false);
                scheduleNode.gameObject.SetActive(false);
                break;
            // Rewarded keeps the previous label text and color, and shows the claimed tip instead
            // of the button.
            case EQuestDailyStatus.Rewarded:
                GameUntils.ChangeImageSprite(imageButton, string.Format("texture/taskScene/TA_task_btn02"));
                button.gameObject.SetActive(false);
                textGetTip.gameObject.SetActive(true);
                scheduleNode.gameObject.SetActive(false);
                break;
            case EQuestDailyStatus.Discontented:
                GameUntils.ChangeImageSprite(imageButton, string.Format("texture/taskScene/TA_task_btn01"));
                textButton.color = btnColor1;
                textButton.text = "前 往";
                button.gameObject.SetActive(false);
                textGetTip.gameObject.SetActive(false);

                scheduleNode.gameObject.SetActive(true);
                break;
            default:
                break;
        }
        // Every reward item is reset to color1 whatever the status, including a value that matches
        // no case.
        for (int i = 0; i < rewardListNode.childCount; i++)
        {
            TaskPropItem tpi = rewardListNode.GetChild(i).GetComponent<TaskPropItem>();
            tpi.setColor(color1);
        }
    }

    public void receive()
    {
        if (action != null)
        {
            // Passes the row itself, so a shared handler knows which task was clicked.
            action.Invoke(this);
        }
    }

    public void AddReceiveEvent(UnityAction<TaskItem> ua)
    {
        action = ua;
    }
}
