/*
 * Shows a system message in a panel that persists across scene loads and destroys itself at the
 * message's end time. Instance creates the panel from a prefab on first use, and again after it
 * has been destroyed, because Unity's null check treats a destroyed object as null.
 */
using UnityEngine;
using pbproto;
using UnityEngine.UI;

public class SystemNotification :MonoBehaviour {

    private static SystemNotification instance = null;

    public static SystemNotification Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject resorce = AssetManager.Load<GameObject>("Prefabs/common/SystemNotification");
                GameObject gameobject = GameObject.Instantiate(resorce);
                instance = gameobject.GetComponent<SystemNotification>();
            }
            return instance;
        }
    }

    public RectTransform dialog;

    public Text textContent;

    public static void Show(MarqueeInfo info)
    {
        Instance.__Show(info);
    }
    void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }

    void OnDestroy()
    {

    }


    private void __Show(MarqueeInfo info)
    {       

        string content = string.Empty;
        DebugI.Log("info:" + info);
        DebugI.Log("info.isParse:" + info.isParse);
        DebugI.Log("info.Content:" + info.Content);
        if (info.isParse)
        {
            // Parsed messages take their text from the tip table, filling placeholders from the
            // parameter list; an unknown id falls back to an error text that includes the id.
            SystemTipValue value = SystemTipTable.Instance.Find(info.TipId);
            if (value != null)
            {
                content = string.Format(value.sContent,info.ParamList.ToArray());            
            }
            else {
                content = "未知错误!错误ID:" + info.TipId;
            }
        }
        else
        {
            content = info.Content;
        }
        textContent.text = content;

        Vector2 v;
        v =new Vector2();
        // The dialog grows to the text's preferred size plus 100 by 44 of padding.
        v.x = textContent.preferredWidth + 100;
        v.y = textContent.preferredHeight + 44;
        dialog.sizeDelta = v;

        uint startTime = info.StartTime;
        uint endTime = info.EndTime;
        uint time = GameUntils.GetTime();
        DebugI.Log("time:" + time);
        DebugI.Log("info.StartTime:" + info.StartTime);
        DebugI.Log("info.EndTime:" + info.EndTime);
        DebugI.Log("##1:" + (time - info.StartTime));
        DebugI.Log("##2:" + (info.EndTime - time));
        // Earlier timers are cancelled, so showing again keeps only the newest end time. The
        // difference endTime - time is passed to Invoke, which counts in seconds, and a message
        // already past its end destroys the panel at once.
        if (time <= endTime)
        {

            CancelInvoke("Delete");
            Invoke("Delete", endTime - time);
            DebugI.Log("###########11111111111111");
        }
        else
        {
            Delete();
            DebugI.Log("###########22222222222");
        }

    }

    void Delete()
    {
        GameObject.Destroy(gameObject);
    } 

}
