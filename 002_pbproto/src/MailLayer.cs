/*
 * Drives the mail window. On Show it rebuilds one MailListItem row per mail from UserData, and
 * selecting a row fills in the title, body and reward icons and reports the mail as read to the
 * server. Single receive, receive all and delete read each send a request on the gate connection
 * and wait for either a success reply or a SystemTip. On success they update UserData, the
 * matching rows and the main scene's mail red dot. mailList mirrors the rows under
 * mailListContent, and selectMailItem is the row whose content is shown; new mail from the
 * "AddNewMail" message and deletions keep both in step.
 */
using System;
using System.Collections.Generic;
using pbproto;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class MailLayer : MonoBehaviour
{
    public Transform dialog;
    public GameObject pMailListItem;
    public GameObject pMailHeroItem;
    public GameObject pMailCoinItem;
    public GameObject pMailTrailItem;
    public GameObject pMailTalentItem;
    public RectTransform mailListContent;
    public ToggleGroup mailListTG;
    /// <summary>
    /// Rows currently under mailListContent, kept in step with those children by InitMailList,
    /// AddNewMail and the delete callback. It is created lazily, so it is null before the first
    /// Show or the first new mail.
    /// </summary>
    List<MailListItem> mailList;
    public GameObject btnQuickReceive;
    public GameObject btnDeleteRead;

    public Text textTitle;
    public Text textContent;
    public Button btnReceive;
    public Text textReceive;//  领取文本
    public GameObject nullMail;
    public Color textColor1;
    

    public RectTransform itemContent;

    /// <summary>
    /// Row whose mail is shown in the content panel. It is null when nothing is selected or when
    /// the shown mail has been deleted.
    /// </summary>
    MailListItem selectMailItem = null;

	void Awake ()
    {
        // This subscription is added in Awake and removed only in OnDestroy, so mail that arrives
        // while the window is hidden still gets a row.
        Messenger<DMail>.AddListener("AddNewMail", AddNewMail);
	}

    void OnDestroy()
    {
        Messenger<DMail>.RemoveListener("AddNewMail", AddNewMail);
    }
    //新的消息通知事件，确保邮件更新后此界面数据也更新
    void AddNewMail(DMail mail)
    {
        if (mailList == null)
        {
            mailList = new List<MailListItem>();
            
        }

        GameObject itemObject = GameObject.Instantiate(pMailListItem) as GameObject;
        itemObject.transform.SetParent(mailListContent, false);
        // The new row is placed first on screen but appended to the end of mailList, so list order
        // and screen order differ afterwards. Later lookups in mailList match rows by mail id, not
        // by position.
        itemObject.transform.SetAsFirstSibling();

        var item = itemObject.transform.GetComponent<MailListItem>();
        item.toggle.group = mailListTG;
        item.SetValue(mail);
        item.AddSelectListener(AddSelectEvent);
        mailList.Add(item);

        if (mailList.Count > 0)
        {
            // The content height grows by one row for each new mail, keeping the scroll area in
            // step with the row count.
            UpdateMailListContentSize();
            btnQuickReceive.SetActive(true);
            btnDeleteRead.SetActive(true);
            nullMail.SetActive(false);
        }
        else
        {
            btnQuickReceive.SetActive(false);
            btnDeleteRead.SetActive(false);
            nullMail.SetActive(true);
        }

    }
    

    public void Show()
    {
        gameObject.SetActive(true);

        // InitMailList rebuilds every row from UserData on each Show, so rows added while the
        // window was hidden are replaced by a freshly sorted list.
        InitMailList();
        ExtensionClass.ShowAnimation(dialog);
        
    }

    void InitMailList()
    {
        if (mailList == null)
        {
            mailList = new List<MailListItem>();
        }
        else
        {
            mailList.Clear();
        }

        // Unity's Destroy takes effect at the end of the frame, so childCount and GetChild(i) stay
        // stable while this loop runs. The old rows remain under the content until then.
        for (int i = 0; i < mailListContent.childCount; i++)
        {
            Destroy(mailListContent.GetChild(i).gameObject);
        }
        

        // UserData's MailSort runs before GetMailList, so the rows are created in whatever order
        // it leaves the list.
        UserData.Instance.MailSort();
        List<DMail> list = UserData.Instance.GetMailList();
        foreach (var value in list)
        {
            GameObject itemObject = GameObject.Instantiate(pMailListItem) as GameObject;
            itemObject.transform.SetParent(mailListContent, false);

            var item = itemObject.transform.GetComponent<MailListItem>();
            item.toggle.group = mailListTG;
            item.SetValue(value);
            item.AddSelectListener(AddSelectEvent);
            mailList.Add(item);
        }

        if (mailList.Count > 0)
        {
            // Turning the first row's toggle on fires its change listener, which calls
            // AddSelectEvent. The first mail is therefore displayed and marked read without a
            // click.
            mailList[0].isSelect = true;

            UpdateMailListContentSize();
            
            btnQuickReceive.SetActive(true);
            btnDeleteRead.SetActive(true);
            nullMail.SetActive(false);
        }
        else
        {
            btnQuickReceive.SetActive(false);
            btnDeleteRead.SetActive(false);
            nullMail.SetActive(true);
        }
    }

    void UpdateMailListContentSize()
    {
        var size = mailListContent.sizeDelta;
        // Worked example: with 3 mails the content height becomes 3 * 76 + 16 = 244.
        size.y = mailList.Count * 76 + 16;//76为Item高度+空隙(16),16为上下边距

        mailListContent.sizeDelta = size;
    }

    void ShowMailContent()
    {
        // The previous mail's reward icons are removed first, so switching between mails never
        // stacks icons.
        for (var i = 0; i < itemContent.childCount; i++)
        {
            Destroy(itemContent.GetChild(i).gameObject);
        }

        // With no selection, for example after the shown mail was deleted, the panel is blanked
        // and the receive button is hidden.
        if (selectMailItem == null || selectMailItem.mailValue == null)
        {
            textTitle.text = string.Empty;
            textContent.text = string.Empty;
            btnReceive.gameObject.SetActive(false);
            return;
        }

        var value = selectMailItem.mailValue;
        // Mails flagged isClientParse take their title and body from MailTable by mailId; other
        // mails carry their text from the server.
        if (value.isClientParse)
        {
        var mailValue = MailTable.Instance.Find(value.mailId);
        textTitle.text = mailValue.sTitle;
        textContent.text = mailValue.sContent;
        }
        else
        {
        textTitle.text = value.title;
        textContent.text = value.content;
        }

        // The receive button appears only for mails that UserData reports as having a reward. A
        // mail whose reward is already picked up still shows the button, grayed and disabled,
        // rather than hiding it.
        if (UserData.Instance.isHaveReward(value))
        {
            for (var i = 0; i < value.items.Count; i++)
            {
                var mailItem = value.items[i];
                var itemValue = ItemTable.Instance.Find(mailItem.itemId);
                // 没有对应的ItemTable数据就跳过
                if (itemValue == null)
                {
                    continue;
                }

                AddRewardItem(itemValue, mailItem);
            }

            btnReceive.gameObject.SetActive(true);
            if (value.pickup)
            {
                SetReceiveBtnState(false);
            }
            else
            {
                SetReceiveBtnState(true);
            }
        }
        else
        {
            btnReceive.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Picks the prefab by item type. Types 1 to 4 and 100 pass the count from the mail, types 102
    /// to 105 pass only the item, and any other type adds nothing. For example, an item of type 3
    /// with itemNum 50 gets a coin row whose text is "50".
    /// </summary>
    void AddRewardItem(ItemValue itemValue, DMailItem mailItem)
    {
        switch (itemValue.iType)
        {
            // 货币
            case 1:
            case 2:
            case 3:
            case 4:
                GameObject coinItemObject = GameObject.Instantiate(pMailCoinItem) as GameObject;
                coinItemObject.transform.SetParent(itemContent, false);

                var coinItem = coinItemObject.transform.GetComponent<MailRewardItem>();
                coinItem.SetValue(itemValue, mailItem.itemNum);
                break;
            // 天赋
            case 100:
                GameObject talentItemObject = GameObject.Instantiate(pMailTalentItem) as GameObject;
                talentItemObject.transform.SetParent(itemContent, false);
                
                var talentItem = talentItemObject.transform.GetComponent<MailRewardItem>();
                talentItem.SetValue(itemValue, mailItem.itemNum);
                break;
            // 创建一个角色 脱外套
            case 102:
            case 103:
                GameObject heroItemObject = GameObject.Instantiate(pMailHeroItem) as GameObject;
                heroItemObject.transform.SetParent(itemContent, false);
                
                var heroItem = heroItemObject.transform.GetComponent<MailRewardItem>();
                heroItem.SetValue(itemValue);
                break;
            // 流星飘带 引擎
            case 104:
            case 105:
                GameObject trailItemObject = GameObject.Instantiate(pMailTrailItem) as GameObject;
                trailItemObject.transform.SetParent(itemContent, false);
                
                var trailItem = trailItemObject.transform.GetComponent<MailRewardItem>();
                trailItem.SetValue(itemValue);
                break;
            default:
                break;
        }
    }

    #region Event
    
    /// <summary>
    /// Only a toggle turning on is handled; the off event from the previously selected row in the
    /// ToggleGroup is ignored. selectMailItem must be set before ShowMailContent, which reads it,
    /// and sendMailRead sets the read flag before UpdateState repaints the row.
    /// </summary>
    void AddSelectEvent(MailListItem item, bool isOn)
    {
        if (isOn)
        {
            selectMailItem = item;
            // 切换内容显示
            ShowMailContent();
            sendMailRead(item.mailValue);
            item.UpdateState();
        }
        else
        {
        }
    }
    #endregion

    #region Mail Sort

    void MailSort()
    {
        if (mailList == null || mailList.Count == 0)
        {
            return;
        }

        // 将邮件重新排序 已读放下面 按时间排序
        mailList.Sort(delegate(MailListItem a, MailListItem b)
        {
            if (UserData.Instance.isRead(a.mailValue))
            {
                if (UserData.Instance.isRead(b.mailValue))
                {
                    if (a.mailValue.acceptTimestamp > b.mailValue.acceptTimestamp)
                    {
                        return -1;
                    }
                    else if (a.mailValue.acceptTimestamp < b.mailValue.acceptTimestamp)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else if (!UserData.Instance.isRead(b.mailValue))
            {
                if (a.mailValue.acceptTimestamp > b.mailValue.acceptTimestamp)
                {
                    return -1;
                }
                else if (a.mailValue.acceptTimestamp < b.mailValue.acceptTimestamp)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return -1;
            }
        });

        foreach (var mi in mailList)
        {
            mi.transform.SetParent(null, false);
        }

        foreach (var mi in mailList)
        {
            mi.transform.SetParent(mailListContent, false);
        }
    }

    #endregion

    #region Send & Receive

    // 标记已读
    void sendMailRead(DMail mail)
    {
        // The read flag is set locally at once and the packet is sent without waiting for a reply.
        // This runs on every selection, including mails that are already read.
        mail.read = true;
        CGS_MailRead pkt = new CGS_MailRead();
        pkt.id = mail.id;

        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, pkt);
        MainScene.Instance.UpdateMailRedDot();
    }
    
    /// <summary>
    /// Disabling the Button component stops clicks while the graphic stays visible. The active
    /// state removes the image's material and uses textColor1; the claimed state is grayed out.
    /// </summary>
    void SetReceiveBtnState(bool isEnable)
    {
        Image btnImg = btnReceive.transform.GetComponent<Image>();
        if (isEnable)
        {
            GameUntils.RemoveImageMaterial(btnImg);
            textReceive.text = "点击领取";
            textReceive.color = textColor1;
            btnReceive.enabled = true;
        }
        else
        {
            GameUntils.SetImageToGray(btnImg);
            textReceive.text = "已领取";
            textReceive.color = GAME_COLOR.GRAY;
            btnReceive.enabled = false;
        }
    }

    // 发送领取邮件奖励
    void sendReceiveReward(DMail mail)
    {
        CGS_MailPickupItem pkt = new CGS_MailPickupItem();
        pkt.id = mail.id;

        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, pkt);
        // receiveRewardCallback reads the buffer as SGC_MailPickupItem when result is true and as
        // a SystemTip otherwise, matching the two packet types waited for here.
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_MAIL_PICKUP_ITEM, PktType.SYSTEM_TIP, null, receiveRewardCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);
    }

    void receiveRewardCallback(bool result, PacketData pd)
    {
        if (result)
        {
            Sound.PlayRewardSound();

            SGC_MailPickupItem sgc = NetManager.DeSerialize<SGC_MailPickupItem>(pd.buffer);

            DialogManager.ShowRewardDialog(sgc.recMail.produces);
            
            // 更新领取邮件的item为已领取状态
            DMail recMail = UserData.Instance.SetMailPickup(sgc.recMail.id);

            foreach (MailListItem mli in mailList)
            {
                if (mli.mailValue.id == sgc.recMail.id)
                {
                    mli.UpdateState();

                    // 如果该领取的邮件正好处于显示状态下 更新领取按钮的状态
                    if (selectMailItem.mailValue.id == sgc.recMail.id)
                    {
                        SetReceiveBtnState(false);
                    }
                    break;
                }
            }

            MainScene.Instance.UpdateMailRedDot();
            
        }
        else
        {
            SystemTip tip = NetManager.DeSerialize<SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(tip);
        }
    }

    #endregion

    #region Delete

    void deleteReadMail()
    {
        CGS_MailRemove pkt = new CGS_MailRemove();
        // The request names no single mail. The callback removes exactly the ids listed in the
        // server's reply.
        pkt.id = 0;

        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, pkt);
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_MAIL_REMOVE, PktType.SYSTEM_TIP, null, deleteReadMailCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);
    }

    void deleteReadMailCallback(bool result, PacketData pd)
    {
        if (result)
        {
            SGC_MailRemove sgc = NetManager.DeSerialize<SGC_MailRemove>(pd.buffer);

            UserData.Instance.DeleteMail(sgc.ids);

            // Matches are collected first and removed afterwards, because removing from mailList
            // inside a foreach over it would throw. Reply ids that have no row are skipped.
            List<MailListItem> deleteList = new List<MailListItem>();
            foreach (ulong id in sgc.ids)
            {
                foreach (MailListItem mi in mailList)
                {
                    if (id == mi.mailValue.id)
                    {
                        deleteList.Add(mi);
                        break;
                    }
                }
            }

            foreach (MailListItem mi in deleteList)
            {
                // 移除的站邮件即判断是不是显示状态
                if (selectMailItem != null && selectMailItem.mailValue.id == mi.mailValue.id)
                {
                    selectMailItem = null;
                    ShowMailContent();
                }
                mailList.Remove(mi);
                Destroy(mi.gameObject);
            }


            if (mailList.Count > 0)
            {
                UpdateMailListContentSize();
                
                btnQuickReceive.SetActive(true);
                btnDeleteRead.SetActive(true);
                nullMail.SetActive(false);
            }
            else
            {
                // With no rows left, both action buttons are hidden and the empty-mail placeholder
                // is shown.
                btnQuickReceive.SetActive(false);
                btnDeleteRead.SetActive(false);
                nullMail.SetActive(true);
            }
        }
        else
        {
            SystemTip tip = NetManager.DeSerialize<SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(tip);
        }
    }

    #endregion
    void ReceiveAllMail()
    {
        CGS_MailOneKeyRec pkt = new CGS_MailOneKeyRec();

        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, pkt);
        NetManager.Instance.ShowWaitWithListener(PktType.SGC_MAIL_ONEKEY_REC, PktType.SYSTEM_TIP, null, ReceiveAllMailCallback, true, string.Empty, WAITTING_BG_STYLE.NORMAL);
    }

    void ReceiveAllMailCallback(bool result, PacketData pd)
    {
        if (result)
        {
            SGC_MailOneKeyRec sgc = NetManager.DeSerialize<SGC_MailOneKeyRec>(pd.buffer);
            List<DRecMail> produces = sgc.recMails;

            foreach (DRecMail recMail in produces)
            {
                // 更新领取邮件的item为已领取状态
                DMail newMail = UserData.Instance.SetMailPickup(recMail.id);

                foreach (MailListItem mli in mailList)
                {
                    if (mli.mailValue.id == recMail.id)
                    {
                        mli.UpdateState();

                        // 如果该领取的邮件正好处于显示状态下 更新领取按钮的状态
                        if (selectMailItem != null && selectMailItem.mailValue.id == recMail.id)
                        {
                            SetReceiveBtnState(false);
                        }
                        break;
                    }
                }
            }

            // ShowRewardList consumes the list it is given, so produces is empty once every dialog
            // has been shown.
            ShowRewardList(produces);
            MainScene.Instance.UpdateMailRedDot();
        }
        else
        {
            SystemTip tip = NetManager.DeSerialize<SystemTip>(pd.buffer);
            AssertDialog.Instance.ShowSystemTip(tip);
        }
    }

    /// <summary>
    /// Shows one reward dialog per claimed mail, in order: the head is removed and shown, and the
    /// callback passed to ShowRewardDialog recurses on the rest. For example, with three mails the
    /// first dialog opens, its callback opens the second, and after the third the empty list ends
    /// the chain.
    /// </summary>
    void ShowRewardList(List<DRecMail> list)
    {
        if (list == null || list.Count == 0)
        {
            return;
        }

        DRecMail recMail = list[0];
        list.RemoveAt(0);
        DialogManager.ShowRewardDialog(recMail.produces, delegate()
        {
            ShowRewardList(list);
        });
    }
    #region BtnEvent

    // 领取奖励按钮
    public void onClickReceiveEvent()
    {
        // 只存在能领奖励的邮件
        sendReceiveReward(selectMailItem.mailValue);
    }

    // 一键领取
    public void onClickReceiveAllEvent()
    {
        // 判断是否没有邮件 或 没有可领取的邮件
        if (mailList == null || mailList.Count == 0 || !UserData.Instance.isHaveReceiveMail())
        {
            AssertDialog.Instance.Show("没有可领取的奖励!");
            return;
        }

        ReceiveAllMail();
    }

    // 一键删除已读
    public void onClickDeleteReadEvent()
    {
        // 判断是否没有邮件 或 没有可删除的邮件
        if (mailList == null || mailList.Count == 0 || !UserData.Instance.isHaveCanDeleteMail())
        {
            AssertDialog.Instance.Show("没有可删除的邮件!");
            return;
        }

        deleteReadMail();
    }

    #endregion
    /// <summary>
    /// This only hides the window. Rows and the selection stay until the next Show rebuilds them.
    /// </summary>
    public void onClickClose()
    {
        gameObject.SetActive(false);
    }
}
