/*
 * Drives a personal-center screen with three toggle-switched tabs: profile info, battle statistics
 * per season, and settings. Start fills the profile tab from UserData and RankTable, then builds
 * the season dropdown with one item for the all-season overview and one per single-rank entry.
 * Choosing an item goes through SelectSeasonCall, which tracks the current item, fills the
 * statistic texts and collapses the menu. A level-update message keeps the level text current for
 * the layer's lifetime, and picking a head in the head layer updates the shared head id and
 * broadcasts a refresh.
 */
using pbproto;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 个人中心界面
/// </summary>
public class UserInfoLayer : CustomLayer
{
    // 显示三个界面的toggle
    public Toggle toggleLayer1;
    public Toggle toggleLayer2;
    public Toggle toggleLayer3;
    public Text toggleText1;
    public Text toggleText2;
    public Text toggleText3;
    // 界面一、二、三的内容层
    public GameObject layer1;
    public GameObject layer2;
    public GameObject layer3;


    // 界面一内容相关
    public Image imageHead;     // 头像
    public Button btnSetHead;   // 设置头像
    public Text textLevel;      // 等阶
    public Text textName;       // 昵称
    public Text textUserId;     // 身份号
    public Image imageGrade;    // 军衔icon
    public Text textGrade;      // 军衔名称
    public Image imageLocate;   // 定位icon
    public Text textLocate;     // 定位地点
    public Text textGameTime;   // 游戏时间
    public Text textAttention;  // 关注
    public Text textFans;       // 粉丝
    public Button btnGameSet;   // 游戏设置
    public Button btnLogout;    // 退出游戏

    // 界面二内容相关
    private int showSeason;                                         // 展示的赛季数据
    public Color color1;                                            // 菜单按钮上灰色字
    public Color color2;                                            // 菜单展开时灰色字
    public GameObject prefabSeasonItem;                             // 赛季选项预制体
    private List<UserInfoSeasonItem> MenuItemList;                  // 展开的选项
    private UserInfoSeasonItem nowSelectItem;                       // 当前选中项
    public Button btnMenu;                                          // 菜单按钮
    public Text textMenu;                                           // 菜单按钮显示
    /// <summary>
    /// Its height grows with the list when the menu opens and drops back to 45 when it closes.
    /// </summary>
    public RectTransform tfMenuK;                                   // 菜单按钮下劳动样式大小
    public RectTransform seasonListNode;                            // 赛季选项展示节点
    public RectTransform imageArrow;                                // 向下箭头

    public Text textGameTime2;                                      // 游戏总时间
    public Text textBattleCount;                                    // 总场次
    public Text textAverageScore;                                   // 平均积分
    public Text textMaxScore;                                       // 最高积分
    public Text textSuperGod;                                       // 顶级神
    public Text textAllKill;                                        // 总击杀
    public Text textAverageKill;                                    // 平均击杀
    public Text textMaxKill;                                        // 最高击杀
    public Text textHookRate;                                       // 勾中率
    public Text textMaxContinueKill;                                // 最高连杀
    public Text textTerrainKill;                                    // 地形击杀

    public RankLevel randLevel;                                     // 比赛段位

    // 界面三内容相关
    public SettingLayer settingLayer;

    private void Awake()
    {
        ExtensionClass.iphoneXAdaptation(transform);
        // Paired with the removal in OnDestroy so the messenger never calls UpdateLevel on a
        // destroyed layer.
        Messenger.AddListener(MessengerType.UpdateUserLevel, UpdateLevel);
    }

    private void OnDestroy()
    {
        Messenger.RemoveListener(MessengerType.UpdateUserLevel, UpdateLevel);
    }

    // Use this for initialization
    void Start()
    {
        // Layer 1 is the starting tab.
        toggleLayer1.isOn = true;
        toggleLayer2.isOn = false;
        toggleLayer3.isOn = false;

        // InitLayer2 must run after Start has set up the tabs, because it immediately selects the
        // first season item and writes the statistic texts.
        InitLayer1();
        InitLayer2();
    }

    public override void UpdateLayer()
    {

    }

