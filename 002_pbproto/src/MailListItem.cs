/*
 * Represents one row of the mail list. SetValue stores the DMail, writes its title and formatted
 * time, and paints its read state. The row's Toggle reports selection to the single listener set
 * through AddSelectListener.
 */
using pbproto;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class MailListItem : MonoBehaviour
{
    public Sprite backgroundBlue;
    public Sprite backgroundWhite;
    public Sprite iconBlue;
    public Sprite iconWhite;
    // 深蓝色
    public Color colorBlue;
    // 灰色
    public Color colorBlack;
    // 白色
    public Color colorWhite;
    

    public Image background;
    public Image imgIcon;
    public Text textTitle;
    public Text textTime;
    public Image imgArrow;
    public Image imgRedDot;

    /// <summary>
    /// The mail shown by this row. The layer reads it to display the content and to match reply
    /// ids.
    /// </summary>
    public DMail mailValue;

    /// <summary>
    /// Holds only one callback; AddSelectListener replaces any earlier one.
    /// </summary>
    UnityAction<MailListItem, bool> action;
    public Toggle toggle;
    void Awake()
    {
        toggle.onValueChanged.AddListener(onChangeValue);
    }

    public void SetValue(DMail mail)
    {
        mailValue = mail;
        #region Title&Time
        // Uses the same title rule as the content panel: MailTable by mailId for client-parsed
        // mails, the server's title otherwise.
        if (mail.isClientParse == true)
        {
            var value = MailTable.Instance.Find(mail.mailId);
            textTitle.text = value.sTitle;
        }
        else
        {
            textTitle.text = mail.title;
        }
        textTime.text = ExtensionClass.ToFormatTime(mail.acceptTimestamp);

        #endregion

        UpdateState();
    }
    // 是否有奖励
    bool isHaveReward()
    {
        // 没有附件
        if (mailValue.items == null || mailValue.items.Count == 0)
        {
            return false;
        }
        return true;
    }

    public void UpdateState()
    {
        DebugI.Log("mailValue.read:" + mailValue.read + "  mailValue.pickup:" + mailValue.pickup);
        // A row stays highlighted, with blue sprites and the red dot, while its mail is unread or
        // is read but has an unclaimed attachment. Only a read mail with no attachments, or with
        // its attachments picked up, turns white.
        if (mailValue.read)
        {
            if ((isHaveReward() && mailValue.pickup) || !isHaveReward())
            {
                background.sprite = backgroundWhite;
                imgIcon.sprite = iconWhite;

                imgRedDot.gameObject.SetActive(false);

                textTitle.color = colorWhite;
                textTime.color = colorWhite;
            }
            else
            {
                background.sprite = backgroundBlue;
                imgIcon.sprite = iconBlue;

                imgRedDot.gameObject.SetActive(true);

                textTitle.color = colorBlue;
                textTime.color = colorBlack;
            }
        }
        else
        {
            background.sprite = backgroundBlue;
            imgIcon.sprite = iconBlue;

            imgRedDot.gameObject.SetActive(true);

            textTitle.color = colorBlue;
            textTime.color = colorBlack;
        }
    }

    public bool isSelect
    {
        get
        {
            return toggle.isOn;
        }
        set
        {
            // Setting isOn fires the Toggle's onValueChanged when the value actually changes,
            // which reaches onChangeValue and then the layer's listener.
            toggle.isOn = value;
        }
    }

    void onChangeValue(bool isOn)
    {
        if (isOn)
        {
            // The arrow marks the selected row. The layer is notified only after the arrow has
            // been updated.
            imgArrow.gameObject.SetActive(true);
        }
        else
        {
            imgArrow.gameObject.SetActive(false);
        }

        if (action == null)
        {
            return;
        }
        else
        {
            action(this, isOn);
        }
    }

    public void AddSelectListener(UnityAction<MailListItem, bool> e)
    {
        action = e;
    }
}
