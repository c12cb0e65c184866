using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The MainScene the builder makes: the scene root with its MainScene, wired as the unwritten scene and its prefabs
/// hold it in their inspectors before any Awake runs (the engine stand-in gives blank placeholders for the rest).
/// </summary>
public static class LobbyScene
{
    public static void Build()
    {
        GameObject root = GameObject.CreateSceneObject("MainScene");
        root.SetActive(false); // wired first, woken after, as a loaded scene is
        MainScene main = root.AddComponent<MainScene>();

        // Every layer and popup but the main layer is saved hidden: the scene shows each when it is asked for.
        foreach (Component layer in new Component[] { main.warningTips, main.upgradeDialog, main.upgradeDialogResult,
            main.setGroupNameLayer, main.talentLayer, main.confirmDialog, main.matchingPlane, main.selectHeroLayer,
            main.chestLayer, main.chestOpenLayer, main.taskLayer, main.userInfoLayer, main.setHeadLayer,
            main.achievementLayer, main.rankPlaneLayer, main.guideLayer, main.shopLayer, main.developerLayer,
            main.signinLayer, main.mailLayer })
            layer.gameObject.SetActive(false);
        main.roleLayer.SetActive(false); // the layers its GameObject fields hold, hidden until ChangeLayer shows them
        MainRoleLayer roles = main.roleLayer.AddComponent<MainRoleLayer>();
        ToggleGroup tabs = main.roleLayer.AddComponent<ToggleGroup>(); // the hero, trail and sprint tabs: one is on
        roles.tRoleList.group = roles.tRoleTrail.group = roles.tRoleSprint.group = tabs;
        roles.trailPanel.gameObject.SetActive(false); // shown by their tabs
        roles.sprintPanel.gameObject.SetActive(false);
        main.roleInfoLayer.SetActive(false);
        main.roleInfoLayer.AddComponent<MainRoleInfoLayer>();

        // The main layer: top bar with settings, and its rank badge.
        ManiMainLayer lobby = main.mainLayer.AddComponent<ManiMainLayer>();
        lobby.showMenuType = CustomLayer.SHOW_TOP_MENU_TYPE.SHOW_ALL;
        RankBadges(lobby.rankLevel);

        SelectHeroLayer select = main.selectHeroLayer; // the talent-page previews, hidden: a row per talent slot of a page
        select.talentGroupInfoNode.SetActive(false);
        select.talentGroupAllInfoNode.SetActive(false);
        for (int i = 0; i < 3; i++)
        {
            select.nowInfoItem.Add(select.talentGroupInfoNode.transform.Find("talent" + i).GetComponent<TalentInfoItem>());
            select.allInfoItem.Add(select.talentGroupAllInfoNode.transform.Find("talent" + i).GetComponent<TalentInfoItem>());
        }

        AchievementLayer ach = main.achievementLayer; // its "all" and "not obtained" tabs: one is on
        ach.toggleAll.group = ach.toggleNotHave.group = ach.gameObject.AddComponent<ToggleGroup>();
        AchShowRewardList rewards = ach.showRewardList; // linked to its own layer, not a blank one
        rewards.layer.gameObject.SetActive(false);
        rewards.layer = main.achievementLayer;

        TalentCardBagLayer bag = main.talentLayer.talentCardBagLayer; // its Awake links its views back to it: no blanks
        bag.btnTalentSet.group = bag.btnTalentBag.group = bag.gameObject.AddComponent<ToggleGroup>(); // its two tabs: one is on
        bag.talentSetLayer.talentCardBagLayer.gameObject.SetActive(false);
        bag.talentBagLayer.talentCardBagLayer.gameObject.SetActive(false);

        TaskLayer tasks = main.taskLayer; // the slots of the four daily activity rewards
        for (int i = tasks.activeRewardItemList.Count; i < 4; i++)
            tasks.activeRewardItemList.Add(tasks.transform.Find("activeReward" + i).GetComponent<ActiveRewardItem>());

        SigninLayer signin = main.signinLayer; // the card points of its two layouts, and its card prefabs
        signin.pCoinCardItem.AddComponent<SigninCoinCardItem>();
        foreach (GameObject card in new[] { signin.pHeroCardItem, signin.pTrailCardItem, signin.pFashionCardItem })
            card.AddComponent<SigninCardItem>();
        signin.point1 = new Transform[7];
        signin.point2 = new Transform[7];
        for (int i = 0; i < 7; i++)
        {
            signin.point1[i] = signin.layerType1.transform.Find("point" + i);
            signin.point2[i] = signin.layerType2.transform.Find("point" + i);
        }

        ShopLayer shop = main.shopLayer; // its tabs in one group, and the quality colours its card prefabs hold
        shop.toggleTicket.group = shop.toggleHero.group = shop.toggleFashion.group = shop.toggleTrail.group = shop.toggleSprint.group
            = shop.gameObject.AddComponent<ToggleGroup>();
        foreach (ShopCardItem card in new ShopCardItem[] { shop.FashionCardItem.GetComponent<ShopFashionCardItem>(), shop.TalentCardItem.GetComponent<ShopTalentCardItem>(), shop.TrailCardItem.GetComponent<ShopTrailCardItem>() })
        {
            card.color_list1 = new Color[5];
            card.color_list2 = new Color[5];
        }

        main.matchingPlane.animator.AddTriggerEvent("end", main.matchingPlane.Hide); // the end clip's event

        RankBadges(main.rankPlaneLayer.rankLevel);
        UserInfoLayer info = main.userInfoLayer; // its three tabs in one group, each showing its page when on
        info.toggleLayer1.group = info.toggleLayer2.group = info.toggleLayer3.group = info.gameObject.AddComponent<ToggleGroup>();
        info.toggleLayer1.onValueChanged.AddListener(on => info.OnValueChanged1());
        info.toggleLayer2.onValueChanged.AddListener(on => info.OnValueChanged2());
        info.toggleLayer3.onValueChanged.AddListener(on => info.OnValueChanged3());
        RankBadges(info.randLevel);
        SeasonEndLayer seasonEnd = Resources.Load<GameObject>("Prefabs/common/layer_season_end").GetComponent<SeasonEndLayer>();
        RankBadges(seasonEnd.rankLevel); // the old and the new season's badges of the season-end prefab
        RankBadges(seasonEnd.newRankLevel);
        main.guideLayer.scrollRect.content = main.guideLayer.viewContent; // the help pages scroll their own view
        root.SetActive(true);
    }

