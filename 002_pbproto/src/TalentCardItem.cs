/*
 * Renders one talent card in either a bag mode, where the card button opens an upgrade dialog and
 * sends a level-up request, or a show mode, where the button passes the card to a registered
 * choice callback. UpdateInfo sets the new-talent marker, calls the setup method for the chosen
 * mode and then colours the description. Each setup method stores the card, loads the icon and
 * quality-rim sprites from paths built from the card's id and quality, and picks one of three
 * progress layouts from the current level's cost data. A successful upgrade reply writes the new
 * level and count back into the stored card and redraws it in bag mode.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using pbproto;
using UnityEngine.Events;

public class TalentCardItem : MonoBehaviour {
	
	/// <summary>
	/// The card last drawn. The upgrade and choice handlers act on it, so a setup method must have
	/// run before the button is pressed.
	/// </summary>
	ItemValue talentCard;
	
	public ItemValue TalentCard {
		get{
			return talentCard;
		}
		set{
			talentCard = value;
		}
	}

    #region new property

    public Image image_icon;
    public Image image_icon_rim;                //图标外圈
    public Text text_lv;
    public Text text_lv2;
    public RectMask2D rectMask;
    public Image image_bar;
    public Image image_up_lv;
    public Text text_up_and_num;
    public GameObject image_up_icon;
    public Text text_name, text_des;
    /// <summary>
    /// Description colour that UpdateInfo applies to owned cards; unowned cards get GAME_COLOR.GRAY
    /// instead.
    /// </summary>
    public Color color;

    /// <summary>
    /// Marker shown while RedDotManager reports this talent id as new.
    /// </summary>
    public GameObject newNode;
    #endregion new property

    #region 更新的小红点提示
    //更新红点
    public void UpdateNewNodeState()
    {
        // Reads TalentCard, so it is only valid after a setup method has stored a card.
        if (RedDotManager.Instance.isNewTalent(TalentCard.id))
        {
            newNode.SetActive(true);
        }
        else
        {
            newNode.SetActive(false);
        }
    }
    #endregion

    /// <summary>
    /// isBag picks the mode: true draws ownership and upgrade progress, and false draws the show
    /// layout. The description colour is set after the setup call, so it overrides any colour the
    /// setup method set.
    /// </summary>
    public void UpdateInfo (ItemValue iv, bool isBag = true) {
        //小红点
		DebugI.Log("###########RedDotManager.Instance.isNewTalent(iv.id):" + RedDotManager.Instance.isNewTalent(iv.id));
		if (RedDotManager.Instance.isNewTalent(iv.id))
		{
			newNode.SetActive(true);
		}
		else
		{
			newNode.SetActive(false);
		}
        if (isBag)
            setCardInfoForBag(iv);
        else
            setCardInfoForShow(iv);
        if (iv.isHave())
            text_des.color = color;
        else 
            text_des.color = GAME_COLOR.GRAY;
    }

    /// <summary>
    /// 初始化一些状态
    /// </summary>
    /// <param name="iv"></param>
    public void setCardInfoForBag(ItemValue iv)
    {
        // The listener is attached only while button is still null. Whichever of the two setup
        // methods runs first on an instance therefore fixes the click handler, and later calls in
        // the other mode do not rewire it.
        if (button == null)
        {
            button = GetComponent<UScaleButton>();  
            button.onClick.AddListener(onBtnUpgrade);
        }

        TalentCard = iv;
        
        GameUntils.ChangeImageSprite(image_icon, "texture/talent/" + string.Format("TL_telent_icon_{0}", TalentCard.id));
        GameUntils.ChangeImageSprite(image_icon_rim, "texture/talent/" + string.Format("TL_bag_outline0{0}", TalentCard.iQuality));
        text_lv.text = "LV." + TalentCard.lv;
        text_lv2.text = TalentCard.lv.ToString();

        if (TalentCard.isHave())
        {
            if (RedDotManager.Instance.isNewTalent(iv.id))
            {
                newNode.SetActive(true);
            }
            else
            {
                newNode.SetActive(false);
            }
            text_lv2.gameObject.SetActive(true);
            // telentLvData is indexed from zero while lv starts at 1, so a level-1 card reads
            // entry 0.
            TelentLvValue tlv = TalentCard.telentLvData[TalentCard.lv - 1];
            // There are three layouts. Enough copies with a next level available gives a full bar,
            // the upgrade icon and the count. An iNextLv of 0 marks the top level: full bar, max
            // label, button off. Anything else gives a partial bar. Example: num 3, iCostNum 10
            // and a nonzero iNextLv fall to the last case, giving fill 0.3 and the text 3/10.
            if (tlv.iCostNum != 0 && TalentCard.num >= tlv.iCostNum && tlv.iNextLv != 0)
            {
                GameUntils.ChangeImageSprite(image_bar, "texture/talent/TL_bag_upgrade02");
                image_bar.fillAmount = 1;
                image_up_lv.gameObject.SetActive(false);
                image_up_icon.SetActive(true);
                text_up_and_num.gameObject.SetActive(true);
                text_up_and_num.text = string.Format("{0}/{1}", TalentCard.num, tlv.iCostNum);
                button.enabled = true;
            }
            else if (tlv.iNextLv == 0)
            {
                GameUntils.ChangeImageSprite(image_bar, "texture/talent/TL_bag_upgrade03");
                image_bar.fillAmount = 1;
                image_up_lv.gameObject.SetActive(true);
                GameUntils.ChangeImageSprite(image_up_lv, "texture/talent/TL_bag_word03");
                image_up_icon.SetActive(false);
                text_up_and_num.gameObject.SetActive(false);
                image_up_lv.SetNativeSize();
                button.enabled = false;
            }
            else
            {
                GameUntils.ChangeImageSprite(image_bar, "texture/talent/TL_bag_upgrade01");
                image_bar.fillAmount = (float)TalentCard.num / (float)tlv.iCostNum;
                image_up_lv.gameObject.SetActive(false);
                image_up_icon.SetActive(false);
                text_up_and_num.gameObject.SetActive(true);
                text_up_and_num.text = string.Format("{0}/{1}", TalentCard.num, tlv.iCostNum);
                button.enabled = true;
            }
            // In the owned case every child Image, including the icon and rim, goes through
            // GameUntils.RemoveImageMaterial. The unowned branch instead grays every child except
            // those named icon and icon_rim.
            Image[] images = transform.GetComponentsInChildren<Image>();
            for (int i = 0; i < images.Length; ++i)
                GameUntils.RemoveImageMaterial(images[i]);
            // Owned cards show only the part of the level's sDesc before the first "<color" tag;
            // unowned cards show the card's own sDesc in full.
            text_des.text = tlv.sDesc.Substring(0, tlv.sDesc.IndexOf("<color", 0));
            
        }
        else
        {
            GameUntils.ChangeImageSprite(image_bar, "texture/talent/TL_bag_upgrade02");
            image_bar.fillAmount = 1;
            image_up_lv.gameObject.SetActive(true);
            GameUntils.ChangeImageSprite(image_up_lv, "texture/talent/TL_bag_word02");
            image_up_lv.SetNativeSize();
            image_up_icon.SetActive(false);
            text_up_and_num.gameObject.SetActive(false);
            button.enabled = false;
            Image[] images = transform.GetComponentsInChildren<Image>();
            for (int i = 0; i < images.Length; ++i)
            {
                // Only images named exactly icon_rim or icon are left out of the graying.
                if(!images[i].name.Equals("icon_rim") && !images[i].name.Equals("icon")) 
                    GameUntils.SetImageToGray(images[i]);
            }
            text_des.color = GAME_COLOR.GRAY;
            text_des.text = TalentCard.sDesc;
            text_lv2.gameObject.SetActive(false);
        }
        text_name.text = TalentCard.sName;
    }

    /// <summary>
    /// 设置展示
    /// </summary>
    /// <param name="iv"></param>
    public void setCardInfoForShow(ItemValue iv)
    {
        // Show mode enables the button only on this first wiring and never disables it afterwards.
        if (button == null)
        {
            button = GetComponent<UScaleButton>();
            button.onClick.AddListener(onBtnChoiceCard);
            button.enabled = true;
        }

        TalentCard = iv;

        GameUntils.ChangeImageSprite(image_icon, "texture/talent/" + string.Format("TL_telent_icon_{0}", TalentCard.id));
        GameUntils.ChangeImageSprite(image_icon_rim, "texture/talent/" + string.Format("TL_bag_outline0{0}", TalentCard.iQuality));
        text_lv.text = "LV." + TalentCard.lv;
        text_lv2.text = TalentCard.lv.ToString();
        // Show mode reads level data without checking ownership, so it expects lv to be at least
        // 1.
        TelentLvValue csv = TalentCard.telentLvData[TalentCard.lv - 1];
        if (csv.iCostNum != 0 && TalentCard.num >= csv.iCostNum && csv.iNextLv != 0)
        {
            GameUntils.ChangeImageSprite(image_bar, "texture/talent/TL_bag_upgrade02");
            image_bar.fillAmount = 1;
            // Unlike bag mode, the enough-copies case here shows the word01 label image instead of
            // the count text.
            image_up_lv.gameObject.SetActive(true);
            GameUntils.ChangeImageSprite(image_up_lv, "texture/talent/TL_bag_word01");
            image_up_lv.SetNativeSize();
            image_up_icon.SetActive(true);
            text_up_and_num.gameObject.SetActive(false);
        }
        else if (csv.iNextLv == 0)
        {
            GameUntils.ChangeImageSprite(image_bar, "texture/talent/TL_bag_upgrade03");
            image_bar.fillAmount = 1;
            image_up_lv.gameObject.SetActive(true);
            GameUntils.ChangeImageSprite(image_up_lv, "texture/talent/TL_bag_word03");
            image_up_icon.SetActive(false);
            text_up_and_num.gameObject.SetActive(true);
            text_up_and_num.gameObject.SetActive(false);
            image_up_lv.SetNativeSize();

        }
        else
        {
            GameUntils.ChangeImageSprite(image_bar, "texture/talent/TL_bag_upgrade01");
            image_bar.fillAmount = (float)TalentCard.num / (float)csv.iCostNum;
            image_up_lv.gameObject.SetActive(false);
            image_up_icon.SetActive(false);
            text_up_and_num.gameObject.SetActive(true);
            text_up_and_num.text = string.Format("{0}/{1}", TalentCard.num, csv.iCostNum);
        }
        Image[] images = transform.GetComponentsInChildren<Image>();
        for (int i = 0; i < images.Length; ++i)
            GameUntils.RemoveImageMaterial(images[i]);
        text_name.text = TalentCard.sName;
        text_des.text = csv.sDesc.Substring(0, csv.sDesc.IndexOf("<color", 0));
    }


    #region data

    /// <summary>
    /// The UScaleButton on this same GameObject, cached by the first setup call.
    /// </summary>
    UScaleButton button;
    #endregion

    #region 升级相关
    

    public void onBtnUpgrade()
    {
        ShowUpgradeDialog();
    }


    public void ShowUpgradeDialog()
    {
        // Cards at max level open nothing; otherwise SendTalentLvUp becomes the dialog's confirm
        // callback.
        if (!TalentCard.isMaxLv())
            MainScene.Instance.upgradeDialog.Show(TalentCard, SendTalentLvUp);
    }

    public void SendTalentLvUp()
    {
        // Sends the talent id over the gate connection, then waits for an SGC_TALENT_LVUP or
        // SYSTEM_TIP packet, with UpgradeTimeOut and UpgradeCall registered as the handlers.
        CGS_TalentLvUp req = new CGS_TalentLvUp();
        req.talentId = TalentCard.id;
        NetManager.Instance.SendPacket<CGS_TalentLvUp>(CONN_TYPE.CONN_GATE, req);
        NetManager.Instance.ShowWaitWithListener(
            PktType.SGC_TALENT_LVUP,
            PktType.SYSTEM_TIP,
            UpgradeTimeOut,
            UpgradeCall);
    }

    void UpgradeTimeOut()
    {
        DebugI.Log("天赋卡升级请求超时...");
    }

    //升级回调
    void UpgradeCall(bool result, PacketData pd)
    {
        // The dialog is hidden before the result is checked, so it closes on both success and
        // failure.
        MainScene.Instance.upgradeDialog.Hide();

		if (result) {
			SGC_TalentLvUp msg = NetManager.DeSerialize<SGC_TalentLvUp> (pd.buffer);
			// Only lv and num are copied from the reply. The card is then redrawn in bag mode, and
			// the result dialog gets ShowUpgradeDialog so the next upgrade can be opened from it.
			TalentCard.lv = msg.talent.lv;
			TalentCard.num = msg.talent.num;
            UpdateInfo(TalentCard, true);
			MainScene.Instance.upgradeDialogResult.Show(TalentCard, ShowUpgradeDialog);
		} else {
			SystemTip msg = NetManager.DeSerialize<SystemTip> (pd.buffer);
			DebugI.ShowSystemTips(msg);
		}
    }

    public void onBtnChoiceCard()
    {
        // Does nothing until AddChoiceCardListener has stored a callback.
        if(choiceEvent != null)
        {
            choiceEvent(TalentCard);
        }
    }

    /// <summary>
    /// Replaces rather than adds, so only the last callback registered is called.
    /// </summary>
    public void AddChoiceCardListener(UnityAction<ItemValue> e)
    {
        choiceEvent = e;
    }

    #endregion

    void UpgradeCall(PacketData pd)
    {

    }

    /**
 * 选择天赋卡回调事件
 **/
    UnityAction<ItemValue> choiceEvent;

    // Use this for initialization
    void Awake () {
	
	}

    void Start()
    {
    }
    // Update is called once per frame
    void Update () {
	
	}
}
