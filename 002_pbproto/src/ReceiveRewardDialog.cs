/*
 * Shows a popup listing received items. Show clears the previous list, creates one prefab per
 * produced entry based on the item type from ItemTable, then opens the dialog with an animation.
 * Closing through onClickButton runs the stored callback once and destroys the whole dialog
 * object.
 */
using pbproto;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Collections.Generic;

public class ReceiveRewardDialog : MonoBehaviour
{
    public GameObject pHeroItem;
    public GameObject pCoinItem;
    public GameObject pTrailItem;
    public GameObject pTalentItem;
    public Transform itemListNode;
    public Image mask;
    public Transform dialog;
    private UnityAction closeEvent;

    public void Show(List<DProduce> dp, UnityAction e = null)
    {
        Sound.PlayRewardSound();
        // Replaced on every Show, and cleared after it fires so it runs at most once.
        closeEvent = e;
        // Destroy is deferred to the end of the frame, so the children stay in place while the
        // loop walks childCount with GetChild(i).
        for (int i = 0; i < itemListNode.childCount; ++i)
        {
            Destroy(itemListNode.GetChild(i).gameObject);
        }
        foreach (var v in dp)
        {
            ItemValue itemValue = ItemTable.Instance.Find(v.itemId);
            AddRewardItem(itemValue, v);
        }
        gameObject.SetActive(true);
        dialog.ShowAnimation(mask);
    }

    void AddRewardItem(ItemValue itemValue, DProduce produce)
    {
        // Types 1 to 4 and type 100 show the produced count. Types 102 to 105 pass 0. Any other
        // type adds nothing, so those entries are left out of the list.
        switch (itemValue.iType)
        {
            case 1:
            case 2:
            case 3:
            case 4:
                {

                    GameObject go = GameObject.Instantiate(pCoinItem);
                    // Passing false keeps the prefab's local layout instead of preserving its
                    // world position under the new parent.
                    go.transform.SetParent(itemListNode, false);
                    // Each prefab is expected to carry a MailRewardItem, which receives the item
                    // and its count.
                    MailRewardItem mri = go.transform.GetComponent<MailRewardItem>();
                    mri.SetValue(itemValue, produce.itemNum);
                }
                break;
            case 100:
                {

                    GameObject go = GameObject.Instantiate(pTalentItem);
                    go.transform.SetParent(itemListNode, false);
                    MailRewardItem mri = go.transform.GetComponent<MailRewardItem>();
                    mri.SetValue(itemValue, produce.itemNum);
                }
                break;
            case 102:
            case 103:
                {
                    GameObject go = GameObject.Instantiate(pHeroItem);
                    go.transform.SetParent(itemListNode, false);
                    MailRewardItem mri = go.transform.GetComponent<MailRewardItem>();
                    mri.SetValue(itemValue, 0);
                }
                break;
            case 104:
            case 105:
                {
                    GameObject go = GameObject.Instantiate(pTrailItem);
                    go.transform.SetParent(itemListNode, false);
                    MailRewardItem mri = go.transform.GetComponent<MailRewardItem>();
                    mri.SetValue(itemValue, 0);
                }
                break;

            default:
                break;
        }
    }

    public void onClickButton()
    {
        if (closeEvent != null)
        {
            closeEvent.Invoke();
            closeEvent = null;
        }
        // The dialog destroys itself, so the next Show needs a new instance.
        gameObject.SetActive(false);
        Destroy(gameObject);
    }
}
