/*
 * Drives the main menu scene through a single static Instance, set in Awake and cleared in
 * OnDestroy. It keeps one visible layer at a time: ChangeLayer hides the current one, records it
 * as the new layer's frontLayer for BackToFrontLayer, then sets the top menu and background from
 * the new layer's settings. It also resumes an unfinished battle by asking the server for
 * reconnection, and runs matchmaking: a match request, a wait for the server's reply, the
 * MatchingPlane countdown, and a listener for the match result that opens hero selection. Red-dot
 * badges on the menus are refreshed from RedDotManager.
 */
using DG.Tweening;
using pbproto;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainScene : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake and reset to null in OnDestroy, so other layers check it before use.
    /// </summary>
    public static MainScene Instance;

    public GameObject mainLayer;
    public GameObject roleLayer;
    public GameObject roleInfoLayer;
    public AutoTopMenu topMenu;
    public Animator warningTips;
    public Text textWarningTips;
    public UpgradeDialog upgradeDialog;
    public UpgradeDialogResult upgradeDialogResult;
    public SetGroupNameLayer setGroupNameLayer;
    public TalentLayer talentLayer;
    public ConfirmDialog confirmDialog;
    public MatchingPlane matchingPlane;
    public SelectHeroLayer selectHeroLayer;
    public ChestLayer chestLayer;
    public ChestOpenLayer chestOpenLayer;
    public TaskLayer taskLayer;
    public UserInfoLayer userInfoLayer;
    public SetHeadLayer setHeadLayer;
    public AchievementLayer achievementLayer;
    public RankPlanLayer rankPlaneLayer;
    public GuideLayer guideLayer;
    public ShopLayer shopLayer;
    public DeveloperLayer developerLayer;

    public SigninLayer signinLayer;


    public MailLayer mailLayer;

    public GameObject[] heroPrefabs;


    public GameObject BG;
    public Transform items;
    public Sprite[] bgSpriteList;
    /// <summary>
    /// Every Image under items, collected once in Awake; SetBackground gives them all the same
    /// sprite.
    /// </summary>
    private Image[] bgItemList;

    /// <summary>
    /// The layer that is visible now, used as the back link for the next layer and as the layer
    /// BackToFrontLayer leaves.
    /// </summary>
    private GameObject showLayer;

    private EMatchType matchMode;
    /// <summary>
    /// Guards against sending a second match request while one is in progress; cleared on timeout,
    /// on a failed request, and by EndMatch.
    /// </summary>
    private bool isMathing;

    // 红点
    public GameObject red_role;
    public GameObject red_talent;
    public GameObject red_chest;
    public GameObject red_task;
    public GameObject red_mail;
    public GameObject red_head;
    public GameObject red_head2;
    public GameObject red_ranking;
    public GameObject red_achievement;
    public GameObject red_friend;
    public GameObject red_shop;
    public EMatchType MatchMode
    {
        get { return matchMode; }
        set { matchMode = value; }
    }

    void OnDestroy()
    {
        Instance = null;
    }
    void Awake()
    {
        transform.GameAdaptation();
        Instance = this;
        Input.multiTouchEnabled = false;

        bgItemList = items.GetComponentsInChildren<Image>();

        // A battle state of Select or Fight means a battle was left unfinished, so the scene asks
        // to rejoin it before anything else.
        if (UserData.Instance.charInfo.BattleState == pbproto.EBattleState.BattleStateSelect ||
            UserData.Instance.charInfo.BattleState == pbproto.EBattleState.BattleStateFight)
        {
            BattleReconnect();
        }


    }

    void OnApplicationFocus(bool hasFocus)
    {
    }

    void OnApplicationPause(bool pauseStatus)
    {
    }

    /// <summary>
    /// Sends the reconnection request and waits for either SGC_BATTLE_ENTER (success) or SYSTEM_TIP
    /// (failure), with a timeout handler.
    /// </summary>
    private void BattleReconnect()
    {
        CGS_BattleReconnection proto = new CGS_BattleReconnection();

        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, proto);

        NetManager.Instance.ShowWaitWithListener(PktType.SGC_BATTLE_ENTER, PktType.SYSTEM_TIP, BattleReconnectTimeout, BattleReconnectCallback, false, string.Empty, WAITTING_BG_STYLE.BATTLE_RECONNECT);
    }

    /// <summary>
    /// The dialog's retry button calls BattleReconnect again, so the request repeats until it gets
    /// a reply.
    /// </summary>
    private void BattleReconnectTimeout()
    {
        DialogData dialogData = new DialogData();
        dialogData.tip_text = "重连超时!";
        dialogData.right_text = "重试";
        dialogData.right_action = () =>
        {
            BattleReconnect();
        };
        AssertDialog.Instance.ShowDialog(dialogData);
    }

    /// <summary>
    /// On success the game server host, port and connection type are stored in GameData before
    /// LoadingScene loads; on failure the battle state is also set back to normal so the reconnect
    /// is not tried again, and the server's tip is shown.
    /// </summary>
    private void BattleReconnectCallback(bool result, PacketData pd)
    {
        if (result)
        {
            pbproto.SGC_BattleEnter proto = NetManager.DeSerialize<pbproto.SGC_BattleEnter>(pd.buffer);

            GameData.gameServerIP = proto.host;
            GameData.gameServerPort = proto.port.ToString();
            GameData.gameServerProtocol = proto.connType;

            // 将战斗状态设置为正常状态

            UserData.Instance.charInfo.BattleState = pbproto.EBattleState.BattleStateNormal;
            
            // The skin list is emptied before the loading scene starts.
            GameData.skinList.Clear();
            AssetManager.LoadScene("LoadingScene");
        }
        else
        {
            pbproto.SystemTip proto = NetManager.DeSerialize<pbproto.SystemTip>(pd.buffer);
            UserData.Instance.charInfo.BattleState = pbproto.EBattleState.BattleStateNormal;
            AssertDialog.Instance.ShowSystemTip(proto, null);
        }
    }

    // Use this for initialization
    void Start()
    {

        if (UserData.Instance.seasonEndData != null)
        {
            SeasonEndLayer.Show();
        }
        // Returning from a battle picks the layer by match type: relax and chicken modes go to the
        // main layer, ranked modes to the rank layer, and any other type leaves no layer shown.
        if (UserData.Instance.battleData != null)
        {
            switch (UserData.Instance.battleData.matchType)
            {
                case pbproto.EMatchType.MatchSingleRelax:
                case pbproto.EMatchType.MatchSingleChicken:
                case pbproto.EMatchType.MatchGroupRelax:
                case pbproto.EMatchType.MatchGroupChicken:
                    ChangeLayer(mainLayer);
                    break;
                case pbproto.EMatchType.MatchSingleRank:
                case pbproto.EMatchType.MatchGroupRank:
                    ChangeLayer(rankPlaneLayer.gameObject);
                    break;
                default:
                    break;
            }
        }
        else
        {
            ChangeLayer(mainLayer);
        }
        
        CheckGameRedDot();

        // The sign-in layer opens on entering the scene whenever today has not been signed in.
        if (!UserData.Instance.TodayIsSignin())
        {
            ShowSigninLayer();
        } 
        
    }

    /// <summary>
    /// The new layer must carry a CustomLayer, since its UpdateLayer, menu type and background are
    /// read without a null check; the old layer gets ExitLayer before it is hidden.
    /// </summary>
    public void ChangeLayer(GameObject layer)
    {
        var customLayer = layer.GetComponent<CustomLayer>();
        if (showLayer != null)
        {
            var sne = showLayer.GetComponent<CustomLayer>();
            if(sne != null)
            {
                sne.ExitLayer();
            }
            showLayer.SetActive(false);
            if (customLayer != null)
            {
                customLayer.frontLayer = showLayer;
            }
        }
        customLayer.UpdateLayer();
        layer.SetActive(true);
        topMenu.set(customLayer.showMenuType);
        SetBackground(customLayer.backgroundType);
        showLayer = layer;
    }

    /// <summary>
    /// Performs the same steps as ChangeLayer.
    /// </summary>
    public void ShowLayer(GameObject layer)
    {
        var customLayer = layer.GetComponent<CustomLayer>();
        if (showLayer != null)
        {
            var sne = showLayer.GetComponent<CustomLayer>();
            if (sne != null)
            {
                sne.ExitLayer();
            }
            showLayer.SetActive(false);
            if (customLayer != null)
            {
                customLayer.frontLayer = showLayer;
            }
        }
        customLayer.UpdateLayer();
        layer.SetActive(true);
        topMenu.set(customLayer.showMenuType);
        SetBackground(customLayer.backgroundType);
        showLayer = layer;
    }

    private void SetBackground(CustomLayer.BACKGROUND_TYPE type)
    {
        if (type == CustomLayer.BACKGROUND_TYPE.None)
        {
            BG.SetActive(false);
        }
        else
        {
            BG.SetActive(true);
            for (int j = 0; j < bgItemList.Length; ++j)
            {
                // The sprite index is the enum's integer value minus one, so a type whose value is
                // 2 uses bgSpriteList[1].
                bgItemList[j].sprite = bgSpriteList[(int)type - 1];
            }
        }
    }

    /// <summary>
    /// Returns to the layer recorded by the last ChangeLayer, or to mainLayer if none was recorded;
    /// unlike ChangeLayer it does not call UpdateLayer on the layer it returns to, and it does not
    /// change that layer's own frontLayer.
    /// </summary>
    public void BackToFrontLayer()
    {
        var customLayer = showLayer.GetComponent<CustomLayer>();
        if (customLayer != null)
        {
            customLayer.ExitLayer();
            if (customLayer.frontLayer == null)
            {
                customLayer.frontLayer = mainLayer;
            }
            var frontLayer = customLayer.frontLayer.GetComponent<CustomLayer>();
            if (frontLayer != null)
            {
                showLayer.SetActive(false);
                customLayer.frontLayer.SetActive(true);
                showLayer = customLayer.frontLayer;
                topMenu.set(frontLayer.showMenuType);
                SetBackground(frontLayer.backgroundType);
            }
        }
    }

    public void onBtnQuickMatch()
    {
        startMatchWithMode(EMatchType.MatchSingleRelax);
    }

    public void onBtnRankMatch()
    {
        startMatchWithMode(EMatchType.MatchSingleRank);
    }

    /// <summary>
    /// Sends the match request, then waits for SGC_NTF_MATCH_BATTLE or SYSTEM_TIP; the listener for
    /// SGC_NTF_MATCH_RESULT is registered at once because the result comes as a separate packet.
    /// </summary>
    private void startMatchWithMode(EMatchType type)
    {
        if (isMathing)
        {
            return;
        }
        isMathing = true;
        CGS_MatchBattle proto = new CGS_MatchBattle();
        proto.matchType = type;

        NetManager.Instance.SendPacket(CONN_TYPE.CONN_GATE, proto);

        NetManager.Instance.ShowWaitWithListener(PktType.SGC_NTF_MATCH_BATTLE, PktType.SYSTEM_TIP, quickMatchTimeout, quickMatchCallback, true);

        MessageManager.RegiestListenter<PacketData>(PktType.SGC_NTF_MATCH_RESULT, quickMatchResultCallback);
    }

    /// <summary>
    /// With no reply, matching is abandoned: the flag is cleared so a new request can be made, and
    /// the result listener is removed.
    /// </summary>
    private void quickMatchTimeout()
    {
        isMathing = false;
        MessageManager.RemoveListener<PacketData>(PktType.SGC_NTF_MATCH_RESULT, quickMatchResultCallback);
    }

    /// <summary>
    /// A successful reply starts the matching countdown with the server's match type; a failure
    /// clears the flag, removes the result listener and shows the tip.
    /// </summary>
    private void quickMatchCallback(bool result, PacketData pd)
    {
        if (result)
        {
            SGC_NTF_MatchBattle proto = NetManager.DeSerialize<pbproto.SGC_NTF_MatchBattle>(pd.buffer);
            DebugI.Log("匹配模式:" + proto.matchType.ToString());
            // The server's match type is kept as it is: the match mode is pbproto.EMatchType.
            StartMatch(proto.matchType);
        }
        else
        {
            isMathing = false;
            removeListener();
            SystemTip proto = NetManager.DeSerialize<pbproto.SystemTip>(pd.buffer);
            DebugI.ShowSystemTips(proto);
        }
    }

    /// <summary>
    /// A found match opens hero selection for that match type; matchingPlane.End then runs
    /// removeListener, so this handler fires once per request.
    /// </summary>
    private void quickMatchResultCallback(PacketData pd)
    {
        pbproto.SGC_NTF_MatchResult proto = NetManager.DeSerialize<pbproto.SGC_NTF_MatchResult>(pd.buffer);
        DebugI.Log("匹配成功:" + proto.matchType.ToString());
        ChangeLayer(selectHeroLayer.gameObject);
        selectHeroLayer.Init(proto.matchType);
        matchingPlane.End();
    }

    /// <summary>
    /// EndMatch is given to the plane as the end listener (run from Hide) and removeListener as the
    /// cancel listener (run from End).
    /// </summary>
    private void StartMatch(EMatchType mode)
    {
        Sound.PlayStartMatchSound();
        isMathing = true;
        matchingPlane.StartMatch(EndMatch, removeListener);
        matchMode = mode;
    }

    private void removeListener()
    {
        MessageManager.RemoveListener<PacketData>(PktType.SGC_NTF_MATCH_RESULT, quickMatchResultCallback);
    }

    private void EndMatch()
    {
        isMathing = false;
        DebugI.Log("取消匹配成功...");
    }
    /// <summary>
    /// An optional trail or sprint value opens the role layer on that tab and selects the entry.
    /// </summary>
    public void ShowRoleLayer(TrailAndSprintValue tsv = null)
    {
        ChangeLayer(roleLayer);
        if (tsv != null)
        {
            MainRoleLayer mrl = roleLayer.GetComponent<MainRoleLayer>();
            if (mrl != null)
            {
                mrl.ShowTrailAndSprint(tsv);
            }
        }
    }

    //----------------底部菜单栏
    public void onClickEventRole()
    {
        ChangeLayer(roleLayer);
    }

    public void onClickEventTalent()
    {
    }

    public void onClickEventEffort()
    {
        
        
    }
    public void onClickEventTask()
    {
        
    }

    public void onClickEventShop()
    {
        
    }

    public void ShowSigninLayer()
    {
        signinLayer.Show();
        
    }

    public void onClickEventRank()
    {
        
    }
    public void onClickEventFriend()
    {
        
    }
    //---------------角色菜单

    public void showRoleInfo(HeroValue hero, FashionValue fv = null)
    {
        MainRoleInfoLayer roleInfo = roleInfoLayer.GetComponent<MainRoleInfoLayer>();
        roleInfo.SetHero(hero, fv);
        ChangeLayer(roleInfoLayer);
    }
    public void onClickEventRoleToMain()
    {
        ChangeLayer(mainLayer);
    }

    public void onClickShowGuideLayer()
    {
        guideLayer.Show();
    }

    /// <summary>
    /// The animator's "exit" trigger is set before the object is activated; the default text is
    /// shown when no message is given.
    /// </summary>
    public void ShowNotice(string str = "未知错误!")
    {
        textWarningTips.text = str;
        warningTips.SetTrigger("exit");
        warningTips.gameObject.SetActive(true);
    }


    /// <summary>
    /// The role, shop, friend and ranking badges are always hidden here; the talent badge checks
    /// only the upgrade condition, while UpdateTalentRedDot checks three.
    /// </summary>
    public void CheckGameRedDot()
    {
        red_task.SetActive(RedDotManager.Instance.isCompletedTask());
        red_chest.SetActive(RedDotManager.Instance.isReceiveFreeChest());
        red_talent.SetActive(RedDotManager.Instance.isUpgradeTalentEnable());
        red_role.SetActive(false);
        red_mail.SetActive(RedDotManager.Instance.isHaveUnreadMail());
        red_head.SetActive(RedDotManager.Instance.isHaveNewHead());
        red_head2.SetActive(RedDotManager.Instance.isHaveNewHead());
        red_shop.SetActive(false);
        red_friend.SetActive(false);
        red_ranking.SetActive(false);
        red_achievement.SetActive(RedDotManager.Instance.isHaveAchievementReward());
    }
    public void UpdateTaskRedDot()
    {
        red_task.SetActive(RedDotManager.Instance.isCompletedTask());
    }

    public void UpdateChestRedDot()
    {
        red_chest.SetActive(RedDotManager.Instance.isReceiveFreeChest());
    }

    public void UpdateMailRedDot()
    {
        red_mail.SetActive(RedDotManager.Instance.isHaveUnreadMail());
    }

    public void UpdateHeadRedDot()
    {
        red_head.SetActive(RedDotManager.Instance.isHaveNewHead());
        red_head2.SetActive(RedDotManager.Instance.isHaveNewHead());
    }

    public void UpdateAchievementRedDot()
    {
        red_achievement.SetActive(RedDotManager.Instance.isHaveAchievementReward());
    }

    /// <summary>
    /// The talent badge is lit if a talent can be upgraded, a new talent is available, or a new
    /// talent slot is unlocked; otherwise it is hidden.
    /// </summary>
    public void UpdateTalentRedDot()
    {
        if (RedDotManager.Instance.isUpgradeTalentEnable())
        {
            red_talent.SetActive(true);
        }
        else if (RedDotManager.Instance.isHaveNewTalent())
        {
            red_talent.SetActive(true);
        }
        else if (RedDotManager.Instance.isLockNewTalentPlace())
        {
            red_talent.SetActive(true);
        }
        else
        {
            red_talent.SetActive(false);
        }
    }
}
