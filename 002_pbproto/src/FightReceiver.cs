/*
 * Applies fight-server messages to the scene. Both OnReceive overloads switch on the sub-code,
 * deserialize the payload and pass it to a handler that updates hero controls, hooks, chains,
 * items, runes, the safe area or the fight view. The handlers share idControlDict, which onGetInfo
 * fills, so most per-player messages need the hero list to have arrived first. Hooks, chains and
 * items live in their own dictionaries between their create and remove messages. onWalk syncs
 * positions, HP and scores on each batch and, in game mode 2, drives EatChickenNewUpdatePlayerPos,
 * which relies on Intersection. Ping samples build up on PhotonManager and are logged when the
 * game ends.
 */
using DG.Tweening;
using ExitGames.Client.Photon;
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class FightReceiver : MonoBehaviour, IReceiver
{
    /// <summary>
    /// Spawn parent and points for team 1. onGetInfo places every team 1 hero at team1HeroPoints[0]
    /// and parents it under team1Parent.
    /// </summary>
    [Header("队伍1")]
    [SerializeField]
    Transform team1Parent;
    [SerializeField]
    Transform[] team1HeroPoints;
    [SerializeField]
    GameObject[] team1Builds;
    /// <summary>
    /// Spawn parent and points for team 2, used by onGetInfo in the same way as the team 1 fields.
    /// </summary>
    [Header("队伍2")]
    [SerializeField]
    Transform team2Parent;
    [SerializeField]
    Transform[] team2HeroPoints;
    [SerializeField]
    GameObject[] team2Builds;
    /// <summary>
    /// Touch handlers for the local hero. onLivingStatue releases and disables all three on death
    /// and re-enables them on revival. onHookBack re-enables hookTouchHandler.
    /// </summary>
    [SerializeField]
    HookTouchHandler hookTouchHandler;
    [SerializeField]
    MoveTouchHandle moveTouchHandler;
    [SerializeField]
    MoveTouchHandle moveTouchHandlerB;
    [Header("视图")]
    [SerializeField]
    private FightView view;
    [SerializeField]
    private SlainController slainController;
    /// <summary>
    /// Maps a server player id to its hero control. onGetInfo adds each hero once, and nothing here
    /// removes entries. Handlers that index it directly throw KeyNotFoundException for an id that
    /// has not been added yet. The handlers guarded by ContainsKey skip unknown ids instead.
    /// </summary>
    private Dictionary<ulong, BaseControl> idControlDict = new Dictionary<ulong, BaseControl>();
    /// <summary>
    /// Maps a hook index to the hook in flight. onSkill adds entries and onHookBack removes them.
    /// Dictionary.Add throws if an index comes back before its entry has been removed.
    /// </summary>
    Dictionary<int, HookControl> idHookControlDict = new Dictionary<int, HookControl>();
    List<HookControl> mHookControl = new List<HookControl>();
    /// <summary>
    /// Chain objects, keyed by the same hook index as idHookControlDict. Each is created and
    /// released together with its hook.
    /// </summary>
    Dictionary<int, LianTiaoControl> idLianTiaoControlDict = new Dictionary<int, LianTiaoControl>();
    /// <summary>
    /// Items on the map, keyed by server UID. onCreateItem adds them and onDestoryItem removes
    /// them.
    /// </summary>
    Dictionary<int, ItemControl> idItemControlDict = new Dictionary<int, ItemControl>();
    /// <summary>
    /// Counts onWalk batches. From 300 onward, every batch that carries a score refreshes the
    /// player tips.
    /// </summary>
    private int showTipsTime;
    /// <summary>
    /// Area figures for the current shrink. lastAread is the square of the previously announced
    /// width, and Areadifference is that value minus the square of the new width. Shrink progress
    /// for a changing width w is therefore (lastAread - w*w) / Areadifference.
    /// </summary>
    private float Areadifference;
    private float lastAread;
    /// <summary>
    /// noSafeArea is set when an announced area has a width of zero or less, and nothing in this
    /// class clears it. startChange lets slainController.StartChangeSafeField run once per
    /// announced area: a change message sets it, and a positive-width announcement clears it.
    /// </summary>
    private bool noSafeArea;
    private bool startChange;
    /// <summary>
    /// Distance tips controller returned by view.UpdateSafeAreaDisTips the first time a
    /// positive-width area is shown. It stays null until then, and EatChickenNewUpdatePlayerPos
    /// checks for that.
    /// </summary>
    private TipsConrtoller eatChickenTipsController;

    /// <summary>
    /// The most recently announced safe area, as a centre and a width. It starts at centre (0,0)
    /// with width 100. Each positive-width announcement first uses the old value for the
    /// will-be-poison area and the area figures, then replaces it.
    /// </summary>
    private TStartChangeSafeAreaModel lastSafeArea = new TStartChangeSafeAreaModel(new PointModel(0, 0), 100, 0);

    /// <summary>
    /// The most recently received changing area, set by the change handlers.
    /// EatChickenNewUpdatePlayerPos treats it as the square the hero must stay inside.
    /// </summary>
    private TChangeSafeAreaModel currentSafeArea = new TChangeSafeAreaModel(new PointModel(0, 0), 100);
    /// <summary>
    /// Handles operation responses. Payloads are read by byte key, mostly key 0 holding a
    /// serialized model. Any sub-code without a case is ignored.
    /// </summary>
    public void OnReceive(byte subCode, OperationResponse response)
    {
        switch (subCode)
        {
            case 17:
                // Ping sample. The local time is reduced to milliseconds past the hour, so
                // 12:34:56.789 gives 34*60000 + 56*1000 + 789 = 2,096,789. response[0] is
                // subtracted as a value in that same form. Each delay feeds the short average, the
                // worst case, the two threshold counters and the whole-game totals that
                // GameOverStatistics reads.
                Singleton<PhotonManager>.Instance.pingCount++;
                DateTime now = System.DateTime.Now;
                int nowMs = 0;
                nowMs += now.Minute * 60 * 1000;
                nowMs += now.Second * 1000;
                nowMs += now.Millisecond;
                int delay = nowMs - (int)response[(byte)0];
                Singleton<PhotonManager>.Instance.allPing += delay;
                if (delay > Singleton<PhotonManager>.Instance.HeightestPing)
                {
                    Singleton<PhotonManager>.Instance.HeightestPing = delay;
                }
                // Delays in (200, 420] count into p200Time, and anything above 420 counts into
                // p420Time. A delay of exactly 200 counts into neither.
                if (delay > 200 && delay <= 420)
                {
                    Singleton<PhotonManager>.Instance.p200Time++;
                }
                else if (delay > 420)
                {
                    Singleton<PhotonManager>.Instance.p420Time++;
                }
                Singleton<PhotonManager>.Instance.StatisticsAllPing += delay;
                Singleton<PhotonManager>.Instance.StatisticsPingCount++;
                // On every fifth sample the running sum is averaged into ping and both
                // accumulators reset. For example, delays 80, 90, 100, 110 and 120 sum to 500,
                // giving ping 100 by integer division.
                if (Singleton<PhotonManager>.Instance.pingCount >= 5)
                {
                    Singleton<PhotonManager>.Instance.ping = Singleton<PhotonManager>.Instance.allPing / Singleton<PhotonManager>.Instance.pingCount;
                    Singleton<PhotonManager>.Instance.allPing = 0;
                    Singleton<PhotonManager>.Instance.pingCount = 0;
                }
                break;
            case 42:
                // Entering the fight takes four steps. Multi-touch is enabled, and Request(3, 0,
                // ...) is sent with the local char uid. The frame time in response[2], given in
                // milliseconds, is converted to seconds for view.sFrameTime (50 becomes 0.05).
                // Finally, the map is initialised from the string in response[1].
                Input.multiTouchEnabled = true;
                TPlayerIDModel pM = new TPlayerIDModel(UserData.Instance.CharUid);
                Singleton<PhotonManager>.Instance.Request(3, 0, new object[] { SerializeAndDeSerialize.Serilize<TPlayerIDModel>(pM) });
                view.sFrameTime = (float)response[(byte)2] / 1000f;
                InitMap.Instance.InitModeMap((string)response[(byte)1]);
                break;
            case 1:
                // Initial hero list. onGetInfo creates the controls before Request(3, 1, ...) goes
                // out, so idControlDict already holds the heroes when that request is sent.
                Singleton<PhotonManager>.Instance.recieveInfo = true;
                onGetInfo(SerializeAndDeSerialize.DeSerialize<HeroModelTable>((byte[])response[(byte)0]));
                TPlayerIDModel pIDM = new TPlayerIDModel(UserData.Instance.CharUid);
                Singleton<PhotonManager>.Instance.Request(3, 1, new object[] { SerializeAndDeSerialize.Serilize<TPlayerIDModel>(pIDM) });
                break;
            case 2:
                onWalk(SerializeAndDeSerialize.DeSerialize<HeroModelTable>((byte[])response[(byte)0]));
                break;
            case 12:
                onStartWalk(SerializeAndDeSerialize.DeSerialize<TStartWalkModel>((byte[])response[(byte)0]));
                break;
            case 13:
                onStopWalk(SerializeAndDeSerialize.DeSerialize<TPlayerIDModel>((byte[])response[(byte)0]));
                break;
            case 3:
                // Return code 0 carries the attacker and target ids as raw ulongs. Return code 1
                // carries a serialized hook skill. Other return codes are ignored.
                if (response.ReturnCode == 0)
                {
                    onAttack((ulong)response[(byte)0], (ulong)response[(byte)1]);
                }
                else if (response.ReturnCode == 1)
                {
                    onSkill(SerializeAndDeSerialize.DeSerialize<THookSkillModel>((byte[])response[(byte)0]));
                }
                break;
            case 99:
                onHeroAttribute(SerializeAndDeSerialize.DeSerialize<TAttributeModel>((byte[])response[(byte)0]));
                break;
        }
    }

    /// <summary>
    /// Handles server events, using the same key-0 payload convention. Sub-codes without a case
    /// fall through to the empty default.
    /// </summary>
    public void OnReceive(byte subCode, EventData response)
    {
        switch (subCode)
        {
            case 25:
                onAddPoint(SerializeAndDeSerialize.DeSerialize<TAddPointModel>((byte[])response[(byte)0]));
                break;
            case 32:
                onAddHookDis(SerializeAndDeSerialize.DeSerialize<TAddHookDisModel>((byte[])response[(byte)0]));
                break;
            case 34:
                onAddHookScale(SerializeAndDeSerialize.DeSerialize<TAddHookScaleModel>((byte[])response[(byte)0]));
                break;
            case 33:
                onAddMaxHP(SerializeAndDeSerialize.DeSerialize<TAddMaxHPModel>((byte[])response[(byte)0]));
                break;
            case 35:
                onAddCD2(SerializeAndDeSerialize.DeSerialize<TAddCD2Model>((byte[])response[(byte)0]));
                break;
            case 36:
                onAddSightSize(SerializeAndDeSerialize.DeSerialize<TAddSightSizeModel>((byte[])response[(byte)0]));
                break;
            case 48:
                onAddBodySize(SerializeAndDeSerialize.DeSerialize<TAddBodySizeModel>((byte[])response[(byte)0]));
                break;
            case 40:
                onAddMoveSpeed(SerializeAndDeSerialize.DeSerialize<TAddMoveSpeedModel>((byte[])response[(byte)0]));
                break;
            case 27:
                onKill(SerializeAndDeSerialize.DeSerialize<TKillModel>((byte[])response[(byte)0]));
                break;
            case 52:
                onContinuousKill(SerializeAndDeSerialize.DeSerialize<TPlayerIDModel>((byte[])response[(byte)0]));
                break;
            case 26:
                onLivingStatue(SerializeAndDeSerialize.DeSerialize<TLivingStatueModel>((byte[])response[(byte)0]));
                break;
            case 28:
                onDash(SerializeAndDeSerialize.DeSerialize<TDashModel>((byte[])response[(byte)0]));
                break;
            case 37:
                onCD(SerializeAndDeSerialize.DeSerialize<TCDModel>((byte[])response[(byte)0]));
                break;
            case 29:
                onSightTag(SerializeAndDeSerialize.DeSerialize<TSightTagChangeModel>((byte[])response[(byte)0]));
                break;
            case 31:
                onExp(SerializeAndDeSerialize.DeSerialize<TExpModel>((byte[])response[(byte)0]));
                break;
            case 30:
                onRoleSkill(SerializeAndDeSerialize.DeSerialize<TRoleSkillModel>((byte[])response[(byte)0]));
                break;
            case 2:
                onWalk(SerializeAndDeSerialize.DeSerialize<HeroModelTable>((byte[])response[(byte)0]));
                break;
            case 3:
                onSkill(SerializeAndDeSerialize.DeSerialize<THookSkillModel>((byte[])response[(byte)0]));
                break;
            case 15:
                onHookBack((SerializeAndDeSerialize.DeSerialize<THookBackModel>((byte[])response[(byte)0])));
                break;
            case 14:
                onHookMove(SerializeAndDeSerialize.DeSerialize<PlayerAndHookDtoTable>((byte[])response[(byte)0]));
                break;
            case 16:
                onBeHooked(SerializeAndDeSerialize.DeSerialize<TBeHookModel>((byte[])response[(byte)0]));
                break;
            case 18:
                onCreateItem(SerializeAndDeSerialize.DeSerialize<ItemDtoTable>((byte[])response[(byte)0]));
                break;
            case 49:
                onCreateRune((int)response[(byte)0], (int)response[(byte)1]);
                break;
            case 50:
                onSixSeconds(SerializeAndDeSerialize.DeSerialize<TPlayerIDModel>((byte[])response[(byte)0]));
                break;
            case 51:
                onRuneDis(SerializeAndDeSerialize.DeSerialize<TPlayerIDModel>((byte[])response[(byte)0]));
                break;
            case 19:
                onDestoryItem(SerializeAndDeSerialize.DeSerialize<ItemDtoTable>((byte[])response[(byte)0]));
                break;
            case 20:
                onPlayerLevelUp(SerializeAndDeSerialize.DeSerialize<TLevelUpModel>((byte[])response[(byte)0]));
                break;
            case 10:
                // The battle flag is true whenever key 0 reads as non-null, and false otherwise.
                bool isBattle = false;
                if (response[(byte)0] == null)
                {
                }
                else
                {
                    isBattle = true;
                }
                onGameOver(isBattle);
                break;
            case 21:
                // This event sets game mode 1 before updating the timer. Above 10 seconds the
                // remaining time is shown as minutes and zero-padded seconds: 125.4 rounds to 125
                // and shows 2:05. At 10 seconds or fewer the clock's parent is hidden and the
                // countdown object is shown instead. leftTime keeps the rounded seconds for the
                // tips check in onWalk.
                GameData.gameMode = 1;
                if (GameData.gameMode == 1)
                {
                    if (!view.gameTime.activeSelf)
                    {
                        view.gameTime.SetActive(true);
                    }
                    int seconds = Mathf.RoundToInt((float)response[(byte)0]);
                    if (seconds > 10)
                    {
                        int minutes = (int)seconds / 60;
                        int restSeconds = (int)seconds % 60;
                        string minuteText = minutes.ToString();
                        string secondText = restSeconds.ToString();
                        if (restSeconds < 10)
                        {
                            secondText = "0" + secondText;
                        }
                        view.gameTimeT.text = minuteText + ":" + secondText;
                    }
                    else
                    {
                        view.gameTimeT.transform.parent.gameObject.SetActive(false);
                        view.countDown.SetActive(true);
                    }
                    view.leftTime = seconds;
                }
                break;
            case 22:
                // Kill broadcasts are queued on slainController with a duration of 1. Type 1
                // carries one name and a kill count. Type 4, below, carries two names and a count.
                BroadcastObj killBroadcast = new BroadcastObj(1, 1f);
                killBroadcast.mName = response[(byte)0].ToString();
                killBroadcast.killNum = (int)response[(byte)1];
                slainController.broadcastObjList.Add(killBroadcast);
                break;
            case 23:
                BroadcastObj killsBroadcast = new BroadcastObj(4, 1f);
                killsBroadcast.mName = response[(byte)0].ToString();
                killsBroadcast.eName = response[(byte)2].ToString();
                killsBroadcast.killNum = (int)response[(byte)1];
                slainController.broadcastObjList.Add(killsBroadcast);
                break;
            case 99:
                onHeroAttribute(SerializeAndDeSerialize.DeSerialize<TAttributeModel>((byte[])response[(byte)0]));
                break;
            case 41:
                onKillMessage(SerializeAndDeSerialize.DeSerialize<TKillMessageModel>((byte[])response[(byte)0]));
                break;
            case 44:
                onNewChangeSafeField(SerializeAndDeSerialize.DeSerialize<TChangeSafeAreaModel>((byte[])response[(byte)0]));
                break;
            case 43:
                onNewStartChangeSafeField(SerializeAndDeSerialize.DeSerialize<TStartChangeSafeAreaModel>((byte[])response[(byte)0]));
                break;
            case 45:
                onEatChicken(SerializeAndDeSerialize.DeSerialize<TEatChickenModel>((byte[])response[(byte)0]));
                break;
            case 46:
                onTenSecondsBeforeChangeSafeField();
                break;
            case 47:
                onUpdateEnemyID(SerializeAndDeSerialize.DeSerialize<TEnemyPlayerModel>((byte[])response[(byte)0]));
                break;
            case 53:
                // Leaving the fight: multi-touch is turned off, cached resources and the UI name
                // map are cleared, and the pools are reset, all before the connection is dropped.
                Input.multiTouchEnabled = false;
                Singleton<ResourcesManager>.Instance.ReleaseAll();
                Singleton<UIManager>.Instance.nameUIDict.Clear();
                PoolManager.Instance.InitAllPool();
                Singleton<PhotonManager>.Instance.Disconnect();
                break;
            case 54:
                // Sub-codes 54 and 55 show and hide the same recovery effect for the player id in
                // key 0.
                onStayRecoverEff(SerializeAndDeSerialize.DeSerialize<TPlayerIDModel>((byte[])response[(byte)0]).mID, true);
                break;
            case 55:
                onStayRecoverEff(SerializeAndDeSerialize.DeSerialize<TPlayerIDModel>((byte[])response[(byte)0]).mID, false);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Toggles the stay-recover effect on a known player and ignores unknown ids. The control must
    /// be a Soldier, or the cast throws.
    /// </summary>
    private void onStayRecoverEff(ulong playerID, bool isShow)
    {
        Debug.Log("onStayRecoverEff");
        if (idControlDict.ContainsKey(playerID))
        {
            Soldier con = (Soldier)idControlDict[playerID];
            con.StayRecoverEff.SetActive(isShow);
        }
    }

    /// <summary>
    /// Points slot 2 of the top-player tracker at the given enemy's model, or clears it when eID is
    /// 0. Slot 2's targetPlayer is nulled in both cases. A non-zero eID that is not in
    /// idControlDict throws.
    /// </summary>
    void onUpdateEnemyID(TEnemyPlayerModel EPM)
    {
        if (EPM.eID == 0)
        {
            view.mTrackTopPlayer.targetCaptain[2] = null;
            view.mTrackTopPlayer.targetPlayer[2] = null;
        }
        else
        {
            view.mTrackTopPlayer.targetCaptain[2] = idControlDict[EPM.eID].Model;
            view.mTrackTopPlayer.targetPlayer[2] = null;
        }
    }

    /// <summary>
    /// Sets the change countdown to exactly ten seconds and shows it as 0:10, next to the slain
    /// controller's ten-second notice.
    /// </summary>
    void onTenSecondsBeforeChangeSafeField()
    {
        slainController.TenSecondChangeSafeField();
        view.startChangeTimeT.text = 0 + ":" + 10;
        view.startChangeTime = 10;
    }

    /// <summary>
    /// Shows the end panel for the local player and switches the HUD into game mode 2. Rank 1 opens
    /// panel child 0 with the win sound. Any other rank except -1 opens child 1 with that rank, so
    /// rank 7 puts 7 in the rank text and 7 over a fixed 20 in the rate text. Rank -1 and messages
    /// about other players open no panel. The HUD switch at the end runs for every message.
    /// </summary>
    void onEatChicken(TEatChickenModel ECM)
    {
        if (ECM.rank == -1)
        {
        }
        else if(ECM.rank == 1)
        {
            if (ECM.mID == GameData.mPlayerID)
            {
                AudioManager.Instance.SoundPlay("eff_chickenWin");
                view.EatChickenPanel.transform.GetChild(0).gameObject.SetActive(true);
                view.EatChickenPanelNameT.text = GameData.MyControl.Model.playerName;
                view.EatChickenPanelRankNum.text = "1";
                view.EatChickenPanelKillNum.text = GameData.MyControl.Model.Kill.ToString();
                view.EatChickenPanelRankRate.text = "第1<color=#FFFFFF1A><size=58>/20</size></color>";
            }
        }
        else
        {
            // For ranks other than 1 the id must also be in idControlDict, although the panel then
            // reads the local control's model.
            if (idControlDict.ContainsKey(ECM.mID))
            {
                if (ECM.mID == GameData.mPlayerID)
                {
                    view.EatChickenPanel.transform.GetChild(1).gameObject.SetActive(true);
                    view.EatChickenPanelNameT.text = GameData.MyControl.Model.playerName;
                    view.EatChickenPanelRankNum.text = ECM.rank.ToString();
                    view.EatChickenPanelKillNum.text = GameData.MyControl.Model.Kill.ToString();
                    view.EatChickenPanelRankRate.text = "第"+ECM.rank+"<color=#FFFFFF1A><size=58>/20</size></color>";
                }
            }
        }
        GameData.gameMode = 2; // 吃鸡
        view.RankP.SetActive(false);
        view.gameTime.SetActive(false);
        view.SafeAreaTips.SetActive(true);
        view.leftPeopleText.text = ECM.leftPeople.ToString();
        view.leftPeoplePanel.SetActive(true);
    }

    /// <summary>
    /// Applies one step of the changing area. The first step after an announcement starts the slain
    /// controller's change display. Every step moves the current poison square to the new centre
    /// and sets its scale to the width instantly (duration 0), then sizes its light and reports
    /// shrink progress to the view.
    /// </summary>
    private void onNewChangeSafeField(TChangeSafeAreaModel CSA)
    {
        if (!startChange)
        {
            startChange = true;
            slainController.StartChangeSafeField();
        }
        currentSafeArea = CSA;
        InitMap.Instance.currentPosionArea.position = new Vector2((float)CSA.safeAreaPos.x, (float)CSA.safeAreaPos.y);
        InitMap.Instance.currentPosionArea.DOScale(CSA.safeAreaWidth,0);
        InitMap.Instance.currentPosionArea.gameObject.SetActive(true);

        InitMap.Instance.currentPosionAreaLight.transform.position = new Vector2((float)CSA.safeAreaPos.x, (float)CSA.safeAreaPos.y);
        // The light is 4 units wider than any width above 1, so 10 gives 14. For a width in [0, 1]
        // it is five times the width, so 0.5 gives 2.5. A negative width leaves the previous light
        // size.
        if (CSA.safeAreaWidth > 1)
        {
            InitMap.Instance.currentPosionAreaLight.size = new Vector2(CSA.safeAreaWidth + 4, CSA.safeAreaWidth + 4);
        }
        else if(CSA.safeAreaWidth <= 1 && CSA.safeAreaWidth >= 0)
        {
            InitMap.Instance.currentPosionAreaLight.size = new Vector2(CSA.safeAreaWidth*5, CSA.safeAreaWidth * 5);
        }
        InitMap.Instance.currentPosionAreaLight.gameObject.SetActive(true);

        if (!InitMap.Instance.posionArea.gameObject.activeSelf)
        {
            InitMap.Instance.posionArea.gameObject.SetActive(true);
        }
        // Progress uses the area figures from the last positive announcement. With a previous
        // width of 100 and a new width of 40, Areadifference is 8400, so a step at width 70
        // reports (10000 - 4900) / 8400 ≈ 0.61. With no safe area, the will-be-poison square also
        // follows the changing square.
        if (noSafeArea)
        {
            InitMap.Instance.willBePosionArea.position = new Vector2((float)CSA.safeAreaPos.x, (float)CSA.safeAreaPos.y);
            InitMap.Instance.willBePosionArea.GetComponent<SpriteRenderer>().size = new Vector2(CSA.safeAreaWidth, CSA.safeAreaWidth);
            view.EatChickenPosionTips(true, (lastAread - CSA.safeAreaWidth * CSA.safeAreaWidth) / Areadifference);
        }
        else
        {
            view.EatChickenPosionTips(false, (lastAread - CSA.safeAreaWidth * CSA.safeAreaWidth) / Areadifference);
        }
    }

    /// <summary>
    /// Strip-based change step that surrounds the safe square with four poison strips. Strips 0 and
    /// 1 take the safe square's width and x and cover the map above and below it. Strips 2 and 3
    /// span the full map height to its left and right.
    /// </summary>
    private void onChangeSafeField(TChangeSafeAreaModel CSA)
    {
        if (!startChange)
        {
            startChange = true;
            slainController.StartChangeSafeField();
        }
        currentSafeArea = CSA;
        InitMap.Instance.posionField[0].transform.position = new Vector2((float)CSA.safeAreaPos.x, InitMap.Instance.posionField[0].transform.position.y);
        InitMap.Instance.posionField[1].transform.position = new Vector2((float)CSA.safeAreaPos.x, InitMap.Instance.posionField[1].transform.position.y);
        // Each size is twice the gap between a safe-square edge and the map edge, with the map
        // edges taken at half the map height or width from the origin. For example, mapHeight 100,
        // centre y 10 and width 20 give strip 0 a height of (50 - 10 - 10) * 2 = 60.
        InitMap.Instance.posionField[0].size = new Vector2(CSA.safeAreaWidth, (float)((InitMap.Instance.mapHeight / 2 - CSA.safeAreaPos.y - CSA.safeAreaWidth / 2) * 2));
        InitMap.Instance.posionField[1].size = new Vector2(CSA.safeAreaWidth, (float)((CSA.safeAreaPos.y + InitMap.Instance.mapHeight / 2 - CSA.safeAreaWidth / 2) * 2));
        InitMap.Instance.posionField[2].size = new Vector2((float)((InitMap.Instance.mapWidth / 2 + CSA.safeAreaPos.x - CSA.safeAreaWidth / 2) * 2), InitMap.Instance.mapHeight);
        InitMap.Instance.posionField[3].size = new Vector2((float)((InitMap.Instance.mapWidth / 2 - CSA.safeAreaPos.x - CSA.safeAreaWidth / 2) * 2), InitMap.Instance.mapHeight);
        for (int i = 0; i < InitMap.Instance.posionField.Length; i++)
        {
            InitMap.Instance.posionField[i].gameObject.SetActive(true);
        }
        if (noSafeArea)
        {
            InitMap.Instance.willBePosionField[0].transform.position = new Vector2((float)CSA.safeAreaPos.x, (float)CSA.safeAreaPos.y);
            InitMap.Instance.willBePosionField[0].size = new Vector2(CSA.safeAreaWidth, CSA.safeAreaWidth);
            view.EatChickenPosionTips(true, (lastAread - CSA.safeAreaWidth * CSA.safeAreaWidth) / Areadifference);
        }
        else
        {
            view.EatChickenPosionTips(false, (lastAread - CSA.safeAreaWidth * CSA.safeAreaWidth) / Areadifference);
        }
    }

    /// <summary>
    /// Announces the next safe area and starts its countdown. A width of zero or less marks the
    /// game as having no safe area and hides the safe-area objects. Otherwise the new square and
    /// its light are placed, and the previously announced square becomes the will-be-poison area.
    /// The shrink-progress figures are taken before lastSafeArea is replaced.
    /// </summary>
    private void onNewStartChangeSafeField(TStartChangeSafeAreaModel SCSA)
    {
        slainController.RefreshSafeField();
        view.EatChickenPosionTips(false, 0);
        view.startChangeTime = SCSA.startChangeTime;
        // The countdown text is minutes and zero-padded seconds of the rounded time: 65.6 rounds
        // to 66 and shows 1:06.
        int mm = Mathf.RoundToInt(SCSA.startChangeTime) / 60;
        int ss = Mathf.RoundToInt(SCSA.startChangeTime) % 60;
        string MM = mm.ToString();
        string SS = ss.ToString();
        if (ss < 10)
        {
            SS = "0" + SS;
        }
        view.startChangeTimeT.text = MM + ":" + SS;
        view.startChangeTimeT.gameObject.SetActive(true);
        if (SCSA.safeAreaWidth <= 0)
        {
            noSafeArea = true;
            view.SafeArea.SetActive(false);
            view.DestroyRuneTips(view.SafeArea);
            InitMap.Instance.safeAreaLight.gameObject.SetActive(false);
            InitMap.Instance.safeArea.gameObject.SetActive(false);

            // lastSafeArea is not replaced on this path, so the will-be-poison area stays on the
            // last positive-width announcement.
            InitMap.Instance.willBePosionArea.position = new Vector2((float)lastSafeArea.safeAreaPos.x, (float)lastSafeArea.safeAreaPos.y);
            InitMap.Instance.willBePosionArea.GetComponent<SpriteRenderer>().size = new Vector2(lastSafeArea.safeAreaWidth, lastSafeArea.safeAreaWidth);
        }
        else
        {
            // Clearing startChange lets the next change message call StartChangeSafeField again
            // for this new area.
            startChange = false;
            InitMap.Instance.safeArea.position = new Vector2((float)SCSA.safeAreaPos.x, (float)SCSA.safeAreaPos.y);

            InitMap.Instance.safeArea.DOScale(SCSA.safeAreaWidth,0);
            InitMap.Instance.safeAreaLight.transform.position = new Vector2((float)SCSA.safeAreaPos.x, (float)SCSA.safeAreaPos.y);
            InitMap.Instance.safeAreaLight.size = new Vector2(SCSA.safeAreaWidth, SCSA.safeAreaWidth);
            InitMap.Instance.willBePosionArea.position = new Vector2((float)lastSafeArea.safeAreaPos.x, (float)lastSafeArea.safeAreaPos.y);
            InitMap.Instance.willBePosionArea.GetComponent<SpriteRenderer>().size = new Vector2(lastSafeArea.safeAreaWidth, lastSafeArea.safeAreaWidth);

            // These must run before lastSafeArea is overwritten. For example, a previous width of
            // 60 and a new width of 30 give lastAread 3600 and Areadifference 2700.
            Areadifference = lastSafeArea.safeAreaWidth * lastSafeArea.safeAreaWidth - SCSA.safeAreaWidth * SCSA.safeAreaWidth;
            lastAread = lastSafeArea.safeAreaWidth * lastSafeArea.safeAreaWidth;

            lastSafeArea = new TStartChangeSafeAreaModel(SCSA.safeAreaPos, SCSA.safeAreaWidth, 0);

            // The distance tips controller is created, and the light and will-be-poison objects
            // switched on, only for the first shown area, while view.SafeArea is still inactive.
            // Later announcements reuse them.
            if (!view.SafeArea.activeSelf)
            {
                eatChickenTipsController = view.UpdateSafeAreaDisTips(view.SafeArea, 4);
                InitMap.Instance.safeAreaLight.gameObject.SetActive(true);
                InitMap.Instance.willBePosionArea.gameObject.SetActive(true);
            }
            InitMap.Instance.safeArea.gameObject.SetActive(true);
            view.SafeArea.SetActive(true);
        }
    }

    /// <summary>
    /// Strip-based announcement: the ring between lastSafeArea and the new square is built from
    /// four will-be-poison strips rather than one square. With a width of zero or less, only strip
    /// 0 stays active, covering the whole previous square.
    /// </summary>
    private void onStartChangeSafeField(TStartChangeSafeAreaModel CSA)
    {
        slainController.RefreshSafeField();
        view.EatChickenPosionTips(false, 0);
        view.startChangeTime = CSA.startChangeTime;
        int mm = Mathf.RoundToInt(CSA.startChangeTime) / 60;
        int ss = Mathf.RoundToInt(CSA.startChangeTime) % 60;
        string MM = mm.ToString();
        string SS = ss.ToString();
        if (ss < 10)
        {
            SS = "0" + SS;
        }
        view.startChangeTimeT.text = MM + ":" + SS;
        view.startChangeTimeT.gameObject.SetActive(true);
        if (CSA.safeAreaWidth <= 0)
        {
            noSafeArea = true;
            view.SafeArea.SetActive(false);
            view.DestroyRuneTips(view.SafeArea);
            InitMap.Instance.willBePosionField[0].transform.position = new Vector2((float)lastSafeArea.safeAreaPos.x,(float)lastSafeArea.safeAreaPos.y);
            InitMap.Instance.willBePosionField[0].size = new Vector2(lastSafeArea.safeAreaWidth, lastSafeArea.safeAreaWidth);
            for (int i = 1; i < InitMap.Instance.willBePosionField.Length; i++)
            {
                InitMap.Instance.willBePosionField[i].gameObject.SetActive(false);
            }
        }
        else
        {
            view.SafeArea.transform.position = new Vector2((float)CSA.safeAreaPos.x,(float)CSA.safeAreaPos.y);
            startChange = false;
            // Strips 0 and 1 are the parts of the previous square above and below the new one,
            // placed at the new centre x. Strips 2 and 3 are the parts to its left and right, as
            // tall as the previous square. For a previous centre (0,0), width 100, and a new
            // centre (10,0), width 40: strip 0 is 30 high centred at y 35, strip 2 is 40 wide
            // centred at x -30, and strip 3 is 20 wide centred at x 40.
            InitMap.Instance.willBePosionField[0].transform.position = new Vector2((float)CSA.safeAreaPos.x, (float)(lastSafeArea.safeAreaPos.y+lastSafeArea.safeAreaWidth/2-((lastSafeArea.safeAreaWidth / 2 - (CSA.safeAreaPos.y - lastSafeArea.safeAreaPos.y) - CSA.safeAreaWidth / 2)/2)));
            InitMap.Instance.willBePosionField[1].transform.position = new Vector2((float)CSA.safeAreaPos.x, (float)(lastSafeArea.safeAreaPos.y - lastSafeArea.safeAreaWidth / 2 + ((lastSafeArea.safeAreaWidth / 2 + (CSA.safeAreaPos.y - lastSafeArea.safeAreaPos.y) - CSA.safeAreaWidth / 2) / 2)));
            InitMap.Instance.willBePosionField[2].transform.position = new Vector2((float)(lastSafeArea.safeAreaPos.x - lastSafeArea.safeAreaWidth / 2 + ((lastSafeArea.safeAreaWidth / 2 + (CSA.safeAreaPos.x - lastSafeArea.safeAreaPos.x) - CSA.safeAreaWidth / 2) / 2)),(float)lastSafeArea.safeAreaPos.y);
            InitMap.Instance.willBePosionField[3].transform.position = new Vector2((float)(lastSafeArea.safeAreaPos.x+ lastSafeArea.safeAreaWidth / 2-((lastSafeArea.safeAreaWidth / 2 - (CSA.safeAreaPos.x - lastSafeArea.safeAreaPos.x) - CSA.safeAreaWidth / 2) / 2)), (float)lastSafeArea.safeAreaPos.y);

            InitMap.Instance.willBePosionField[0].size = new Vector2(CSA.safeAreaWidth,(float)(lastSafeArea.safeAreaWidth/2 - (CSA.safeAreaPos.y - lastSafeArea.safeAreaPos.y) - CSA.safeAreaWidth/2));
            InitMap.Instance.willBePosionField[1].size = new Vector2(CSA.safeAreaWidth,(float)(CSA.safeAreaPos.y - lastSafeArea.safeAreaPos.y + lastSafeArea.safeAreaWidth / 2 -CSA.safeAreaWidth/2));
            InitMap.Instance.willBePosionField[2].size = new Vector2((float)(lastSafeArea.safeAreaWidth / 2 + (CSA.safeAreaPos.x - lastSafeArea.safeAreaPos.x) - CSA.safeAreaWidth / 2), lastSafeArea.safeAreaWidth);
            InitMap.Instance.willBePosionField[3].size = new Vector2((float)(lastSafeArea.safeAreaWidth / 2 - (CSA.safeAreaPos.x - lastSafeArea.safeAreaPos.x) - CSA.safeAreaWidth / 2), lastSafeArea.safeAreaWidth);

            Areadifference = lastSafeArea.safeAreaWidth * lastSafeArea.safeAreaWidth - CSA.safeAreaWidth * CSA.safeAreaWidth;
            lastAread = lastSafeArea.safeAreaWidth * lastSafeArea.safeAreaWidth;

            lastSafeArea = new TStartChangeSafeAreaModel(CSA.safeAreaPos, CSA.safeAreaWidth, 0);

            if (!view.SafeArea.activeSelf)
            {
                eatChickenTipsController = view.UpdateSafeAreaDisTips(view.SafeArea, 4);
                for (int i = 0; i < InitMap.Instance.willBePosionField.Length; i++)
                {
                    InitMap.Instance.willBePosionField[i].gameObject.SetActive(true);
                }
            }
            view.SafeArea.SetActive(true);
        }
    }

    /// <summary>
    /// Updates the safe-area tips for the local hero from its position. O and corners A (top-left),
    /// B (top-right), C (bottom-right) and D (bottom-left) describe lastSafeArea. ES, EE and ET are
    /// the top-left, top-right and bottom-left corners of currentSafeArea. The segment from O to
    /// the hero is tested against lastSafeArea's edges to find ON, where it leaves that square. The
    /// line through O and the hero gives OT on the matching edge line of currentSafeArea. Distance
    /// ratios along that line set the bar, and ON sets the distance shown.
    /// </summary>
    private void EatChickenNewUpdatePlayerPos(Transform mPos)
    {
        float k;
        float b;
        // Shown distances are world distances multiplied by times, so 4.2 units becomes 12.6 and
        // rounds to 13.
        int times = 3;
        Vector2 ON = Vector2.zero;
        Vector2 OT = Vector2.zero;
        Vector2 O = new Vector2((float)lastSafeArea.safeAreaPos.x, (float)lastSafeArea.safeAreaPos.y);
        Vector2 A = new Vector2((float)(lastSafeArea.safeAreaPos.x - lastSafeArea.safeAreaWidth / 2), (float)(lastSafeArea.safeAreaPos.y + lastSafeArea.safeAreaWidth / 2));
        Vector2 B = new Vector2((float)(lastSafeArea.safeAreaPos.x + lastSafeArea.safeAreaWidth / 2), (float)(lastSafeArea.safeAreaPos.y + lastSafeArea.safeAreaWidth / 2));
        Vector2 D = new Vector2((float)(lastSafeArea.safeAreaPos.x - lastSafeArea.safeAreaWidth / 2), (float)(lastSafeArea.safeAreaPos.y - lastSafeArea.safeAreaWidth / 2));
        Vector2 C = new Vector2((float)(lastSafeArea.safeAreaPos.x + lastSafeArea.safeAreaWidth / 2), (float)(lastSafeArea.safeAreaPos.y - lastSafeArea.safeAreaWidth / 2));
        Vector2 ES = new Vector2((float)(currentSafeArea.safeAreaPos.x - currentSafeArea.safeAreaWidth / 2), (float)(currentSafeArea.safeAreaPos.y + currentSafeArea.safeAreaWidth / 2));
        Vector2 EE = new Vector2((float)(currentSafeArea.safeAreaPos.x + currentSafeArea.safeAreaWidth / 2), (float)(currentSafeArea.safeAreaPos.y + currentSafeArea.safeAreaWidth / 2));
        Vector2 ET = new Vector2((float)(currentSafeArea.safeAreaPos.x - currentSafeArea.safeAreaWidth / 2), (float)(currentSafeArea.safeAreaPos.y - currentSafeArea.safeAreaWidth / 2));
        Vector2 EI = new Vector2((float)(currentSafeArea.safeAreaPos.x + currentSafeArea.safeAreaWidth / 2), (float)(currentSafeArea.safeAreaPos.y - currentSafeArea.safeAreaWidth / 2));


        // k and b describe the line y = kx + b through O and the hero. A horizontal offset within
        // 0.00001 becomes 0.001 so the slope stays finite. A near-zero slope becomes 0.001 after b
        // has been taken, so the divisions by k for the top and bottom edges stay finite.
        float x = (float)(mPos.position.x - lastSafeArea.safeAreaPos.x);
        if (Mathf.Abs(x) <= 0.00001)
        {
            x = 0.001f;
        }
        k = (float)((mPos.position.y - lastSafeArea.safeAreaPos.y) / x);
        b = mPos.position.y - k * mPos.position.x;
        if (Mathf.Abs(k) <= 0.00001)
        {
            k = 0.001f;
        }
        // Outside currentSafeArea, the edge that was crossed decides which edge line of
        // currentSafeArea OT lies on. For top and bottom edges, x = (y - b) / k is solved at ES.y
        // or ET.y. For left and right edges, y = kx + b is evaluated at ES.x or EE.x.
        if (mPos.transform.position.x < ES.x || mPos.transform.position.x > EE.x ||
            mPos.transform.position.y > ES.y || mPos.transform.position.y < ET.y)
        {
            if (Intersection(O, mPos.transform.position, A, B, ref ON) != 0)
            {
                OT = new Vector2((ES.y - b) / k, ES.y);
            }
            else if (Intersection(O, mPos.transform.position, D, C, ref ON) != 0)
            {
                OT = new Vector2((ET.y - b) / k, ET.y);
            }
            else if (Intersection(O, mPos.transform.position, A, D, ref ON) != 0)
            {
                OT = new Vector2(ES.x, k * ES.x + b);
            }
            else if (Intersection(O, mPos.transform.position, B, C, ref ON) != 0)
            {
                OT = new Vector2(EE.x, k * EE.x + b);
            }
            // While the area is changing, the bar shows 1 - |OT, hero| / |OT, ON|: a hero 3 units
            // from OT on a 12-unit track gives 0.75. Before the change starts, the bar is 0 and
            // the tips show the distance to ON instead.
            if (startChange)
            {
                float togoTo = Vector2.Distance(OT, mPos.position);
                float trackWidth = Vector2.Distance(OT, ON);
                float widthPer = 1f - (togoTo / trackWidth);
                view.EatChickenPlayerPosTips(false, widthPer, false,true);
            }
            else
            {
                view.EatChickenPlayerPosTips(false,0, false, true);
                if (eatChickenTipsController != null)
                {
                    eatChickenTipsController.UpdateSafeAreaDis(Mathf.RoundToInt(Vector2.Distance(mPos.position, ON) * times));
                }
            }
        }
        else
        {
            // Inside currentSafeArea the tips need the controller, so nothing updates before the
            // first positive-width area has been shown.
            if (eatChickenTipsController == null)
            {
                return;
            }
            // Between the two squares, the bar is |OT, hero| / |OT, ON|, the distance to ON is
            // shown, and the tracker's safe-field tips start.
            if (Intersection(O, mPos.transform.position, A, B, ref ON) != 0)
            {
                OT = new Vector2((ES.y - b) / k, ES.y);
                float axisSideA = Vector2.Distance(OT, mPos.position);
                float axisSideC = Vector2.Distance(OT, ON);
                float tra = axisSideA / axisSideC;
                view.EatChickenPlayerPosTips(false, tra,false, false);
                eatChickenTipsController.UpdateSafeAreaDis(Mathf.RoundToInt(Vector2.Distance(mPos.position, ON) * times));
                view.mTrackTopPlayer.StartSafeFieldTips();
            }
            else if (Intersection(O, mPos.transform.position, D, C, ref ON) != 0)
            {
                OT = new Vector2((ET.y - b) / k, ET.y);
                float axisSideA = Vector2.Distance(OT, mPos.position);
                float axisSideC = Vector2.Distance(OT, ON);
                float tra = axisSideA / axisSideC;
                view.EatChickenPlayerPosTips(false, tra, false, false);
                eatChickenTipsController.UpdateSafeAreaDis(Mathf.RoundToInt(Vector2.Distance(mPos.position, ON) * times));
                view.mTrackTopPlayer.StartSafeFieldTips();
            }
            else if (Intersection(O, mPos.transform.position, A, D, ref ON) != 0)
            {
                OT = new Vector2(ES.x, k * ES.x + b);
                float axisSideA = Vector2.Distance(OT, mPos.position);
                float axisSideC = Vector2.Distance(OT, ON);
                float tra = axisSideA / axisSideC;
                view.EatChickenPlayerPosTips(false, tra, false, false);
                eatChickenTipsController.UpdateSafeAreaDis(Mathf.RoundToInt(Vector2.Distance(mPos.position, ON) * times));
                view.mTrackTopPlayer.StartSafeFieldTips();
            }
            else if (Intersection(O, mPos.transform.position, B, C, ref ON) != 0)
            {
                OT = new Vector2(EE.x, k * EE.x + b);
                float axisSideA = Vector2.Distance(OT, mPos.position);
                float axisSideC = Vector2.Distance(OT, ON);
                float tra = axisSideA / axisSideC;
                view.EatChickenPlayerPosTips(false, tra, false, false);
                eatChickenTipsController.UpdateSafeAreaDis(Mathf.RoundToInt(Vector2.Distance(mPos.position, ON) * times));
                view.mTrackTopPlayer.StartSafeFieldTips();
            }
            else
            {
                // Inside lastSafeArea no edge is crossed. The bar is 1 minus the distance to the
                // centre over half the width, capped so it never drops below 0; 10 units from the
                // centre of a width-40 square gives 1 - 10/20 = 0.5. The tips are hidden.
                float togoTo = Vector2.Distance(mPos.transform.position, new Vector2((float)lastSafeArea.safeAreaPos.x, (float)lastSafeArea.safeAreaPos.y));
                float trackWidth = lastSafeArea.safeAreaWidth/2;
                float widthPer = togoTo / trackWidth;
                if(widthPer > 1)
                {
                    widthPer = 1;
                }
                float curLockTrack = 1 - widthPer;
                view.EatChickenPlayerPosTips(false, curLockTrack, true, false);
                view.mTrackTopPlayer.StopSafeFieldTips();
                if (eatChickenTipsController != null)
                {
                    eatChickenTipsController.HideTips();
                }
            }
        }
    }

    /// <summary>
    /// Shows a kill message, looking names up in idControlDict and leaving them empty for unknown
    /// ids. A zero mHeroID shows only in game mode 2, with the eID name and hero id first and an
    /// empty name with zero hero id second. Otherwise, mode 1 shows just the eID name, and mode 2
    /// shows both names and hero ids in mID, eID order.
    /// </summary>
    void onKillMessage(TKillMessageModel KMM)
    {
        string mName = string.Empty;
        string eName = string.Empty;
        if (KMM.mHeroID == 0) //击杀野怪
        {
            if (GameData.gameMode == 2)
            {
                if (idControlDict.ContainsKey(KMM.eID))
                {
                    eName = idControlDict[KMM.eID].Model.playerName;
                }

                view.mKillMessageController.KillMessage(eName, mName, KMM.eHeroID, KMM.mHeroID);
            }
        }
        else if (GameData.gameMode == 1)
        {
            if (idControlDict.ContainsKey(KMM.eID))
            {
                eName = idControlDict[KMM.eID].Model.playerName;
            }
            view.mKillMessageController.MKillMessage(eName);
        }
        else if (GameData.gameMode == 2) //吃鸡显示
        {
            if (idControlDict.ContainsKey(KMM.mID))
            {
                mName = idControlDict[KMM.mID].Model.playerName;
            }
            if (idControlDict.ContainsKey(KMM.eID))
            {
                eName = idControlDict[KMM.eID].Model.playerName;
            }

            view.mKillMessageController.KillMessage(mName, eName, KMM.mHeroID, KMM.eHeroID);
        }
    }
    /// <summary>
    /// Applies a full attribute set. Fractional attributes arrive scaled by 10000 and are divided
    /// back, so hookDis 125000 becomes 12.5. MaxHP is used as sent. Body size is tweened on
    /// grassHide over one second.
    /// </summary>
    void onHeroAttribute(TAttributeModel attrs)
    {
        if (idControlDict.ContainsKey(attrs.Id))
        {
            Debug.Log("onHeroAttribute");

            BaseControl con = idControlDict[attrs.Id];
            Soldier sCon = (Soldier)con;
            THeroModel hero = idControlDict[attrs.Id].Model;
            hero.hookDis = attrs.hookDis / 10000d;
            hero.hookScale = attrs.hookScale / 10000d;
            hero.MaxHp = attrs.MaxHP;
            hero.mSightSize = attrs.mSightSize / 10000d;
            hero.MoveSpeed = ((float)attrs.moveSpeed / 10000);
            hero.CD2 = attrs.CD2 / 10000d;
            hero.CD3 = attrs.CD3 / 10000d;
            sCon.grassHide.transform.DOScale((float)(attrs.mBodySize / 10000f), 1);
        }
    }

    /// <summary>
    /// Marks a hero as moving. The player id must already be in idControlDict.
    /// </summary>
    void onStartWalk(TStartWalkModel PID)
    {
        BaseControl con = idControlDict[PID.mPlayerID];
        con.Model.isMoveing = true;
    }

    /// <summary>
    /// Stops a hero and zeroes its direction, so the dead reckoning in onWalk adds nothing for it.
    /// </summary>
    void onStopWalk(TPlayerIDModel PID)
    {
        BaseControl con = idControlDict[PID.mID];
        con.Model.isMoveing = false;
        con.Model.MoveDirection = new PointModel(0, 0);
    }

    void onResurge(HeroModel hero)
    {

    }
    void onResurge(BuildModel build)
    {

    }

    void onUpdateModel(HeroModel heroModel)
    {

    }

    /// <summary>
    /// Returns the unsigned angle in degrees, 0 to 180, between two vectors. Callers choose the
    /// rotation sign from the x component.
    /// </summary>
    float Angle(Vector2 vec1, Vector2 vec2)
    {
        float angle = Vector2.Angle(vec1, vec2);
        return angle;
    }

    /// <summary>
    /// Plays a skill for the player in HSM, whose control must exist. targetID picks the case. -1
    /// launches a hook and its chain. -3 teleports with an effect. -1004 and -4 toggle effects or
    /// the aim line. Other values do nothing.
    /// </summary>
    void onSkill(THookSkillModel HSM)
    {
        int skillId = HSM.skillID;
        ulong playerId = HSM.mPlayerID;
        int targetId = HSM.targetID;
        float x = HSM.x;
        float y = HSM.y;
        float z = HSM.z;
        float scale = HSM.scale;
        int hookIndex = HSM.hookIndex;
        BaseControl con = idControlDict[playerId];
        if (targetId == -1)
        {
            Vector3 pos = new Vector3(x, y, z);
            HookControl hc = null;
            if (GameData.mPlayerID == playerId)
            {
                AudioManager.Instance.SoundPlay("eff_hookOut");
            }
            // The hook is taken from BatterObjectPool and registered under hookIndex, and the
            // chain below is registered under the same index. onHookBack hands both back to the
            // pool. Until then the index cannot be added again.
            GameObject hook = Singleton<BatterObjectPool>.Instance.GetHook();
            HookControl hookControl = hook.GetComponent<HookControl>();
            idHookControlDict.Add(hookIndex, hookControl);
            hookControl.Init(pos, con, scale, hookIndex);
            hc = hookControl;

            // The animation's in-hand hook is hidden while the launched hook is out, and
            // onHookBack shows it again.
            con.animControl.Hook(con.Model.isDash);
            if (con.animControl.mHook != null)
            {
                con.animControl.mHook.SetActive(false);
            }
            GameObject llt = Singleton<BatterObjectPool>.Instance.GetLianTiao();
            idLianTiaoControlDict.Add(hookIndex, llt.GetComponent<LianTiaoControl>());
            llt.GetComponent<LianTiaoControl>().Init(hc.gameObject, 0, con);
        }
        else if (targetId == -3)   //道士一技能
        {
            // The effect is spawned at the old position and destroyed after one second. Then both
            // the transform and targetPos are set to (x, y).
            GameObject go = Resources.Load("animation/HeroEffect/Nijia/Dazhao_Nijia") as GameObject;
            GameObject so = GameObject.Instantiate(go);
            so.transform.position = con.transform.position;
            GameObject.Destroy(so, 1f);

            con.targetPos = new Vector2(x, y);
            con.transform.position = new Vector2(x, y);
            Soldier sCon = (Soldier)con;
            sCon.roleSkillEffects[3].SetActive(true);
            // Effect 3 is switched off in the callback of this one-second DOScaleX tween on the
            // receiver's own transform, so the tween works as a timer.
            transform.DOScaleX(1, 1).OnComplete(() =>
            {
                sCon.roleSkillEffects[3].SetActive(false);
            });
        }
        else if (targetId == -1004)      //妲己 二技能特效
        {
            Soldier sCon = (Soldier)con;
            sCon.roleSkillEffects[2].SetActive(true);
            transform.DOScaleX(1, 3).OnComplete(() =>
                {
                    sCon.roleSkillEffects[2].SetActive(false);
                });
        }
        else if (targetId == -4)   //刺客技能
        {
            Soldier sCon = (Soldier)con;

            // Skill 5002 ends aiming by hiding the line renderer and direction object. Any other
            // skill shows them. Vector2.Angle has no sign, so x > 0 rotates by the negative angle:
            // (1, 0) gives -90 degrees about z. The line runs locally from x = 3 - 1.2 * scale to
            // x = 3, so scale 5 gives -3 to 3.
            if (skillId == 5002)
            {
                Debug.Log("停止狙击");
                LineRenderer bfa = sCon.hookRange.gameObject.GetComponent<LineRenderer>();
                bfa.enabled = false;
                sCon.hookDirection.SetActive(false);
            }
            else
            {
                if (x > 0)
                {
                    sCon.hookDirection.transform.DORotate(new Vector3(0, 0, -Angle(new Vector2(x, y), new Vector2(0, 1))), 0.05f);
                }
                else
                {
                    sCon.hookDirection.transform.DORotate(new Vector3(0, 0, Angle(new Vector2(x, y), new Vector2(0, 1))), 0.05f);
                }

                LineRenderer ds = sCon.hookRange.gameObject.GetComponent<LineRenderer>();
                ds.SetPosition(0, new Vector3(((scale * 1.2f - 3) * -1), 0, 0));
                ds.SetPosition(1, new Vector3(3, 0, 0));
                ds.enabled = true;
                sCon.hookRange.enabled = false;
                sCon.hookDirection.SetActive(true);
            }
        }
        else
        {
        }
    }

    void onSkillUp(int playerId, SkillModel skillModel)
    {
    }

    void onBuy(HeroModel hero)
    {
    }

    void onDamage(DamageModel[] damages)
    {
    }

    /// <summary>
    /// Plays an attack from one known control toward another's transform. Both ids must be in
    /// idControlDict.
    /// </summary>
    void onAttack(ulong fromId, ulong toId)
    {
        BaseControl con = idControlDict[fromId];
        BaseControl targetCon = idControlDict[toId];
        con.AttackResponse(new Transform[] { targetCon.transform });
    }

    /// <summary>
    /// Applies all stat points in a single call to the control, then redraws its health bar.
    /// </summary>
    void onAddPoint(TAddPointModel pm)
    {
        BaseControl con = idControlDict[pm.Id];
        Soldier sCon = (Soldier)con;
        con.UpdateAddPointHeroModel(pm.hookDis, pm.MaxHp, pm.hookScale, pm.CD2, pm.mSightSize);
        sCon.InitBlood(true);
    }

    /// <summary>
    /// This handler and the onAdd handlers below store one stat as received. The hero must already
    /// be in idControlDict, and where the handler casts, it must be a Soldier.
    /// </summary>
    void onAddMoveSpeed(TAddMoveSpeedModel msm)
    {
        BaseControl con = idControlDict[msm.Id];
        con.Model.MoveSpeed = msm.moveSpeed;
    }

    void onAddBodySize(TAddBodySizeModel pm)
    {
        BaseControl con = idControlDict[pm.Id];
        Soldier sCon = (Soldier)con;
        sCon.grassHide.transform.DOScale(pm.mBodySize, 1);
    }

    void onAddSightSize(TAddSightSizeModel pm)
    {
        BaseControl con = idControlDict[pm.Id];
        Soldier sCon = (Soldier)con;
        con.Model.mSightSize = pm.mSightSize;
    }

    void onAddHookScale(TAddHookScaleModel pm)
    {
        BaseControl con = idControlDict[pm.Id];
        Soldier sCon = (Soldier)con;
        con.Model.hookScale = pm.hookScale;
    }

    void onAddHookDis(TAddHookDisModel pm)
    {
        BaseControl con = idControlDict[pm.Id];
        Soldier sCon = (Soldier)con;
        con.Model.hookDis = pm.hookDis;
    }

    /// <summary>
    /// Max and current HP change together, so the health bar is rebuilt afterwards.
    /// </summary>
    void onAddMaxHP(TAddMaxHPModel pm)
    {
        BaseControl con = idControlDict[pm.Id];
        Soldier sCon = (Soldier)con;
        con.Model.MaxHp = pm.MaxHp;
        con.Model.CurrHp = pm.CurrHp;
        sCon.InitBlood(true);
    }

    void onAddCD2(TAddCD2Model pm)
    {
        BaseControl con = idControlDict[pm.Id];
        Soldier sCon = (Soldier)con;
        con.Model.CD2 = pm.CD2;
    }

    /// <summary>
    /// Resets a hero's streak and hides the streak display.
    /// </summary>
    void onContinuousKill(TPlayerIDModel PID)
    {
        BaseControl con = idControlDict[PID.mID];
        con.Model.ContinuousKillNum = 0;
        view.HideContinuousKillStatue();
    }

    /// <summary>
    /// Updates kill figures. In game mode 2 the local player's kill text is refreshed. In mode 1
    /// the kill state is redrawn, and for the local player the streak display is updated.
    /// </summary>
    void onKill(TKillModel km)
    {
        BaseControl con = idControlDict[km.Id];
        Soldier sCon = (Soldier)con;
        con.UpdateKillHeroModel(km.Kill, km.killWithoutDie, km.score, km.ContinuousKillNum);
        if (GameData.mPlayerID == km.Id && GameData.gameMode == 2)
        {
            view.killPeopleText.text = km.Kill.ToString();
        }
        if (GameData.gameMode == 1)
        {
            sCon.UpdateKillState();
            if (GameData.mPlayerID == km.Id)
            {
                view.UpdateContinuousKillStatue(km.ContinuousKillNum);
            }
        }
    }

    /// <summary>
    /// Applies a life-state update to a known hero. The old isDead is read before the model is
    /// overwritten, so the transition can be detected. Stats, level visuals, health bar and body
    /// size are refreshed every time, and both skill-status flags are cleared. If the dead flag did
    /// not change, the method stops there.
    /// </summary>
    void onLivingStatue(TLivingStatueModel ls)
    {

        if (idControlDict.ContainsKey(ls.Id))
        {
            BaseControl con = idControlDict[ls.Id];
            Soldier sCon = (Soldier)con;
            bool isDead = con.Model.isDead;

            con.UpdateLivingStatueHeroModel(ls.isDead, ls.killWithoutDie, ls.hookDis, ls.MaxHp, ls.hookScale, ls.CD2,
                ls.mSightSize, ls.Level, ls.Exp, ls.MoveSpeed);
            sCon.HeroOnLVChange();
            sCon.InitBlood(true);
            sCon.UpdateKillState();
            sCon.grassHide.transform.DOScale(ls.mBodySize, 0);
            sCon.mRoleSkillStatue = false;
            sCon.mDashSkillStatue = false;

            if (isDead == ls.isDead)
                return;
            else if (isDead)
            {
                // Revived: for the local hero, the three touch handlers are re-enabled, and in
                // game mode 1 the resurrection panel is hidden.
                if (con == GameData.MyControl)
                {
                    hookTouchHandler.enabled = true;
                    moveTouchHandler.enabled = true;
                    moveTouchHandlerB.enabled = true;
                    if (GameData.gameMode == 1)
                    {
                        view.ResurrectionPanel.gameObject.gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                // Died: the reflect points of the first hook in idHookControlDict owned by this
                // soldier are destroyed and its count reset. The death animation starts, and the
                // object is hidden when a two-second DOScaleX tween on it completes.
                foreach (KeyValuePair<int, HookControl> pai in idHookControlDict)
                {
                    Soldier sCon1 = (Soldier)pai.Value.mCon;
                    if (sCon1 == sCon)
                    {
                        for (int i = 0; i < pai.Value.reflectPoint.Count; i++)
                        {
                            GameObject.Destroy(pai.Value.reflectPoint[i]);
                        }
                        pai.Value.reflectPoint.Clear();
                        pai.Value.reflectCount = 0;
                        break;
                    }
                }
                con.animControl.Death();
                con.transform.DOScaleX(1, 2).OnComplete(() =>
                {
                    con.gameObject.SetActive(false);
                });
                // For the local hero, the touch handlers are released before being disabled,
                // sounds play and the level-up list is reset. In mode 1 the resurrection panel
                // opens with a four-second timer.
                if (con == GameData.MyControl)
                {
                    sCon.mRoleSkillStatue = false;
                    sCon.mDashSkillStatue = false;
                    AudioManager.Instance.HideL2();
                    AudioManager.Instance.SoundPlay("eff_death");
                    hookTouchHandler.Release();
                    moveTouchHandler.Release();
                    moveTouchHandlerB.Release();
                    hookTouchHandler.enabled = false;
                    moveTouchHandler.enabled = false;
                    moveTouchHandlerB.enabled = false;
                    sCon.InitLevelUpList();
                    if (GameData.gameMode == 1)
                    {
                        view.ResurrectionPanel.rTime = 4f;
                        view.ResurrectionPanel.gameObject.SetActive(true);
                    }
                }
            }

        }
        else
        {
            Debug.Log("英雄不存在");
        }
    }

    /// <summary>
    /// Copies the three current cooldowns into a known hero and ignores unknown ids.
    /// </summary>
    void onCD(TCDModel cd)
    {
        if (idControlDict.ContainsKey(cd.Id))
        {
            BaseControl con = idControlDict[cd.Id];
            con.UpdateCDModel(cd.currentHookCD, cd.currentDashCD, cd.currentRoleSkillCD);
        }
    }

    /// <summary>
    /// Sets the dash state of a known hero and turns its move-direction marker instantly (duration
    /// 0). A null last direction is treated as (1, 0), which gives a rotation of -90 degrees.
    /// </summary>
    void onDash(TDashModel dm)
    {
        if (idControlDict.ContainsKey(dm.Id))
        {
        }
        else
        {
            return;
        }
        BaseControl con = idControlDict[dm.Id];
        Soldier soldier = (Soldier)con;
        con.Model.isDash = dm.isDash;
        soldier.OnDashStatueChange();

        if (dm.LastMoveDirection==null)
        {
            dm.LastMoveDirection = new PointModel(1, 0);
        }
        if (dm.LastMoveDirection.x > 0)
        {
            soldier.moveDirection.transform.DORotate(new Vector3(0, 0, -Angle(new Vector2((float)dm.LastMoveDirection.x, (float)dm.LastMoveDirection.y), new Vector2(0, 1))), 0);
        }
        else
        {
            soldier.moveDirection.transform.DORotate(new Vector3(0, 0, Angle(new Vector2((float)dm.LastMoveDirection.x, (float)dm.LastMoveDirection.y), new Vector2(0, 1))), 0);
        }
    }

    /// <summary>
    /// Updates one hero's sight tag, then has the view recompute visible enemies across all heroes.
    /// </summary>
    void onSightTag(TSightTagChangeModel SCM)
    {
        if (idControlDict.ContainsKey(SCM.mPlayerID))
        {
            BaseControl con = idControlDict[SCM.mPlayerID];
            con.Model.mSightTag = SCM.mSightTag;
            view.UpdateSightEnemy(idControlDict);
        }

    }

    void onExp(TExpModel em)
    {
        BaseControl con = idControlDict[em.Id];
        con.Model.Exp = em.Exp;
    }

    /// <summary>
    /// Sets the special hook-skill flag and toggles the matching effect by hero id. For 1001
    /// (effect 1) and 1002 (effect 0), the effect follows the flag. For 1003, effect 5 shows for
    /// two seconds when the flag is set and is not hidden on false. Other hero ids change only the
    /// flag.
    /// </summary>
    void onRoleSkill(TRoleSkillModel rsm)
    {
        BaseControl con = idControlDict[rsm.Id];
        con.Model.isUsingRoleSpecialHookSkill = rsm.isUsingRoleSpecialHookSkill;
        Soldier sCon = (Soldier)con;
        switch (con.mHeroID)
        {
            case 1001:
                if (con.Model.isUsingRoleSpecialHookSkill)
                {
                    sCon.roleSkillEffects[1].SetActive(true);
                }
                else
                {
                    sCon.roleSkillEffects[1].SetActive(false);
                }
                break;
            case 1002:
                if (con.Model.isUsingRoleSpecialHookSkill)
                {
                    sCon.roleSkillEffects[0].SetActive(true);
                }
                else
                {
                    sCon.roleSkillEffects[0].SetActive(false);
                }
                break;
            case 1003:
                if (con.Model.isUsingRoleSpecialHookSkill)
                {
                    sCon.roleSkillEffects[5].SetActive(true);
                    base.transform.DOScaleX(1, 2).OnComplete(() =>
                    {
                        sCon.roleSkillEffects[5].SetActive(false);
                    });
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Applies one batch of walk data. An entry may omit HP, rune time, score and position. Missing
    /// HP and score keep the model's values, while a missing rune time counts as 0. A server
    /// position sets targetPos directly, and entries without one are dead-reckoned. The local hero
    /// also drives the view, plus the safe-area tips and change countdown in game mode 2. Scores
    /// trigger a ranking refresh after the loop.
    /// </summary>
    void onWalk(HeroModelTable hMT)
    {
        if (hMT == null)
            return;
        if (hMT.walkModelTable == null)
        {
            return;
        }
        TWalkModel[] hModel = hMT.walkModelTable.ToArray();
        // The sight map and the batch counter update once per batch, before any hero is processed.
        InitMap.Instance.UpdateMapInMySight();
        bool havescore = false;
        showTipsTime++;
        for (int heroIndex = 0; heroIndex < hModel.Length; heroIndex++)
        {
            if (!idControlDict.ContainsKey(hModel[heroIndex].Id))
            {
                continue;
            }
            BaseControl con = idControlDict[hModel[heroIndex].Id];
            Soldier sCon = (Soldier)con;

            int CurrHp = con.Model.CurrHp;
            double pICurrHp = con.Model.pickRuneTime;
            int htScore = con.Model.score;

            if (hModel[heroIndex].CurrHp != null)
            {
                CurrHp = hModel[heroIndex].CurrHp.CurrHp;
            }
            if (hModel[heroIndex].pickRuneTime != null)
            {
                pICurrHp = hModel[heroIndex].pickRuneTime.pickRuneTime;
            }
            else
            {
                pICurrHp = 0;
            }
            if (hModel[heroIndex].score != null)
            {
                htScore = hModel[heroIndex].score.score;
                havescore = true;
            }
            con.UpdateWalkHeroModel(CurrHp, pICurrHp, htScore);
            THeroModel oldModel = con.Model;
            if (hModel[heroIndex].posModel != null)
            {
                con.Model.MoveDirection = hModel[heroIndex].posModel.Direction;
                con.Model.Position = hModel[heroIndex].posModel.Position;
                con.Model.isMoveing = hModel[heroIndex].posModel.isMoveing;
                // A hidden hero that is alive has just appeared or reappeared. It is snapped to
                // the server position rather than moved there, its bar is rebuilt and the idle
                // animation set. The first time the local hero appears, the loading canvas is
                // hidden and the opening gift shown, once.
                if (con.gameObject.activeSelf)
                {
                }
                else if (!oldModel.isDead)
                {
                    con.transform.position = new Vector2((float)hModel[heroIndex].posModel.Position.x, (float)hModel[heroIndex].posModel.Position.y);
                    con.targetPos = new Vector2((float)hModel[heroIndex].posModel.Position.x, (float)hModel[heroIndex].posModel.Position.y);
                    sCon.InitBlood(true);
                    con.gameObject.SetActive(true);
                    con.animControl.Free();
                    if (!view.ShowGiftAtBeginingC.alreadyShow && GameData.mPlayerID == sCon.mID)
                    {
                        view.ShowGiftAtBeginingC.alreadyShow = true;
                        Debug.Log("第一次初始化");
                        view.LoadingCanvas.SetActive(false);
                        view.ShowGiftAtBeginingC.Init(con.Model.heroID);
                    }

                }
                con.targetPos = new Vector2((float)hModel[heroIndex].posModel.Position.x, (float)hModel[heroIndex].posModel.Position.y);
            }
            else
            {
                // Without a position, the target keeps moving along the last direction by speed
                // times direction times logicFrame / 60. For example, speed 6, direction (1, 0)
                // and logicFrame 3 add 0.3 to x. Hero 1005 is left in place while it holds its
                // special skill and the local hook handler is aiming.
                if (!oldModel.isDead && oldModel.isMoveing)
                {
                    if (!(sCon.mHeroID == 1005 && sCon.Model.isUsingRoleSpecialHookSkill && hookTouchHandler.isAimming))
                    {
                        con.targetPos = new Vector2((float)(con.targetPos.x + con.Model.MoveSpeed * con.Model.MoveDirection.x * hMT.logicFrame / 60), (float)(con.targetPos.y + con.Model.MoveSpeed * con.Model.MoveDirection.y * hMT.logicFrame / 60));
                    }
                }
            }
            if (oldModel.isMoveing)
            {
                con.animControl.Walk();
            }
            else
            {
                con.animControl.Free();
            }
            con.OnHpChange();
            // The rune timer image fills to the remaining time divided by 3, so 1.5 gives half. It
            // is hidden when the entry has no rune time or the time is not above 0.
            if (pICurrHp > 0)
            {
                if (hModel[heroIndex].pickRuneTime != null)
                {
                    sCon.runeTimePic.fillAmount = (float)pICurrHp / 3;
                    sCon.runeTimePic.gameObject.SetActive(true);
                }
                else
                {
                    sCon.runeTimePic.gameObject.SetActive(false);
                }
            }
            else
            {
                sCon.runeTimePic.gameObject.SetActive(false);
            }

            if (GameData.MyControl == con)
            {
                sCon.UpdateHookParameter();
                view.UpdateView(oldModel, sCon);
                // In game mode 2 the change countdown loses one server frame time per batch, such
                // as 0.05 s, and is hidden once it reaches zero.
                if (GameData.gameMode == 2)
                {
                    EatChickenNewUpdatePlayerPos(sCon.transform);
                    view.startChangeTime -= view.sFrameTime;
                    if (view.startChangeTime <= 0)
                    {
                        view.startChangeTimeT.gameObject.SetActive(false);
                    }
                    else
                    {
                        int mm = Mathf.RoundToInt(view.startChangeTime) / 60;
                        int ss = Mathf.RoundToInt(view.startChangeTime) % 60;
                        string MM = mm.ToString();
                        string SS = ss.ToString();
                        if (ss < 10)
                        {
                            SS = "0" + SS;
                        }
                        view.startChangeTimeT.text = MM + ":" + SS;
                    }
                }                
            }
        }
        view.mTrackTopPlayer.NewTipsUpdate();
        // On a batch that carries a score, all models are collected in dictionary order. Mode 1
        // shows the ranking. Player tips refresh once 300 batches have passed or leftTime is 270
        // or less.
        if (havescore)
        {
            THeroModel[] tankings = new THeroModel[idControlDict.Count];
            int ua = 0;
            foreach (KeyValuePair<ulong, BaseControl>  kvp in idControlDict)
            {
                tankings[ua] = kvp.Value.Model;
                ua++;
            }
            if (GameData.gameMode == 1)
            {
                view.RankP.SetActive(true);
                view.UpdateRank(tankings);
            }
            if (showTipsTime >= 300 || view.leftTime <= 270)
            {
                view.UpdatePlayerTips(tankings,idControlDict); 
            }
        }
    }

    /// <summary>
    /// Syncs every hook in the batch with the server; hooks missing from idHookControlDict are only
    /// logged. An inactive hook is placed at the server position and started. An active one has its
    /// reflect points brought to the server's count. Either way its target position is updated.
    /// </summary>
    void onHookMove(PlayerAndHookDtoTable PHT)
    {
        PlayerHooksDto[] hModel = PHT.playerHooksDtoTable.ToArray();
        for (int heroIndex = 0; heroIndex < hModel.Length; heroIndex++)
        {
            HookDto[] hooks = hModel[heroIndex].mHooks.Values.ToArray();
            for (int hookIndex = 0; hookIndex < hooks.Length; hookIndex++)
            {
                if (idHookControlDict.ContainsKey(hooks[hookIndex].ID))
                {
                    HookControl hookCon = idHookControlDict[hooks[hookIndex].ID];
                    hookCon.mID = hooks[hookIndex].ID;
                    if (hookCon.gameObject.activeSelf)
                    {
                        // Missing reflect points are appended in order: with 1 local point and 3
                        // on the server, points for server indices 1 and 2 are created. Each is a
                        // prefab instance, destroyed after six seconds, with a chain child.
                        // Surplus points are removed from the end.
                        if (hookCon.reflectCount != hooks[hookIndex].reflectPoint.Count)
                        {
                            if (hooks[hookIndex].reflectPoint.Count > hookCon.reflectCount)
                            {
                                for (int i = 0; i < hooks[hookIndex].reflectPoint.Count - hookCon.reflectCount; i++)
                                {
                                    GameObject pr = Resources.Load("Prefabs/Game/ReflectPoint") as GameObject;
                                    GameObject p = GameObject.Instantiate(pr);
                                    Destroy(p, 6f);
                                    p.transform.position = new Vector2((float)hooks[hookIndex].reflectPoint[hookCon.reflectCount + i].x, (float)hooks[hookIndex].reflectPoint[hookCon.reflectCount + i].y);
                                    hookCon.reflectPoint.Add(p);
                                    p.SetActive(true);

                                    GameObject llr = Resources.Load("Prefabs/Game/LianTiao") as GameObject;
                                    GameObject llt = GameObject.Instantiate(llr);
                                    llt.GetComponent<LianTiaoControl>().InitPrefabs();
                                    llt.transform.parent = p.transform;
                                    llt.GetComponent<LianTiaoControl>().Init(hookCon.gameObject, hookCon.reflectCount + 1);
                                }
                            }
                            else
                            {
                                for (int i = hookCon.reflectCount - 1; i >= hooks[hookIndex].reflectPoint.Count; i--)
                                {
                                    Destroy(hookCon.reflectPoint[i]);
                                    hookCon.reflectPoint.RemoveAt(i);
                                }
                            }
                            hookCon.reflectCount = hooks[hookIndex].reflectPoint.Count;
                        }
                    }
                    else
                    {
                        hookCon.transform.position = new Vector2((float)hooks[hookIndex].Position.x, (float)hooks[hookIndex].Position.y);
                        hookCon.gameObject.SetActive(true);
                        hookCon.startS = true;
                    }
                    hookCon.targetPos = new Vector2((float)hooks[hookIndex].Position.x, (float)hooks[hookIndex].Position.y);
                }
                else
                {
                    UnityEngine.MonoBehaviour.print("error：没找到对应的钩子~");
                }
            }
        }
    }

    /// <summary>
    /// Removes a returning hook and its chain by hook index, handing both back to the pool; missing
    /// entries are only logged. For a known owner, the in-hand hook shows again, the bingo marker
    /// is hidden and hookTouchHandler is re-enabled. For the local owner, view.isUpdateHookCD is
    /// also set.
    /// </summary>
    void onHookBack(THookBackModel HB)
    {
        ulong hId = HB.mPlayerID;
        int ind = HB.hookID;
        if (idHookControlDict.ContainsKey(ind))
        {
            idHookControlDict[ind].blood.SetActive(false);
            idHookControlDict[ind].Release();
            Singleton<BatterObjectPool>.Instance.HideHook(idHookControlDict[ind].gameObject);
            idHookControlDict.Remove(ind);
        }
        else
        {
            UnityEngine.MonoBehaviour.print("error：未找到需要移除的钩子");
        }

        if (idLianTiaoControlDict.ContainsKey(ind))
        {
            idLianTiaoControlDict[ind].Release();
            Singleton<BatterObjectPool>.Instance.HideLianTiao(idLianTiaoControlDict[ind].gameObject);
            idLianTiaoControlDict.Remove(ind);
        }
        else
        {
            UnityEngine.MonoBehaviour.print("error：未找到需要移除的链条");
        }

        if (idControlDict.ContainsKey(hId))
        {
            if (idControlDict[hId].animControl.mHook != null)
            {
                idControlDict[hId].animControl.mHook.SetActive(true);
            }
            Soldier sCon = (Soldier)idControlDict[hId];
            sCon.bingo.SetActive(false);
            hookTouchHandler.enabled = true;
            if (GameData.MyControl == idControlDict[hId])
            {
                view.isUpdateHookCD = true;
            }
        }
    }

    /// <summary>
    /// Starts or ends a hooked state between two players. hookID is used as the key of the hooking
    /// player in idControlDict, and beHookedPlayerID as the key of the hooked one. Nothing happens
    /// unless both exist. On start, with the hook known, the hooked player's HP is remembered and
    /// skill flags are set on both. On exit, the HP lost since then becomes damageCount: 100 then
    /// 70 gives 30.
    /// </summary>
    void onBeHooked(TBeHookModel BHM)
    {
        if (idControlDict.ContainsKey(BHM.hookID) && idControlDict.ContainsKey(BHM.beHookedPlayerID))
        {
            Soldier hCon = (Soldier)idControlDict[BHM.hookID];
            Soldier eCon = (Soldier)idControlDict[BHM.beHookedPlayerID];
            if (!BHM.isExit)
            {
                if (idHookControlDict.ContainsKey(BHM.hookIndex) && idHookControlDict[BHM.hookIndex] != null)
                {
                    idHookControlDict[BHM.hookIndex].blood.SetActive(true);
                    if (eCon != null)
                    {
                        eCon.lastHP = eCon.Model.CurrHp;
                        eCon.mRoleSkillStatue = true;
                        eCon.mDashSkillStatue = true;
                        if (eCon == GameData.MyControl)
                        {
                            AudioManager.Instance.SoundPlay("eff_hookSomething");
                            view.UpdateSkillUnable(true, eCon.Model.isUsingRoleSpecialHookSkill, (float)eCon.Model.currentRoleSkillCD, (float)eCon.Model.currentDashCD);
                            AudioManager.Instance.ShowL2();
                        }
                    }
                    if (hCon != null)
                    {
                        hCon.mRoleSkillStatue = true;
                        // The head sprite is picked by indexing herosHeads with the hooked hero's
                        // id.
                        hCon.beHookedEnemyHead.sprite = view.herosHeads[eCon.mHeroID];
                        hCon.bingo.SetActive(true);
                        
                        if (hCon == GameData.MyControl)
                        {
                            AudioManager.Instance.SoundPlay("eff_hookSomething");
                            view.damageText.gameObject.SetActive(false);
                            AudioManager.Instance.ShowL2();
                        }
                    }
                }
            }
            else
            {
                if (hCon != null)
                {
                    hCon.bingo.SetActive(false);
                    hCon.mRoleSkillStatue = false;
                }
                if (eCon != null)
                {
                    eCon.damageCount = eCon.lastHP - eCon.Model.CurrHp;
                    eCon.mRoleSkillStatue = false;
                    eCon.mDashSkillStatue = false;
                    if (eCon == GameData.MyControl)
                    {
                        view.UpdateSkillUnable(false, eCon.Model.isUsingRoleSpecialHookSkill, (float)eCon.Model.currentRoleSkillCD, (float)eCon.Model.currentDashCD);
                    }
                }
                if (idHookControlDict.ContainsKey(BHM.hookIndex) && idHookControlDict[BHM.hookIndex] != null)
                {
                    idHookControlDict[BHM.hookIndex].blood.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Triggers the Six animation on the rune loop of a known player.
    /// </summary>
    void onSixSeconds(TPlayerIDModel PID)
    {
        Soldier sCon = (Soldier)idControlDict[PID.mID];
        sCon.runeLoop.GetComponent<Animator>().SetTrigger("Six");
    }

    /// <summary>
    /// Hides a player's rune loop and current rune icon.
    /// </summary>
    void onRuneDis(TPlayerIDModel PID)
    {
        Soldier sCon = (Soldier)idControlDict[PID.mID];
        sCon.runeLoop.SetActive(false);
        sCon.currentRune.SetActive(false);
    }

    /// <summary>
    /// Marks a known item as spawned (createTime -1) and sets its tip icon. Item ids 6000 to 6005
    /// map to icon indices 5 to 10, so 6003 gives 8. Any other id gives 0.
    /// </summary>
    void onCreateRune(int ItemUid,int itemId)
    {
        if (idItemControlDict.ContainsKey(ItemUid))
        {
            idItemControlDict[ItemUid].createTime = -1f;
            int index = 0;
            switch (itemId)
            {
                case 6000:
                    index = 5;
                    break;
                case 6001:
                    index = 6;
                    break;
                case 6002:
                    index = 7;
                    break;
                case 6003:
                    index = 8;
                    break;
                case 6004:
                    index = 9;
                    break;
                case 6005:
                    index = 10;
                    break;
                default:
                    break;
            }
            view.UpdateRuneTipsIcon(ItemUid,index);
        }
    }

    /// <summary>
    /// Creates items from a batch, skipping UIDs that are already tracked. A dropped item whose
    /// player is known starts at that player's position and bounces to its server position over 0.3
    /// s. Other items appear in place. Ids of 6000 and above get a type 2 broadcast for 3 seconds
    /// and rune tips, instead of joining the map object list.
    /// </summary>
    void onCreateItem(ItemDtoTable idt)
    {
        ItemDto[] iFOPs = idt.itemDtoTable.ToArray();
        for (int i = 0; i < iFOPs.Length; i++)
        {
            if (idItemControlDict.ContainsKey(iFOPs[i].UID))
            {
                Debug.Log("Item已經存在字典中");
            }
            else
            {
                GameObject gameObject = Singleton<BatterObjectPool>.Instance.GetItem();
                if (iFOPs[i].isDropItem && idControlDict.ContainsKey(iFOPs[i].mPlayerID))
                {
                    gameObject.GetComponent<ItemControl>().Init(iFOPs[i].ItemID, new Vector2(idControlDict[iFOPs[i].mPlayerID].gameObject.transform.position.x, idControlDict[iFOPs[i].mPlayerID].gameObject.transform.position.y));
                    gameObject.transform.DOMove(new Vector2((float)iFOPs[i].Position.x, (float)iFOPs[i].Position.y), 0.3f).SetEase(Ease.InBounce);
                }
                else
                {
                    gameObject.GetComponent<ItemControl>().Init(iFOPs[i].ItemID, new Vector2((float)iFOPs[i].Position.x, (float)iFOPs[i].Position.y));
                }
                gameObject.GetComponent<SortingLayerController>().CalculateSortingOrderPre();
                idItemControlDict.Add(iFOPs[i].UID, gameObject.GetComponent<ItemControl>());
                if (iFOPs[i].ItemID >= 6000)
                {
                    BroadcastObj broadcast = new BroadcastObj(2, 3f);
                    slainController.broadcastObjList.Add(broadcast);
                    view.UpdateRuneTips(gameObject, 3, iFOPs[i].UID);
                }
                else
                {
                    InitMap.Instance.mapGameObjectList.Add(gameObject);
                }
            }
        }
    }

    /// <summary>
    /// Removes items that were taken or expired. If the item's player is unknown, the item is
    /// returned to the pool and forgotten. Otherwise its target becomes the player's object, and an
    /// item whose object is already inactive is pooled at once. Rune ids of 6000 and above also set
    /// the player's rune visuals and broadcast the pickup. Other items leave the map object list.
    /// </summary>
    void onDestoryItem(ItemDtoTable idt)
    {
        ItemDto[] iFOPs = idt.itemDtoTable.ToArray();
        for (int i = 0; i < iFOPs.Length; i++)
        {
            if (idItemControlDict.ContainsKey(iFOPs[i].UID))
            {
                if (idControlDict.ContainsKey(iFOPs[i].mPlayerID))
                {

                }
                else
                {
                    idItemControlDict[iFOPs[i].UID].target = null;
                    Singleton<BatterObjectPool>.Instance.HideItem(idItemControlDict[iFOPs[i].UID].gameObject);
                    if (iFOPs[i].ItemID >= 6000)
                    {

                    }
                    else
                    {
                        InitMap.Instance.mapGameObjectList.Remove(idItemControlDict[iFOPs[i].UID].gameObject);
                    }
                    idItemControlDict.Remove(iFOPs[i].UID);
                    continue;
                }
                idItemControlDict[iFOPs[i].UID].target = idControlDict[iFOPs[i].mPlayerID].gameObject;
                if (idItemControlDict[iFOPs[i].UID].gameObject.activeSelf)
                {

                }
                else
                { 
                    idItemControlDict[iFOPs[i].UID].target = null;
                    Singleton<BatterObjectPool>.Instance.HideItem(idItemControlDict[iFOPs[i].UID].gameObject);
                }
                if (iFOPs[i].ItemID >= 6000)
                {
                    view.DestroyRuneTips(idItemControlDict[iFOPs[i].UID].gameObject);
                    Soldier sCon = (Soldier)idControlDict[iFOPs[i].mPlayerID];
                    string runename = string.Empty;
                    string runecolor = string.Empty;
                    // Rune ids pick sprites itemP[2] through itemP[7] and loop colours by id. 6004
                    // sets only the pickup sprite and shows no loop or current rune.
                    switch (iFOPs[i].ItemID)
                    {
                        case 6000:
                            sCon.getRuneEff.GetChild(0).GetComponent<SpriteRenderer>().sprite = idItemControlDict[iFOPs[i].UID].itemP[2];
                            sCon.runeLoop.transform.GetChild(0).GetComponent<SpriteRenderer>().color = idItemControlDict[iFOPs[i].UID].runeloopColor[0];
                            sCon.currentRune.GetComponent<Image>().sprite = idItemControlDict[iFOPs[i].UID].itemP[2];
                            runename = "伤害神符";
                            runecolor = "#ffe568";
                            break;
                        case 6001:
                            sCon.getRuneEff.GetChild(0).GetComponent<SpriteRenderer>().sprite = idItemControlDict[iFOPs[i].UID].itemP[3];
                            sCon.runeLoop.transform.GetChild(0).GetComponent<SpriteRenderer>().color = idItemControlDict[iFOPs[i].UID].runeloopColor[1];
                            sCon.currentRune.GetComponent<Image>().sprite = idItemControlDict[iFOPs[i].UID].itemP[3];
                            runename = "急速神符";
                            runecolor = "#ff6779";
                            break;
                        case 6002:
                            sCon.getRuneEff.GetChild(0).GetComponent<SpriteRenderer>().sprite = idItemControlDict[iFOPs[i].UID].itemP[4];
                            sCon.runeLoop.transform.GetChild(0).GetComponent<SpriteRenderer>().color = idItemControlDict[iFOPs[i].UID].runeloopColor[2];
                            sCon.currentRune.GetComponent<Image>().sprite = idItemControlDict[iFOPs[i].UID].itemP[4];
                            runename = "冷却减半神符";
                            runecolor = "#2fb3ed";
                            break;
                        case 6003:
                            sCon.getRuneEff.GetChild(0).GetComponent<SpriteRenderer>().sprite = idItemControlDict[iFOPs[i].UID].itemP[5];
                            sCon.runeLoop.transform.GetChild(0).GetComponent<SpriteRenderer>().color = idItemControlDict[iFOPs[i].UID].runeloopColor[3];
                            sCon.currentRune.GetComponent<Image>().sprite = idItemControlDict[iFOPs[i].UID].itemP[5];
                            runename = "大钩子神符";
                            runecolor = "#fab635";
                            break;
                        case 6004:
                            sCon.getRuneEff.GetChild(0).GetComponent<SpriteRenderer>().sprite = idItemControlDict[iFOPs[i].UID].itemP[6];
                            runename = "巨额经验神符";
                            runecolor = "#63ddf5";
                            break;
                        case 6005:
                            sCon.getRuneEff.GetChild(0).GetComponent<SpriteRenderer>().sprite = idItemControlDict[iFOPs[i].UID].itemP[7];
                            sCon.runeLoop.transform.GetChild(0).GetComponent<SpriteRenderer>().color = idItemControlDict[iFOPs[i].UID].runeloopColor[5];
                            sCon.currentRune.GetComponent<Image>().sprite = idItemControlDict[iFOPs[i].UID].itemP[7];
                            runename = "鹰眼神符";
                            runecolor = "#ffc822";
                            break;
                        default:
                            break;
                    }
                    if (iFOPs[i].ItemID == 6004)
                    {

                    }
                    else
                    {
                        sCon.runeLoop.SetActive(true);
                        sCon.currentRune.SetActive(true);
                    }
                    sCon.getRuneEff.gameObject.SetActive(true);

                    BroadcastObj broadcast = new BroadcastObj(3, 3f);
                    broadcast.mName = sCon.Model.playerName;
                    broadcast.runeName = runename;
                    broadcast.runeColor = runecolor;

                    slainController.broadcastObjList.Add(broadcast);
                    // The pickup effect is hidden when its three-second DOScaleX tween to 0.4
                    // completes.
                    sCon.getRuneEff.DOScaleX(0.4f, 3f).OnComplete(() =>
                        {
                            sCon.getRuneEff.gameObject.SetActive(false);
                        });
                }
                else
                {
                    InitMap.Instance.mapGameObjectList.Remove(idItemControlDict[iFOPs[i].UID].gameObject);
                }
                idItemControlDict.Remove(iFOPs[i].UID);
            }
        }
    }

    /// <summary>
    /// Applies a level-up to a known hero and refreshes its level visuals and bar. The level-up
    /// animator is triggered if both it and the hero are active; otherwise it is only switched on.
    /// The local player also hears a sound and gets the level-up panel with three gift numbers.
    /// </summary>
    void onPlayerLevelUp(TLevelUpModel lum)
    {
        if (idControlDict.ContainsKey(lum.Id))
        {
            BaseControl con = idControlDict[lum.Id];
            Soldier sCon = (Soldier)con;
            con.Model.Level = lum.Level;
            con.Model.MaxHp = lum.MaxHp;
            con.Model.CurrHp = lum.CurrHp;
            sCon.HeroOnLVChange();
            sCon.InitBlood(true);
            if (sCon.levelupA.gameObject.activeSelf && sCon.gameObject.activeSelf)
            {
                sCon.levelupA.SetTrigger("LevelUp");
            }
            else
            {
                sCon.levelupA.gameObject.SetActive(true);
            }
            if (idControlDict[lum.Id] == GameData.MyControl)
            {
                AudioManager.Instance.SoundPlay("eff_levelUp");
                view.ShowLevelUpPanel(lum.giftNum1, lum.giftNum2, lum.giftNum3,lum.Level);
            }
        }
    }

    /// <summary>
    /// Logs one bucketed event for the average delay, and one each for the over-200 and over-420
    /// counts. With no samples it returns before dividing.
    /// </summary>
    private void GameOverStatistics()
    {
        if (Singleton<PhotonManager>.Instance.StatisticsPingCount < 1)
        {
            return;
        }
        int Avg = Singleton<PhotonManager>.Instance.StatisticsAllPing / Singleton<PhotonManager>.Instance.StatisticsPingCount;
        // The average uses integer division: a total of 2400 over 20 samples is 120 and falls in
        // the 100 to 150 bucket.
        if(Avg <= 50)
        {
            Obberel.AppLogger.onEvent("A1-本场游戏平均延迟小于50ms", "@last");
        }
        else if (Avg > 50 && Avg < 100)
        {
            Obberel.AppLogger.onEvent("A2-本场游戏平均延迟在50-100ms之间", "@last");
        }
        else if (Avg >= 100 && Avg < 150)
        {
            Obberel.AppLogger.onEvent("A3-本场游戏平均延迟在100-150ms之间", "@last");
        }
        else if (Avg >= 150 && Avg < 200)
        {
            Obberel.AppLogger.onEvent("A4-本场游戏平均延迟在150-200ms之间", "@last");
        }
        else if (Avg >= 200)
        {
            Obberel.AppLogger.onEvent("A5-本场游戏平均延迟高于200ms", "@last");
        }

        //200网络波动
        if(Singleton<PhotonManager>.Instance.p200Time <= 10)
        {
            // Both counters use the same buckets: up to 10, 11 to 20, 21 to 50, 51 to 100, and
            // above 100.
            Obberel.AppLogger.onEvent("B1-本场游戏200ms的网络波动次数小于10次", "@last");
        }else if(Singleton<PhotonManager>.Instance.p200Time > 10 && Singleton<PhotonManager>.Instance.p200Time <= 20)
        {
            Obberel.AppLogger.onEvent("B2-本场游戏200ms的网络波动有10-20次", "@last");
        }
        else if (Singleton<PhotonManager>.Instance.p200Time > 20 && Singleton<PhotonManager>.Instance.p200Time <= 50)
        {
            Obberel.AppLogger.onEvent("B3-本场游戏200ms的网络波动有20-50次", "@last");
        }
        else if (Singleton<PhotonManager>.Instance.p200Time > 50 && Singleton<PhotonManager>.Instance.p200Time <= 100)
        {
            Obberel.AppLogger.onEvent("B4-本场游戏200ms的网络波动有50-100次", "@last");
        }
        else if(Singleton<PhotonManager>.Instance.p200Time > 100)
        {
            Obberel.AppLogger.onEvent("B5-本场游戏200ms的网络波动大于100次", "@last");
        }

        //420网络波动
        if (Singleton<PhotonManager>.Instance.p420Time <= 10)
        {
            Obberel.AppLogger.onEvent("C1-本场游戏420ms的网络波动次数小于10次", "@last");
        }
        else if (Singleton<PhotonManager>.Instance.p420Time > 10 && Singleton<PhotonManager>.Instance.p420Time <= 20)
        {
            Obberel.AppLogger.onEvent("C2-本场游戏420ms的网络波动有10-20次", "@last");
        }
        else if (Singleton<PhotonManager>.Instance.p420Time > 20 && Singleton<PhotonManager>.Instance.p420Time <= 50)
        {
            Obberel.AppLogger.onEvent("C3-本场游戏420ms的网络波动有20-50次", "@last");
        }
        else if (Singleton<PhotonManager>.Instance.p420Time > 50 && Singleton<PhotonManager>.Instance.p420Time <= 100)
        {
            Obberel.AppLogger.onEvent("C4-本场游戏420ms的网络波动有50-100次", "@last");
        }
        else if (Singleton<PhotonManager>.Instance.p420Time > 100)
        {
            Obberel.AppLogger.onEvent("C5-本场游戏420ms的网络波动大于100次", "@last");
        }
    }

    /// <summary>
    /// Logs the delay statistics before the view shows the result screen.
    /// </summary>
    void onGameOver(bool isBattleOver)
    {
        Log.Debug("游戏结束");
        GameOverStatistics();
        view.OnExitClick(isBattleOver);//显示结果界面
    }

    /// <summary>
    /// Builds a hero control for each listed hero not already in idControlDict, so a repeated list
    /// adds only the new ones. Heroes spawn from one prefab at their team's first spawn point. The
    /// hero matching GameData.mPlayerID becomes GameData.MyControl and gets camera focus and self
    /// visuals. Each control is added to idControlDict before its level, bar and body size are set
    /// up.
    /// </summary>
    void onGetInfo(HeroModelTable hMT)
    {
        UnityEngine.MonoBehaviour.print("FightRecieveronGetInfo");

        THeroModel[] heros = hMT.heroModelTable.ToArray();
        UnityEngine.MonoBehaviour.print("heros.length:" + heros.Length);
        int team = GetTeam(heros, GameData.mPlayerID);
        hookTouchHandler.InitOriPos();
        moveTouchHandler.InitOriPos();
        view.mTrackTopPlayer.Init();
        GameObject gameObject = null;
        foreach (THeroModel hero in heros)
        {
            if (idControlDict.ContainsKey(hero.Id))
            {
                continue;
            }
            if (hero.Team == 1)
            {
                gameObject = UnityEngine.GameObject.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/common/Hero/Butcher"), team1HeroPoints[0].position, Quaternion.identity);
                gameObject.transform.SetParent(team1Parent);
            }
            else if (hero.Team == 2)
            {
                gameObject = UnityEngine.GameObject.Instantiate(UnityEngine.Resources.Load<GameObject>("Prefabs/common/Hero/Butcher"), team2HeroPoints[0].position, Quaternion.identity);
                gameObject.transform.SetParent(team2Parent);
            }
            BaseControl con = gameObject.GetComponent<BaseControl>();
            con.Init(hero, hero.Id == GameData.mPlayerID);
            Soldier sCon = (Soldier)con;

            if (hero.Id == GameData.mPlayerID)
            {
                GameData.MyControl = con;
                Camera.main.GetComponent<CameraControl>().FocusOn();
                con.selfMark.sprite = con.selfMarkS[0];
                sCon.moveArrow.SetActive(true);
                sCon.mFeet.enabled = true;
                sCon.mBody.SetActive(false);
                sCon.mEye.SetActive(true);
                view.InitRoleSkill(hero.heroID);
                view.mPractice.Init(hero.heroID);
            }
            else
            {
                con.selfMark.sprite = con.selfMarkS[1];
            }
            sCon.InitName();

            con.selfMark.gameObject.SetActive(true);
            con.mID = hero.Id;
            con.mHeroID = hero.heroID;
            con.mFashionID = hero.fashionID;
            con.mDashEffID = hero.dashEffID;
            con.mTrailID = hero.trailEffID;

            // Each fashion id is recorded in GameData.skinList only once.
            if (GameData.skinList.Contains(hero.fashionID))
            {

            }
            else
            {
                GameData.skinList.Add(hero.fashionID);
            }

            sCon.InitMHero();
            idControlDict.Add(hero.Id, con);
            sCon.HeroOnLVChange();
            sCon.InitBlood(true);
            sCon.grassHide.transform.DOScale(hero.mBodySize, 0);
            if (GameData.mPlayerID == sCon.mID && GameData.gameMode == 2)
            {
                view.killPeopleText.text = sCon.Model.Kill.ToString();
            }
            if (GameData.gameMode == 1)
            {
                sCon.UpdateKillState();
            }
        }
    }

    /// <summary>
    /// Returns the player's team from the list, or -1 when the id is not in it.
    /// </summary>
    int GetTeam(THeroModel[] heros, ulong playerId)
    {
        foreach (THeroModel hero in heros)
        {
            if (hero.Id == playerId)
            {
                return hero.Team;
            }
        }
        return -1;
    }

    /// <summary>
    /// Treats values within 1 of each other as equal, such as 3.2 and 4.1. The point tests in
    /// Intersection all use this tolerance.
    /// </summary>
    private bool Equal(float f1, float f2)
    {

        return Math.Abs(f1 - f2) < 1f;
    }


    /// <summary>
    /// Orders points by x, and by y when the x values are within Equal's tolerance.
    /// </summary>
    private bool dayu(Vector2 p1, Vector2 p2)
    {
        return p1.x > p2.x || (Equal(p1.x, p2.x) && p1.y > p2.y);
    }


    /// <summary>
    /// Two points count as the same when both coordinates are within Equal's tolerance.
    /// </summary>
    private bool dengyu(Vector2 p1, Vector2 p2)
    {
        return Equal(p1.x, p2.x) && Equal(p1.y, p2.y);
    }

    /// <summary>
    /// 2D cross product x1*y2 - y1*x2, so (1, 0) with (0, 1) gives 1. Its sign tells which side one
    /// vector lies on relative to the other, and zero means parallel.
    /// </summary>
    private float ji(Vector2 p1, Vector2 p2)
    {
        return p1.x * p2.y - p1.y * p2.x;
    }

    // 返回的result代表选择结果，p为交点
    // result=0:两线段不相交
    // result=1:两线段恰好相交，此时p为交点
    // result=2:两线段重叠，此时p为线段P1P2
    // result=3:两线段端点相交，此时p为共同端点
    // result=4:线段P1P2为直线L2的子线段，此时p为线段P1P2
    // result=5:线段P1P2与直线L2的一个端点相交，此时p为端点
    // result=6:线段P1P2与线段P3P4完全重合
    private int Intersection(Vector2 p1, Vector2 p2, Vector2 p3, Vector2 p4, ref Vector2 point)
    {
        // Returns -1 for a zero-length segment. Each segment is then ordered with dayu, so p1 and
        // p3 are the left ends (the lower ends at equal x), which the later range tests rely on.
        if (p1 == p2 || p3 == p4)
        {
            return -1;
        }
        if (dayu(p1, p2))
        {
            Vector2 t = p1;
            p1 = p2;
            p2 = t;
        }
        if (dayu(p3, p4))
        {
            Vector2 t = p3;
            p3 = p4;
            p4 = t;
        }
        if (p1 == p3 && p2 == p4)
        {
            return 6;
        }
        Vector2 P1P2 = new Vector2(p2.x - p1.x, p2.y - p1.y);
        Vector2 P3P4 = new Vector2(p4.x - p3.x, p4.y - p3.y);
        // The cross product of the two directions is near zero for parallel segments. Shared
        // endpoints are matched with tolerance before any crossing is computed.
        float CrossP1P2P3P4 = ji(P1P2, P3P4);
        //线段1的端点1与线段2的端点相邻

        if (dengyu(p1, p3))
        {
            point = p1;
            return (Equal(CrossP1P2P3P4, 0) ? 5 : 3);
        }
        if (dengyu(p2, p4))
        {
            point = p2;
            return (Equal(CrossP1P2P3P4, 0) ? 5 : 3);
        }
        if (dengyu(p1, p4))
        {
            point = p1;
            return 3;
        }
        if (dengyu(p2, p3))
        {
            point = p2;
            return 3;
        }

        // After this swap, the segment whose first end lies further left by dayu is always P1P2,
        // and the cross product is recomputed for the new order.
        if (dayu(p1, p3))
        {
            Vector2 t = p1;
            p1 = p3;
            p3 = t;
            t = p2;
            p2 = p4;
            p4 = t;
            t = P1P2;
            P1P2 = P3P4;
            P3P4 = t;
            CrossP1P2P3P4 = ji(P1P2, P3P4);
        }//以上算法：把P1P2都放在p3p4前面去了，P1P2下面就不考虑p3p4的位置关系了
        //平行或共线
        if (Equal(CrossP1P2P3P4, 0))
        {
            // Parallel segments count only when they are collinear and overlap, and are reported
            // with point p3.
            Vector2 P1P3 = new Vector2(p3.x - p1.x, p3.y - p1.y);
            //如果是平行共线
            float d1 = ji(P1P2, P1P3);
            if (Equal(d1, 0) && dayu(p2, p3))
            {
                point = p3;
                return 4;
            }
            return 0;

        }
        {
            //判斷線段是否不相交，有直接退出一种情况。否则就是相交了
            float minY1 = p1.y;
            // After the swaps, minY1 and minY2 hold the larger y of each segment and maxY1 and
            // maxY2 the smaller. Non-overlapping x or y ranges mean no intersection.
            float maxY1 = p2.y;
            float minY2 = p3.y;
            float maxY2 = p4.y;
            if (minY1 < maxY1)
            {
                float t = minY1;
                minY1 = maxY1;
                maxY1 = t;
            }
            if (minY2 < maxY2)
            {
                float t = minY2;
                minY2 = maxY2;
                maxY2 = t;
            }

            if (p1.x > p4.x || p2.x < p3.x || minY1 < maxY2 || maxY1 > minY2)
            {
                return 0;
            }
        }

        Vector2 P1P3a = new Vector2(p1.x - p3.x, p1.y - p3.y);
        Vector2 P2P3 = new Vector2(p2.x - p3.x, p2.y - p3.y);
        Vector2 P3P1 = new Vector2(p3.x - p1.x, p3.y - p1.y);
        Vector2 P4P1 = new Vector2(p4.x - p1.x, p4.y - p1.y);

        //寻找特殊点
        float Crossp1p3P3P4;
        // An endpoint lying on the other segment, within tolerance, is returned as the meeting
        // point.
        if (Equal(Crossp1p3P3P4 = ji(P1P3a, P3P4), 0)
            && dayu(p4, p1)
            && dayu(p1, p3))
        {
            point = p1;
            return 2;
        }

        float Crossp2p3p3p4;
        if (Equal(Crossp2p3p3p4 = ji(P2P3, P3P4), 0)
            && dayu(p4, p2)
            && dayu(p2, p3))
        {
            point = p2;
            return 2;
        }

        float Crossp3p1p1p2;
        if (Equal(Crossp3p1p1p2 = ji(P3P1, P1P2), 0)
            && dayu(p2, p3)
            && dayu(p3, p1))
        {
            point = p3;
            return 2;
        }
        float crossp4p1p1p2;
        if (Equal(crossp4p1p1p2 = ji(P4P1, P1P2), 0)
            && dayu(p2, p4)
            && dayu(p4, p1))
        {
            point = p4;
            return 2;
        }

        //出去重合和公共端点的情况之后，下面就能计算出相交的坐标了,一个点的x必须大于另一个，以上操作为了让p1点在p3p4前面去，从而这里就不用考虑交点p再p3p4前面去的情况
        //平行线不能计算了      // 为零即为平行线
        if (Crossp1p3P3P4 * Crossp2p3p3p4 > 0
            || Crossp3p1p1p2 * crossp4p1p1p2 > 0)
        {
            // When both ends of one segment lie on the same side of the other segment's line, the
            // product of their cross products is above 0 and the segments miss.
            return 0;
        }
        //dots   (x1,y1)*(x2,y2) = x1x2+y1y2		叉积=(x1,y1)×(x2,y2) = x1y2-y1x2
        float PCrossP1P2 = p1.x * P1P2.y - p1.y * P1P2.x;
        float PCrossP3P4 = p3.x * P3P4.y - p3.y * P3P4.x;
        point.x = (int)((PCrossP3P4 * P1P2.x - PCrossP1P2 * P3P4.x) / CrossP1P2P3P4);
        point.y = (int)((PCrossP3P4 * P1P2.y - PCrossP1P2 * P3P4.y) / CrossP1P2P3P4);
        return 1;
    }
}
