/*
 * Horizontal skin carousel for one hero. Init fills the UScrollRect with one FashionCardItem per
 * fashion, spaced 152 units apart, and centres the requested or current fashion. While scrolling,
 * each card shrinks with its distance from centerX. When a drag ends, moveToSelectCard snaps the
 * nearest card to the centre, records selectIndex, recomputes every card's state and reports the
 * centred fashion to the listener; the buy, set and text nodes are hidden while a drag is in
 * progress.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

public class SkinController : MonoBehaviour
{
    public UScrollRect scrollRect;
    public GameObject pSkinItem;
    public GameObject btnBuyNode;
    public GameObject btnSetNode;
    public GameObject textNode;
    private int centerX = 234;
    private int selectIndex;

    private List<FashionCardItem> rt;
    private int rectWidth;
    private HeroValue heroValue;
    UnityAction<FashionValue> selectListener;

    void Awake()
    {
        scrollRect.onValueChanged.AddListener(OnValueChanged);
        scrollRect.SetEndEvent(OnScrollEnd);
        scrollRect.SetBeginEvent(OnScrollBegin);
        rectWidth = (int)scrollRect.transform.GetComponent<RectTransform>().sizeDelta.x;
        // centerX becomes half the scroll rect's width, replacing the initial 234; all scaling and
        // snapping measure from it.
        centerX = rectWidth / 2;
    }


    public void Init(HeroValue hv, UnityAction<FashionValue> e, FashionValue fv = null)
    {
        heroValue = hv;
        selectListener = e;

        // Destroy is deferred, so this index loop covers every old card; rt is cleared so it holds
        // only the new cards.
        for (int i = 0; i < scrollRect.content.childCount; i++)
        {
            Destroy(scrollRect.content.GetChild(i).gameObject);
        }
        if (rt == null)
        {
            rt = new List<FashionCardItem>();
        }
        else
        {
            rt.Clear();
        }
        int index = 0;
        for (int i = 0; i < hv.Fashions.Count; i++)
        {
            FashionValue value = hv.Fashions[i];
            GameObject obj = Instantiate(pSkinItem);
            obj.transform.SetParent(scrollRect.content, false);
            Vector3 v3 = obj.transform.localPosition;
            // The first card sits at x 86 and each next one 152 further on, so index 3 sits at
            // 86+456 = 542.
            v3.x = 86 + 152 * i;
            obj.transform.localPosition = v3;
            FashionCardItem card = obj.transform.GetComponent<FashionCardItem>();
            rt.Add(card);
            card.SetValue(hv.Fashions[i], i);
            card.setClickListener(moveToSelectCard);
            // The card to centre is the one matching fv when it is given, otherwise the hero's
            // current fashion; index stays 0 if no id matches.
            if (fv == null)
            {
                if (hv.useFashion.id == hv.Fashions[i].id)
                {
                    index = i;
                }
            }
            else
            {
                if (fv.id == hv.Fashions[i].id)
                {
                    index = i;
                }
            }
        }
        updateItemSize();
        moveToSelectCard(index);
    }

    public void OnValueChanged(Vector2 v)
    {
        for (int i = 0; i < rt.Count; i++)
        {
            float x = rt[i].transform.localPosition.x;
            x += scrollRect.content.localPosition.x;
            // The scale is 1 - distance/600, measured from the card's position plus the content
            // offset: a card exactly at centerX is full size, and one 300 units away is half size.
            float newscale = 1f - Mathf.Abs(x - centerX) / 600f;
            rt[i].transform.localScale = new Vector3(newscale, newscale, 1);
        }
    }

    /// <summary>
    /// Same formula as OnValueChanged, reapplied by Init and on every step of the snap tween.
    /// </summary>
    private void updateItemSize()
    {
        for (int i = 0; i < rt.Count; i++)
        {
            float x = rt[i].transform.localPosition.x;
            x += scrollRect.content.localPosition.x;
            float newscale = 1f - Mathf.Abs(x - centerX) / 600f;
            rt[i].transform.localScale = new Vector3(newscale, newscale, 1);
        }
    }

    private void ScrollToCardPoint(int index)
    {
        float x = rt[index].transform.localPosition.x;
        x += scrollRect.content.localPosition.x;
        float dis_x;
        if (x > centerX)
        {
            dis_x = x - centerX - rt[index].transform.localPosition.x;
        }
        else if (x < centerX)
        {
            dis_x = centerX - x - rt[index].transform.localPosition.x;
        }
        else
        {
            dis_x = scrollRect.content.localPosition.x;
        }
        scrollRect.content.localPosition = new Vector3(dis_x, scrollRect.content.localPosition.y, scrollRect.content.localPosition.z);
    }

    //滚动事件
    private void OnScrollBegin()
    {
        btnBuyNode.SetActive(false);
        btnSetNode.SetActive(false);
        textNode.SetActive(false);
    }

    //滚动完毕
    private void OnScrollEnd()
    {
        int dis_x = (int)(centerX - scrollRect.content.localPosition.x);
        // Rounds to the nearest card index. With centerX 234 and content x -200, dis_x is 434, and
        // (434-86)/152 = 2.29; adding 0.5 and flooring gives card 2. The result is then clamped to
        // 0..Count-1.
        int fs = Mathf.FloorToInt((dis_x - rt[0].transform.localPosition.x) / 152f+0.5f);
        if(fs<0)
        {
            fs = 0;
        }
        else if(fs > rt.Count - 1)
        {
            fs = rt.Count - 1;
        }
        moveToSelectCard(fs);
    }

    /// <summary>
    /// The default -1 maps to the first card.
    /// </summary>
    public void moveToSelectCard(int index = -1)
    {
        if (index == -1)
        {
            index = 0;
        }
        // selectIndex must be set before showSkinState, because getSkinState compares each card
        // with rt[selectIndex] to tell the centred card from the rest.
        selectIndex = index;
        showSkinState();
        if (selectListener != null)
        {
            selectListener(rt[index].fashionValue);
        }


        float dis_x = rt[index].transform.localPosition.x;
        // A content x of centerX minus the card's x puts that card exactly at centerX; the tween
        // lasts 0.5 s and rescales the cards on each step.
        Vector3 newPos = new Vector3(centerX - dis_x, scrollRect.content.localPosition.y, scrollRect.content.localPosition.z);
        DOTween.To(() => {
            return scrollRect.content.localPosition;
        }, x => { scrollRect.content.localPosition = x;
            updateItemSize();
        }, newPos, 0.5f);
    }

    /// <summary>
    /// Checks run in priority order: a hero the player does not own gives 0 for every card; the
    /// fashion last used gives 1 even off-centre; an owned fashion gives 2 if centred or 5 if not;
    /// an iGetWay of 1 or less gives 3 if centred or 6 if not; anything else gives 4 wherever it
    /// sits.
    /// </summary>
    public int getSkinState(FashionValue fv)
    {
        int state = 0;
        if (!heroValue.isHave())
        {
            state = 0;//未拥有英雄不显示皮肤按钮
        }
        else if (heroValue.lastUseFashionId == fv.id)
        {
            state = 1
                ;//使用中
        }
        else if (fv.isHave())
        {
            if (rt[selectIndex].fashionValue.id == fv.id)
            {
                state = 2;//已拥有，显示使用按钮
            }
            else
            {
                state = 5;//已拥有，但是没有显示在滑动条的正中间，
            }
        }
        else if (fv.iGetWay <= 1)
        {
            if (rt[selectIndex].fashionValue.id == fv.id)
            {
                state = 3;//非商城途径，显示不可购买
            }
            else
            {
                state = 6;//非商城途径，但是没有显示在滑动条的正中间，
            }
        }
        else
        {
            state = 4;//未拥有皮肤，但是有商城途径购买，显示购买
        }
        return state;
    }

    public void setSkinState()
    {
        for (int i = 0; i < rt.Count; i++)
        {
            int state = getSkinState(rt[i].fashionValue);
            rt[i].SetState(state);
        }
    }
    
    public void showSkinState()
    {
        setSkinState();
    }
}
