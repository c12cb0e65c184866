/*
 * Add-card button on the talent card layer: SetValue stores the slot index and shows or hides the
 * "new" marker, and AddClickListener adds callbacks to the button without removing earlier ones.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Constant;
using ProtoBuf;
using pbproto;

/**
 * @description: 天赋卡层 - 天赋卡item添加按钮
 */
public class AddTalentCardItem : MonoBehaviour
{
    public GameObject newObj;
    public Button button;
    private int index;

    public void SetValue(int n,bool isNew = false)
    {
        index = n;
        SetNewEnable(isNew);
    }

    public void SetNewEnable(bool isNew)
    {
        newObj.SetActive(isNew);
    }

    public void AddClickListener(UnityEngine.Events.UnityAction action)
    {
        button.onClick.AddListener(action);
    }
}
