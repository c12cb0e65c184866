/*
 * Reveals a list of produced rewards one at a time, then shows them all together in a list. Show
 * resets index and state and calls ShowItem for the first entry. Each pointer click, once the
 * half-second wait has passed, moves index forward until the list runs out; ShowAllItem then sets
 * state to 1 and starts a coroutine that spawns one prefab per reward and enables their animators
 * in turn. A further click in state 1 returns to the front layer. The isWait flag is set by each
 * reveal and cleared by an Invoke after 0.5 seconds, so rapid clicks cannot skip reveals.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using pbproto;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ChestOpenLayer : CustomLayer, IPointerClickHandler
{
    public GameObject showOneView;
    public GameObject showAllView;
    public Text text_name;

    public Animator itemGold;
    public Text goldNumber;
    public Animator itemGem;
    public Text gemNumber;
    public Animator itemTicket;
    public Text ticketNumber;

    public Animator itemTalent;
    public Image talentIcon;
    public Image talentIconK;
    public Text talentNumber;

    public Image imageValue;
    public Text textValue;

    public Animator itemHead;
    public Image imageHead;

    public Text chestNumber;

    public Image light1;
    public Image light2;

    public Animator aniBackground;

    public Transform getList;
    public GameObject goldPrefab;
    public GameObject gemPrefab;
    public GameObject headPrefab;
    public GameObject talentPrefab;
    public GameObject ticketPrefab;

    private Color color1 = new Color(6f / 255f, 51f / 255f, 169f / 255f);
    private Color color2 = new Color(140f / 255f, 4f / 255f, 177f / 255f);

    /// <summary>
    /// Blocks OnPointerClick while true. It starts true, so clicks that arrive before the first
    /// reveal's timer runs out are ignored.
    /// </summary>
    private bool isWait = true;

    public Dictionary<string,GameObject> itemList; 

    private List<DProduce> produces;
    
    /// <summary>
    /// Position in produces of the reward on screen. Once the all-rewards view is shown it equals
    /// produces.Count.
    /// </summary>
    private int index;
    /// <summary>
    /// 0 while rewards are revealed one at a time, 1 once the all-rewards view is shown.
    /// </summary>
    private int state;

    private void Awake()
    {
        transform.iphoneXAdaptation();

        // Turns the light 180 degrees every 6 seconds. Incremental looping adds that rotation on
        // each loop, so the light keeps turning instead of snapping back, and -1 loops forever.
        Vector3 rotation=new Vector3(0f,0f,180f);
        DOTween.To(() => light2.transform.localRotation, r => light2.transform.localRotation = r, rotation, 6f)
            .SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
       
    }

    /// <summary>
    /// Expects a non-empty list, because ShowItem(0) indexes produces directly.
    /// </summary>
    public void Show(List<DProduce> value)
    {
        showOneView.SetActive(true);
        showAllView.SetActive(false);
        
        produces = value;
        
        index = 0;
        state = 0;
        ShowItem(index);
    }
    
    void waitFinish()
    {
        isWait = false;
    }

    /// <summary>
    /// Restarts the 0.5 second click lock, looks up the item definition and hands it to one of five
    /// display methods by iType. chestNumber then shows how many rewards remain after this one; for
    /// example, 5 rewards at index 1 shows 3.
    /// </summary>
    void ShowItem(int index)
    {
        isWait = true;
        Invoke("waitFinish",0.5f);
        
        DProduce produce= produces[index];
        ItemValue itemValue = ItemTable.Instance.Find(produce.itemId);

        // An unknown item id returns here, before the sound and the count update. The click lock
        // has already been scheduled to clear, so the next click still moves on.
        if (null == itemValue)
        {
           DebugI.Log("未知道具:"+produce.itemId);
           return;
        }
        
        DebugI.Log("value.iType:"+itemValue.iType+" value.id:"+itemValue.id);
        
        Sound.PlayRewardSound();
        // An iType outside these five matches no branch, so the previous item view and name stay
        // on screen.
        if (itemValue.iType == 1) //金币
        {
            ShowGoldItem(itemValue,produce.itemNum);
        }else if (itemValue.iType == 2)//钻石
        {
            ShowGemItem(itemValue, produce.itemNum);
        }else if (itemValue.iType == 3) //附魔券
        {
            ShowTicketItem(itemValue,produce.itemNum);
        }else if (itemValue.iType == 101) //头像
        {
            ShowHeadItem(itemValue,produce.itemNum);
        }else if (itemValue.iType == 100) //天赋卡
        {
            ShowTalentItem(itemValue,produce.itemNum);
        }
        
        chestNumber.text = (produces.Count - index-1).ToString();
    }

    /// <summary>
    /// Each Show*Item method activates only its own item animator and hides the other four before
    /// firing "show", so a single item view is visible afterwards.
    /// </summary>
    void ShowGoldItem(ItemValue value,int num)
    {
        text_name.text = value.sName;
        itemGold.gameObject.SetActive(true);
        itemGem.gameObject.SetActive(false);
        itemHead.gameObject.SetActive(false);
        itemTalent.gameObject.SetActive(false);
        itemTicket.gameObject.SetActive(false);

        goldNumber.text = "x"+num;
        
        itemGold.SetTrigger("show");
        aniBackground.SetTrigger("bule");
    }

    void ShowGemItem(ItemValue value,int num)
    {
        text_name.text = value.sName;
        itemGold.gameObject.SetActive(false);
        itemGem.gameObject.SetActive(true);
        itemHead.gameObject.SetActive(false);
        itemTalent.gameObject.SetActive(false);
        itemTicket.gameObject.SetActive(false);

        gemNumber.text = "x"+num;
        
        itemGem.SetTrigger("show");
        aniBackground.SetTrigger("bule");
    }

    void ShowTicketItem(ItemValue value, int num)
    {
        text_name.text = value.sName;
        itemGold.gameObject.SetActive(false);
        itemGem.gameObject.SetActive(false);
        itemHead.gameObject.SetActive(false);
        itemTalent.gameObject.SetActive(false);
        itemTicket.gameObject.SetActive(true);

        ticketNumber.text = "x" + num;

        itemTicket.SetTrigger("show");
        aniBackground.SetTrigger("bule");
    }

    void ShowHeadItem(ItemValue value,int num)
    {
        text_name.text = value.sName;
        itemGold.gameObject.SetActive(false);
        itemGem.gameObject.SetActive(false);
        itemHead.gameObject.SetActive(true);
        itemTalent.gameObject.SetActive(false);
        itemTicket.gameObject.SetActive(false);
        
        // The head sprite path is built from the item id, so each head id needs a matching
        // texture.
        GameUntils.ChangeImageSprite(imageHead, string.Format("texture/common/PL_user_img{0}", value.id));
        
        itemHead.SetTrigger("show");
        aniBackground.SetTrigger("bule");
    }

    void ShowTalentItem(ItemValue value,int num)
    {
        text_name.text = value.sName;
        itemGold.gameObject.SetActive(false);
        itemGem.gameObject.SetActive(false);
        itemHead.gameObject.SetActive(false);
        itemTalent.gameObject.SetActive(true);
        itemTicket.gameObject.SetActive(false);
        
        // Level data is read at lv - 1, and lv 0 reads entry 0; for example, lv 3 reads
        // telentLvData[2].
        int index = 0;
        if (value.lv > 0)
        {
            index = value.lv - 1;
        }
        TelentLvValue lv = value.telentLvData[index];
        GameUntils.ChangeImageSprite(talentIcon, string.Format("texture/talent/TL_telent_icon_{0}", value.id));
        GameUntils.ChangeImageSprite(talentIconK, string.Format("texture/talent/TL_pop_outline0{0}", value.iQuality));
        talentNumber.text = "x" + num;

        // The bar fill is the owned count over the level's cost; for example, num 5 and iCostNum
        // 20 give 0.25.
        imageValue.fillAmount = value.num / (float) lv.iCostNum;
        textValue.text = string.Format("{0}/{1}", value.num, lv.iCostNum);
        
        itemTalent.SetTrigger("show");
        // Quality picks the background trigger: 1 blue, 2 purple, 3 orange, and any other value
        // purple.
        switch (value.iQuality)
        {
            case 1:
                aniBackground.SetTrigger("bule");
                break;
            case 2:
                aniBackground.SetTrigger("purple");
                break;
            case 3:
                aniBackground.SetTrigger("Orange");
                break;
            default:
                aniBackground.SetTrigger("purple");
                break;
        }
    }

    /// <summary>
    /// Ignored during the wait. In state 0 it moves to the next reward, or to the all-rewards view
    /// after the last one. In state 1 it leaves the layer.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        if (isWait) return;

        if (state == 0)
        {
            index++;
            if (index >= produces.Count)
            {
                ShowAllItem();
            }
            else
            {
                ShowItem(index);
            }
        }
        else if (state == 1)
        {
            DebugI.Log("退出界面!");
            MainScene.Instance.BackToFrontLayer();
            
        }
    }

    /// <summary>
    /// Sets state to 1 so the next click exits, and locks clicks for 0.5 seconds just like a single
    /// reveal.
    /// </summary>
    void ShowAllItem()
    {
        isWait = true;
        Invoke("waitFinish",0.5f);
        aniBackground.SetTrigger("showAll");
        
        // Destroy takes effect at the end of the frame, so childCount stays fixed during this loop
        // and every old entry is removed.
        for (int i = 0;i< getList.childCount;i++)
        {
            Destroy(getList.GetChild(i).gameObject);
        }
        state = 1;
        showOneView.SetActive(false);
        showAllView.SetActive(true);
        StartCoroutine(ShowItemList());
    }

    /// <summary>
    /// Creates one entry per known reward under getList, in list order, and collects the entries'
    /// animators. Unknown ids and unmatched iTypes add nothing.
    /// </summary>
    IEnumerator ShowItemList()
    {
        List<Animator> animators = new List<Animator>();
        
        foreach (var produce in produces)
        {
            ItemValue itemValue = ItemTable.Instance.Find(produce.itemId);

            if (null!=itemValue)
            {
                GameObject gameObject = null;
                if (itemValue.iType == 1) //金币
                {
                    gameObject = Instantiate(goldPrefab);
                    gameObject.transform.SetParent(getList,false);
                    gameObject.transform.GetComponent<ChestGoldItem>().SetInfo(produce.itemNum);
                    
                }else if (itemValue.iType == 2)//钻石
                {
                    gameObject = Instantiate(gemPrefab);
                    gameObject.transform.SetParent(getList,false);
                    gameObject.transform.GetComponent<ChestGemItem>().SetInfo(produce.itemNum);
                }
                else if (itemValue.iType == 3) //附魔券
                {
                    gameObject= Instantiate(ticketPrefab);
                    gameObject.transform.SetParent(getList,false);
                    // Ticket entries are set through the ChestGemItem component, so the ticket
                    // prefab has to carry it.
                    gameObject.transform.GetComponent<ChestGemItem>().SetInfo(produce.itemNum);
                }
                else if (itemValue.iType == 101) //头像
                {
                    gameObject = Instantiate(headPrefab);
                    gameObject.transform.SetParent(getList,false);
                    // Head entries receive the item id rather than the count.
                    gameObject.transform.GetComponent<ChestHeadItem>().SetInfo(produce.itemId);
                    
                }else if (itemValue.iType == 100) //天赋卡
                {
                    gameObject = Instantiate(talentPrefab);
                    gameObject.transform.SetParent(getList,false);
                    gameObject.transform.GetComponent<ChestTalentItem>().SetInfo(produce.itemNum,itemValue);
                    
                }
                if (null!=gameObject)
                {
                    animators.Add(gameObject.transform.GetComponent<Animator>());
                    
                }
                
            }
        }
        // All animators are disabled first so the entries hold still. After one frame they are
        // enabled one by one, 0.16 seconds apart, each with a reward sound; for example, the fifth
        // of 5 entries starts 0.64 seconds after the first.
        foreach (var anim in animators)
        {
            anim.enabled = false;
        }

        yield return null;
        foreach (var item in animators)
        {
            Sound.PlayRewardSound();
            item.enabled =true;
            yield return new WaitForSeconds(0.16f);
        }
    }

    void Start()
    {
    }

    void Update()
    {
    }
}