    // 初始化界面一
    private void InitLayer1()
    {
        // Registers onSelectHead so a head chosen in the shared head layer comes back to this
        // screen.
        MainScene.Instance.setHeadLayer.AddSelectListener(onSelectHead);

        // 基础信息
        GameUntils.ChangeImageSprite(imageHead, string.Format("texture/common/PL_user_img{0}", UserData.Instance.charInfo.HeadId));
        textLevel.text = "Lv." + UserData.Instance.levelInfo.curLv;
        textName.text = UserData.Instance.GetNickName();
        textUserId.text = "身份号:#" + UserData.Instance.charInfo.CharUid;

        // 游戏等阶
        RankInfo info = RankTable.Instance.ScoreToRankInfo(UserData.Instance.GetRankScore());
        // The rank number is appended after a literal 0 in the sprite path, e.g. rank 3 gives
        // PL_level_icon03.
        GameUntils.ChangeImageSprite(imageGrade, string.Format("texture/common/PL_level_icon0{0}", info.rank));
        textGrade.text = info.value.iRankDesc;

        // 游戏时间
        uint gameHour = UserData.Instance.charInfo.OnlineTotalTime / 3600;
        if (gameHour == 0)
        {
            textGameTime.text = "不足1小时";
        }
        else
        {
            textGameTime.text = gameHour + "小时";
        }

        // 关注
        textAttention.text = UserData.Instance.charInfo.Follow.ToString();
        textFans.text = UserData.Instance.charInfo.Fan.ToString();
    }

    // 感知用户等阶刷新
    private void UpdateLevel()
    {
        textLevel.text = "Lv." + UserData.Instance.levelInfo.curLv;
    }

    ////////////////////////////界面一按钮回调方法///////////////////////////////
    // 修改头像
    public void onClickHeadSet()
    {
        MainScene.Instance.ChangeLayer(MainScene.Instance.setHeadLayer.gameObject);
    }

    // 游戏设置
    public void onClickSet()
    {
        settingLayer.Show();
    }

    // 新手指导
    public void onClickGuide()
    {
        Sound.StopMusic();
        AssetManager.LoadScene("GuideScene");
    }

    // 退出游戏
    public void onClickLogout()
    {
        LORMEVIOService.Instance.DoSwitchAccount();
    }

