/*
 * Shows one hero on the role info screen. SetHero fills the purchase or get-way area, six stat
 * sliders and the skill, then hands the hero to SkinController, which calls back ShowHeroFashion
 * to spawn the chosen fashion's model under rolePosition. Swiping on heroPlane, or calling
 * FrontHero or NextHero, steps through HeroTable with wraparound. Buy and fashion messages refresh
 * the skin state only when they concern the hero on display.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using pbproto;

public class MainRoleInfoLayer : CustomLayer
{


    public RoleInfoForHeroPlane heroPlane;

    public SkinController skinController;

    public Transform rolePosition;
  
    public Slider sliderHp;
    public Slider sliderDamage;
    public Slider sliderMoveSpeed;
    public Slider sliderHookSize;
    public Slider sliderHookLength;
    public Slider sliderHookSpeed;

    /// <summary>
    /// The spawned model. It is destroyed before another one is created, so only one model stands
    /// at rolePosition at a time.
    /// </summary>
    private GameObject showHero = null;
    public HeroValue showHeroValue = null;
    public FashionValue showFashionValue = null;

    public Image skillIcon;
    public Text skillName;
    public Text skillDes;
    public Text heroName;
    public GameObject panelBuyNode;
    public GameObject priceNode1;
    public GameObject priceNode2;
    public Image priceIcon1;
    public Image priceIcon2;
    public Text priceOR;
    public Text priceNum1;
    public Text priceNum2;
    public Text textGetWay;
    void Awake()
    {
        ExtensionClass.iphoneXAdaptation(this.transform);
        heroPlane.AddListener(onMoveEvent);
        Messenger<int>.AddListener("BuyHero", BuyHeroSuccess);
        Messenger<int, int>.AddListener("BuyFashion", BuyFashionSuccess);
        Messenger<int>.AddListener("SetFashion", SetFashionSuccess);
    }

    void OnDestroy()
    {
        Messenger<int>.RemoveListener("BuyHero", BuyHeroSuccess);
        Messenger<int, int>.RemoveListener("BuyFashion", BuyFashionSuccess);
        Messenger<int>.RemoveListener("SetFashion", SetFashionSuccess);
    }

    void BuyHeroSuccess(int heroId)
    {
        // When the hero on display has been bought, its buy panel is hidden and its skins are
        // refreshed. Messages about other heroes are ignored.
        if (heroId == showHeroValue.id)
        {
            panelBuyNode.SetActive(false);
            skinController.setSkinState();
        }
    }
    void BuyFashionSuccess(int heroId, int fashionId)
    {
        if (heroId == showHeroValue.id)
        {
            skinController.setSkinState();
        }
    }
    void SetFashionSuccess(int heroId)
    {
        if (heroId == showHeroValue.id)
        {
            skinController.setSkinState();
        }
    }
    public void SetHero(HeroValue hero, FashionValue fv = null)
    {
        // Selecting the same hero again only refreshes the fashion list, for example to select fv,
        // and leaves the panels and sliders as they are.
        if (showHeroValue == hero)
        {
            InitHeroFashionList(hero, fv);
            return;
        }

        showHeroValue = hero;
        // There are three cases. A hero that is not owned, has iGetWay 1 and has prices gets the
        // buy panel with one or two prices, the second shown with the "or" label. A hero that is
        // not owned but has another get way shows sWayExplain. An owned hero shows neither.
        if (!hero.isHave() && hero.iGetWay == 1 && hero.CostMoneys.Count > 0)
        {
            panelBuyNode.SetActive(true);
            textGetWay.gameObject.SetActive(false);
            if (hero.CostMoneys.Count == 1)
            {
                priceNode1.SetActive(true);
                priceNode2.SetActive(false);
                priceOR.gameObject.SetActive(false);
                priceIcon1.ChangeImageSprite(string.Format("texture/common/PL_token_icon0{0}", hero.CostMoneys[0]));
                priceNum1.text = hero.CostMoneyNums[0].ToString();
            }
            else if (hero.CostMoneys.Count == 2)
            {
                priceNode1.SetActive(true);
                priceNode2.SetActive(true);
                priceOR.gameObject.SetActive(true);
                priceIcon1.ChangeImageSprite(string.Format("texture/common/PL_token_icon0{0}", hero.CostMoneys[0]));
                priceNum1.text = hero.CostMoneyNums[0].ToString();
                priceIcon2.ChangeImageSprite(string.Format("texture/common/PL_token_icon0{0}", hero.CostMoneys[1]));
                priceNum2.text = hero.CostMoneyNums[1].ToString();
            }
        }
        else if (hero.iGetWay != 1 && !hero.isHave())
        {
            textGetWay.text = hero.sWayExplain;
            textGetWay.gameObject.SetActive(true);
            panelBuyNode.SetActive(false);
        }
        else
        {
            panelBuyNode.SetActive(false);
            textGetWay.gameObject.SetActive(false);
        }

        MaxAttrTable attrValue = MaxAttrTable.Instance;
        // Each slider shows where the stat sits within MaxAttrTable's pair for it: the value at
        // index 0 maps to 0, the value at index 1 maps to 1, and values in between map linearly.
        sliderHp.value = (hero.HpMax - attrValue.roleHp[0]) / (attrValue.roleHp[1] - attrValue.roleHp[0]);
        sliderDamage.value = (hero.HookAtk - attrValue.hookDam[0]) / (attrValue.hookDam[1] - attrValue.hookDam[0]);
        sliderMoveSpeed.value = (hero.HeroSpeed - attrValue.moveSpeed[0]) / (attrValue.moveSpeed[1] - attrValue.moveSpeed[0]);
        sliderHookSize.value = (hero.HookWidth - attrValue.hookSize[0]) / (attrValue.hookSize[1] - attrValue.hookSize[0]);
        sliderHookLength.value = (hero.HookLen - attrValue.hookLen[0]) / (attrValue.hookLen[1] - attrValue.hookLen[0]);
        sliderHookSpeed.value = (hero.HookSpeed - attrValue.hookSpeed[0]) / (attrValue.hookSpeed[1] - attrValue.hookSpeed[0]);

        skillIcon.ChangeImageSprite(string.Format("texture/game/rokers/skill_btn_{0}", showHeroValue.skillValue.id));
        skillName.text = showHeroValue.skillValue.sName;
        skillDes.text = showHeroValue.skillValue.sDesc;

        // This runs last, so the fashion model is spawned after the panels are filled.
        InitHeroFashionList(hero, fv);
    }

    public void FrontHero()
    {
        var list = HeroTable.Instance.Data;
        int index = 0;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].id == showHeroValue.id)
            {
                index = i - 1;
                break;
            }
        }

        // If the current hero is first, index becomes -1 and wraps to the last entry; with 5
        // heroes it moves to index 4. If the current hero is not found, index stays 0 and the
        // first hero is shown.
        if (index < 0)
        {
            index = list.Count - 1;
        }

        var value = list[index];
        SetHero(value);
    }

    public void NextHero()
    {
        var list = HeroTable.Instance.Data;
        int index = 0;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].id == showHeroValue.id)
            {
                index = i + 1;
                break;
            }
        }

        // This mirrors FrontHero: stepping past the end wraps to 0, and a hero that is not found
        // also yields index 0.
        if (index >= list.Count)
        {
            index = 0;
        }

        var value = list[index];
        SetHero(value);
    }

    void onMoveEvent(int way)
    {
        // A way value of 1 steps back; any other value steps forward.
        if (way == 1)
        {
            FrontHero();
        }
        else
        {
            NextHero();
        }
    }
    void CreateHero(HeroValue hero)
    {
        GameObject o = AssetManager.Load<GameObject>(string.Format("animation/HeroPerfabs/Heros/Hero{0}", hero.lastUseFashionId));
        GameObject go = GameObject.Instantiate(o);
        go.transform.localScale = new Vector3(1.6f, 1.6f, 1.6f);
        go.transform.SetParent(rolePosition);
        go.transform.localPosition = Vector2.zero;

        showHero = go;
    }

    void ShowHeroFashion(FashionValue fv)
    {
        // If the same fashion is requested again, the current model is kept instead of being
        // reloaded.
        if (showFashionValue == fv)
        {
            return;
        }

        if (showHero != null)
        {
            Destroy(showHero);
            showHero = null;
        }
        showFashionValue = fv;
        // The prefab path uses the fashion id. SetParent keeps world placement here, so the local
        // position is reset to zero afterwards to centre the model on rolePosition at scale 1.6.
        GameObject o = AssetManager.Load<GameObject>(string.Format("animation/HeroPerfabs/Heros/Hero{0}", fv.id));
        GameObject go = GameObject.Instantiate(o);
        go.transform.localScale = new Vector3(1.6f, 1.6f, 1.6f);
        go.transform.SetParent(rolePosition);
        go.transform.localPosition = Vector2.zero;

        showHero = go;
        heroName.text = fv.sName;
    }

    void InitHeroFashionList(HeroValue hero, FashionValue fv = null)
    {
        // SkinController receives ShowHeroFashion as its callback, so it decides which fashion
        // model is shown.
        skinController.Init(hero, ShowHeroFashion, fv);
    }

    public void onClickBuyHero()
    {
        DialogBuy.Instance.ShowHeroBuy(showHeroValue);
    }
}
