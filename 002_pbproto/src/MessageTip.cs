/*
 * Shows a single tip panel with text. If showTime is given the tip hides itself after that time;
 * otherwise it stays until clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageTip : Singleton<MessageTip>
{

    [SerializeField]
    Text txtContent;
    [SerializeField]
    GameObject tip;

    System.Action onCompleted;

    public void Show(string text, System.Action action = null, float showTime = -1)
    {
        tip.SetActive(true);


        txtContent.text = text;

        // The action runs only from OnClick, never when Hide closes the tip on a timer, and it
        // replaces any action still pending.
        onCompleted = action;

        // Cancels an auto-hide from an earlier Show, so a new tip is not closed early by the old
        // timer.
        CancelInvoke("Hide");
        if (showTime != -1)
        {
            Invoke("Hide", showTime);
        }
    }

    public void Hide()
    {
        tip.SetActive(false);
    }

    public void OnClick()
    {
        tip.SetActive(false);

        if (onCompleted != null)
        {
            onCompleted();
            onCompleted = null;
        }
    }
}