    private void Logout()
    {
        CG_GS_AuthGateLogout pro = new CG_GS_AuthGateLogout();
        pro.charUid = UserData.Instance.CharUid;
        pro.sessionKey = NetData.Instance.sessionKey;
        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, pro);
        NetManager.Instance.CloseConn(CONN_TYPE.CONN_GATE, false);
        AssetManager.LoadScene("UpdateScene");
    }
    ////////////////////////////界面一按钮回调方法///////////////////////////////

    public void onSelectHead(int headId)
    {
        // Writes the choice back into UserData first, so the image path below and any MainUserInfo
        // listeners read the new id.
        UserData.Instance.charInfo.HeadId = headId;
        GameUntils.ChangeImageSprite(imageHead, string.Format("texture/common/PL_user_img{0}", UserData.Instance.charInfo.HeadId));
        Messenger.Broadcast(MessengerType.MainUserInfo);
    }


    ////////////////////////////界面二相关方法///////////////////////////////
    // 初始化中间层
    private void InitLayer2()
    {
        btnMenu.onClick.AddListener(onClickSelectSeason);

        // The all-season overview becomes the first menu entry; the single-rank list supplies the
        // per-season entries after it.
        DBattleOverview nowData = UserData.Instance.GetBattleAllSeasonData();
        List<DBattleOverview> listData = UserData.Instance.FindBattleData(EMatchType.MatchSingleRank);


        // 游戏总时长
        uint gameHour = UserData.Instance.charInfo.OnlineTotalTime / 3600;
        if (gameHour == 0)
        {
            textGameTime2.text = "不足1小时";
        }
        else
        {
            textGameTime2.text = gameHour + "小时";
        }

        randLevel.SetValue(nowData.TopRank, false);
        textBattleCount.text = nowData.TotalCount.ToString();


        MenuItemList = new List<UserInfoSeasonItem>();

        // The listener has to be attached before SelectItem, because Select calls it at once; that
        // call runs SelectSeasonCall with nowSelectItem still null, which shows the all-season
        // stats and labels the menu button.
        GameObject seasonItem = Instantiate(prefabSeasonItem);
        seasonItem.transform.SetParent(seasonListNode, false);
        UserInfoSeasonItem itemK = seasonItem.transform.GetComponent<UserInfoSeasonItem>();
        itemK.SetValue(nowData);
        itemK.AddClickListener(SelectSeasonCall);
        SelectItem(itemK);
        MenuItemList.Add(itemK);

        // Season items are only added to the list, not selected; their stats show once they are
        // clicked.
        for (int i = 0; i < listData.Count; i++)
        {
            GameObject item = Instantiate(prefabSeasonItem);
            item.transform.SetParent(seasonListNode, false);
            UserInfoSeasonItem itemKK = item.transform.GetComponent<UserInfoSeasonItem>();
            itemKK.SetValue(listData[i]);
            itemKK.AddClickListener(SelectSeasonCall);
            MenuItemList.Add(itemKK);
        }
    }

    private void SelectItem(UserInfoSeasonItem item)
    {
        item.Select();
    }

    public void SelectSeasonCall(UserInfoSeasonItem seasonItem, string name)
    {
        // Clicking the item that is already current changes nothing except closing the menu.
        if (seasonItem == nowSelectItem)
        {
            hideSeasonMenu();
            return;
        }

        // Null only on the first selection made during InitLayer2.
        if (nowSelectItem != null)
        {
            nowSelectItem.UnSelect();
        }

        nowSelectItem = seasonItem;
        setShowInfo(seasonItem.battleOverview);
        textMenu.text = name;
        hideSeasonMenu();
    }

    // 展开赛季菜单
    private void showSeasonMenu()
    {
        seasonListNode.gameObject.SetActive(true);
        var ss = tfMenuK.sizeDelta;
        // Each option row adds 39 to the 45-high button, e.g. 3 children give 3 * 39 + 45 = 162.
        ss.y = seasonListNode.childCount * 39 + 45;
        tfMenuK.sizeDelta = ss;
        textMenu.color = color2;

        var scale = imageArrow.localScale;
        // A y scale of 1 shows the arrow upright while open; hideSeasonMenu flips it to -1.
        scale.y = 1;
        imageArrow.localScale = scale;
    }


    // 隐藏赛季菜单
    private void hideSeasonMenu()
    {
        seasonListNode.gameObject.SetActive(false);
        var ss = tfMenuK.sizeDelta;
        ss.y = 45;
        tfMenuK.sizeDelta = ss;
        textMenu.color = color1;

        var scale = imageArrow.localScale;
        scale.y = -1;
        imageArrow.localScale = scale;
    }

    public void onClickSelectSeason()
    {
        // The list node's active state doubles as the open or closed flag for the menu.
        if (seasonListNode.gameObject.activeSelf)
        {
            hideSeasonMenu();
        }
        else
        {
            showSeasonMenu();
        }
    }

    public void setShowInfo(DBattleOverview data)
    {
        textAverageScore.text = data.AvgScore.ToString();
        textMaxScore.text = data.TopScore.ToString();
        textSuperGod.text = data.GodCount.ToString();
        textAllKill.text = data.KillCount.ToString();
        textAverageKill.text = data.AvgKill.ToString();
        textMaxKill.text = data.TopKill.ToString();
        // Guards against dividing by zero when no hooks were thrown.
        if (data.HookCount == 0)
        {
            textHookRate.text = "0%";
        }
        else
        {
            // Integer math truncates the percentage: 7 hits out of 20 hooks gives 700 / 20 = 35,
            // shown as 35%.
            textHookRate.text = string.Format("{0:D}%", data.HitCount * 100 / data.HookCount);
        }
        textMaxContinueKill.text = data.MultiKill.ToString();
        textTerrainKill.text = data.TerrainKill.ToString();
    }
    ////////////////////////////界面二相关方法///////////////////////////////

    // 个人信息界面显示切换
    public void OnValueChanged1()
    {
        // Each tab handler shows its own layer and hides the other two when its toggle turns on;
        // turning off only greys the label, so the sound plays once per switch.
        if (toggleLayer1.isOn)
        {
            // 点击声音播放
            Sound.PlayClickSound();

            toggleText1.color = GAME_COLOR.SELECT;
            layer1.SetActive(true);
            layer2.SetActive(false);
            layer3.SetActive(false);            
        }
        else
        {
            toggleText1.color = GAME_COLOR.UNSELECT;
        }
    }

    public void OnValueChanged2()
    {
        if (toggleLayer2.isOn)
        {
            // 点击声音播放
            Sound.PlayClickSound();
            toggleText2.color = GAME_COLOR.SELECT;
            layer1.SetActive(false);
            layer2.SetActive(true);
            layer3.SetActive(false);
        }
        else
        {
            toggleText2.color = GAME_COLOR.UNSELECT;
        }
    }

    public void OnValueChanged3()
    {
        if (toggleLayer3.isOn)
        {
            // 点击声音播放
            Sound.PlayClickSound();
            toggleText3.color = GAME_COLOR.SELECT;
            layer1.SetActive(false);
            layer2.SetActive(false);
            layer3.SetActive(true);
        }
        else
        {
            toggleText3.color = GAME_COLOR.UNSELECT;
        }
    }
}
