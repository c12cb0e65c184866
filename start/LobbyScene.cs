using UnityEngine;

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

        main.roleLayer.SetActive(false); // the layers its GameObject fields hold, hidden until ChangeLayer shows them
        main.roleLayer.AddComponent<MainRoleLayer>();
        main.roleInfoLayer.SetActive(false);
        main.roleInfoLayer.AddComponent<MainRoleInfoLayer>();

        AchShowRewardList rewards = main.achievementLayer.showRewardList; // linked to its own layer, not a blank one
        rewards.layer.gameObject.SetActive(false);
        rewards.layer = main.achievementLayer;

        TalentCardBagLayer bag = main.talentLayer.talentCardBagLayer; // its Awake links its views back to it: no blanks
        bag.talentSetLayer.talentCardBagLayer.gameObject.SetActive(false);
        bag.talentBagLayer.talentCardBagLayer.gameObject.SetActive(false);

        TaskLayer tasks = main.taskLayer; // the slots of the four daily activity rewards
        for (int i = tasks.activeRewardItemList.Count; i < 4; i++)
            tasks.activeRewardItemList.Add(tasks.transform.Find("activeReward" + i).GetComponent<ActiveRewardItem>());

        SigninLayer signin = main.signinLayer; // the card points of its two layouts
        signin.point1 = new Transform[7];
        signin.point2 = new Transform[7];
        for (int i = 0; i < 7; i++)
        {
            signin.point1[i] = signin.layerType1.transform.Find("point" + i);
            signin.point2[i] = signin.layerType2.transform.Find("point" + i);
        }

        ShopLayer shop = main.shopLayer; // the quality colours its card prefabs hold
        foreach (ShopCardItem card in new ShopCardItem[] { shop.FashionCardItem.GetComponent<ShopFashionCardItem>(), shop.TalentCardItem.GetComponent<ShopTalentCardItem>(), shop.TrailCardItem.GetComponent<ShopTrailCardItem>() })
        {
            card.color_list1 = new Color[5];
            card.color_list2 = new Color[5];
        }

        main.matchingPlane.animator.AddTriggerEvent("end", main.matchingPlane.Hide); // the end clip's event

        RankBadges(main.rankPlaneLayer.rankLevel);
        RankBadges(main.userInfoLayer.randLevel);
        SeasonEndLayer seasonEnd = Resources.Load<GameObject>("Prefabs/common/layer_season_end").GetComponent<SeasonEndLayer>();
        RankBadges(seasonEnd.rankLevel); // the old and the new season's badges of the season-end prefab
        RankBadges(seasonEnd.newRankLevel);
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

    /// <summary>A rank badge holds one level badge per rank of ConfRank (1..6).</summary>
    public static void RankBadges(RankLevel rank)
    {
        for (int i = rank.rankLevelList.Count; i < 6; i++)
            rank.rankLevelList.Add(rank.transform.Find("rank" + (i + 1)).GetComponent<RankLevel1>());
    }
}