    /// <summary>The LoginScene: its role-creation panel and that panel's refusal tip are hidden until a new account needs them.</summary>
    public static void BuildLogin()
    {
        GameObject root = GameObject.CreateSceneObject("LoginScene");
        root.SetActive(false);
        LoginScene login = root.AddComponent<LoginScene>();
        login.createRolePanel.SetActive(false);
        login.assertText.gameObject.SetActive(false);
        root.SetActive(true);
    }

    /// <summary>
    /// The AccountScene (settlement): the personal result on layer2 leads to the ranked score change on layer1 or to
    /// the players' ranking on layer3, and the score change leads to the ranking too.
    /// </summary>
    public static void BuildAccount()
    {
        GameObject root = GameObject.CreateSceneObject("AccountScene");
        root.SetActive(false);
        AccountScene scene = root.AddComponent<AccountScene>();
        AccountLayer1 ranked = scene.layer1.AddComponent<AccountLayer1>();
        AccountPersonalInfo personal = scene.layer2.AddComponent<AccountPersonalInfo>();
        scene.layer3.AddComponent<AccountRankLayer>();
        personal.nextShowNode1 = scene.layer1;
        personal.nextShowNode2 = scene.layer3;
        ranked.nextShowNode = scene.layer3;
        RankBadges(ranked.rankLevel);
        root.SetActive(true);
    }

    /// <summary>
    /// A rank badge holds one level badge per rank of ConfRank (1..6), each with its sub-rank sprite (one sub-rank a
    /// rank), hidden until the badge shows one.
    /// </summary>
    public static void RankBadges(RankLevel rank)
    {
        for (int i = rank.rankLevelList.Count; i < 6; i++)
        {
            RankLevel1 icon = rank.transform.Find("rank" + (i + 1)).GetComponent<RankLevel1>();
            icon.subRankLevelList.Add(Resources.Load<Sprite>("texture/common/PL_level_icon0" + (i + 1)));
            icon.gameObject.SetActive(false);
            rank.rankLevelList.Add(icon);
        }
    }
}
