/*
 * Drives the in-battle HUD for the local player: experience bar, dash, role-skill and hook
 * cooldown buttons, kill-streak badges, the score ranking, the shrinking-circle minimap of the
 * battle-royale mode, floating tips, and the end-of-battle flow. Other game code pushes per-update
 * state in through the public methods; UpdateView refreshes experience and camera zoom, then calls
 * UpdateCoolDown, which counts cooldowns down by sFrameTime on GameData.MyControl.Model and
 * switches the readiness glows. Tip methods hand pooled TipsConrtoller objects and their targets
 * to the TrackTopPlayer component fetched in Start. OnExitClick tears down shared managers, then
 * either loads the main scene or waits for the battle-end packet, whose callback shows the
 * battle-royale result panel or opens the account scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.Events;
using System.Linq;

public class FightView : MonoBehaviour
{
    /// <summary>
    /// Head sprites keyed by hero ID, 1001 to 1006. They are filled once in Start.
    /// </summary>
    public Dictionary<int, Sprite> herosHeads = new Dictionary<int, Sprite>();
    [SerializeField]
    private Image barExp;

    [SerializeField]
    private GameObject levelUpPanel;

    [SerializeField]
    private Image hookCD;

    [SerializeField]
    private GameObject hookCDBG;

    [SerializeField]
    private Image dashCD;

    [SerializeField]
    private GameObject dashCDBG;

    public BtnPress rushBtnPress;

    [SerializeField]
    private Image roleSkillCD;

    [SerializeField]
    private GameObject roleSkillCDBG;

    public BtnPress roleSkillBtnPress;

    /// <summary>
    /// Ranking rows. UpdateRank fills them from the top with the highest scores, and treats rank[5]
    /// as the separate row for the local player.
    /// </summary>
    [SerializeField]
    private RankItem[] rank;

    [SerializeField]
    private Sprite[] rankBGS;

    [SerializeField]
    private Image roleSkillImage;
    /// <summary>
    /// 冲刺按钮可用状态提示
    /// </summary>
    [SerializeField]
    private GameObject dashEnable;

    /// <summary>
    /// 英雄技能可用状态提示
    /// </summary>
    [SerializeField]
    private GameObject roleSkillEnable;

    /// <summary>
    /// 狐狸技能按钮可用状态提示
    /// </summary>
    [SerializeField]
    private GameObject hRoleSkillEnable;
    /// <summary>
    /// UI canvas. Start sets its CanvasScaler match mode from the screen aspect ratio.
    /// </summary>
    [SerializeField]
    private Canvas canvas;
    public Sprite[] roleSkillImages;

    /// <summary>
    /// UI上显示，游戏剩下的时间
    /// </summary>
	public Text gameTimeT;
	public GameObject gameTime;
    /// <summary>
    /// 剩余的游戏时长
    /// </summary>
	public int leftTime;

    /// <summary>
    /// 游戏开始前倒计时的父节点
    /// </summary>
    public GameObject countDown;

    /// <summary>
    /// Orthographic size last requested in UpdateView. UpdatePlayerTips passes it on to the
    /// tracker.
    /// </summary>
    private float cameraSize;

    /// <summary>
    /// 表示是否需要更新钩子技能的冷却时间
    /// </summary>
    public bool isUpdateHookCD;
    public Text damageText;

    public KillMessageController mKillMessageController;

    // 吃鸡模式UI部分
    /// <summary>
    /// 左上角的圆形安全区域
    /// </summary>
    public GameObject SafeArea;
    public GameObject ChangingSafeArea;
    public GameObject EatChickenPanel;
    /// <summary>
    /// 吃鸡结算用户名字
    /// </summary>
    public Text EatChickenPanelNameT;
    /// <summary>
    /// 吃鸡结算用户排名
    /// </summary>
    public Text EatChickenPanelRankNum;
    /// <summary>
    /// 吃鸡结算用户百分比
    /// </summary>
    public Text EatChickenPanelRankRate;
    /// <summary>
    /// 吃鸡结算用户击杀数
    /// </summary>
    public Text EatChickenPanelKillNum;
    /// <summary>
    /// 结算奖励钥匙数
    /// </summary>
    public Text EatChickenPanelAddKey;
    public Text EatChickenPanelLimit;
    public GameObject EatChickenPanelGoToMainScene;
    /// <summary>
    /// UI界面上左上方显示剩余多少人的界面
    /// </summary>
    public GameObject leftPeoplePanel;
    public Text leftPeopleText;
    public Text killPeopleText;

    public GameObject RankP;
    /// <summary>
    /// 毒圈大小
    /// </summary>
    public Image posionField;
    public GameObject safeField;
    /// <summary>
    /// 小地图上玩家所在的位置图
    /// </summary>
    public Slider playerPos;
    public Image playerPosH;
    public Sprite[] playerPosHSprite;
    /// <summary>
    /// 正在向毒圈移动的提示
    /// </summary>
    public GameObject SafeAreaTips;
    public Text startChangeTimeT;
    /// <summary>
    /// 多少秒后开始缩小圈外，自己受伤
    /// </summary>
    public float startChangeTime;
    /// <summary>
    /// 复活时玩家操作UI界面
    /// </summary>
    public ResurrectionCountDown ResurrectionPanel;
    public TrackTopPlayer mTrackTopPlayer;
    public Practice mPractice;

    // 表示一帧的时间
    public float sFrameTime;

    public ShowGiftAtBegining ShowGiftAtBeginingC;
    public GameObject LoadingCanvas;

    public GameObject posionHurt;
    public Image ckStateImage;
    public Sprite[] ckStateSprites;
    public GameObject Rampage;
    /// <summary>
    /// Experience table, parsed from JSON in Start. UpdateView indexes it by hero level minus one.
    /// </summary>
    private ExpTable et;
    /// <summary>
    /// Runs once when the view starts. It stops the current music, takes the TrackTopPlayer on this
    /// object, picks the canvas scaling, loads the hero head sprites, and parses the experience
    /// table.
    /// </summary>
    void Start()
    {
        Sound.StopMusic();
        // This replaces whatever was assigned to mTrackTopPlayer in the inspector with the
        // component on this same GameObject.
        mTrackTopPlayer = GetComponent<TrackTopPlayer>();
        // Both operands are ints, so the ratio is truncated. 2400/1080 gives 2, so the canvas
        // matches height. 1920/1080 gives 1, so it matches width.
        if (Screen.width / Screen.height >= 2)
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
        }
        else
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
        }

        // Dictionary.Add throws on a duplicate key, so these six entries can only be added once
        // per instance.
        herosHeads.Add(1001, AssetManager.Load<Sprite>("texture/common/PL_hero_100101"));
        herosHeads.Add(1002, AssetManager.Load<Sprite>("texture/common/PL_hero_100201"));
        herosHeads.Add(1003, AssetManager.Load<Sprite>("texture/common/PL_hero_100301"));
        herosHeads.Add(1004, AssetManager.Load<Sprite>("texture/common/PL_hero_100401"));
        herosHeads.Add(1005, AssetManager.Load<Sprite>("texture/common/PL_hero_100501"));
        herosHeads.Add(1006, AssetManager.Load<Sprite>("texture/common/PL_hero_100601"));

        // The experience table is read through Resources, not AssetManager. A missing
        // Config/ExpTable leaves jsonText null, and the next line would throw.
        TextAsset jsonText = Resources.Load<TextAsset>("Config/ExpTable");
        et = LitJson.JsonMapper.ToObject<ExpTable>(jsonText.text);
    }

    /// <summary>
    /// Adds one pooled level-up choice panel under levelUpPanel and appends it to the local
    /// soldier's levelUplist. If any earlier panel in that list is still active, the new one is set
    /// up with InitWithHide. Otherwise it is set up with Init.
    /// </summary>
    public void ShowLevelUpPanel(int skill1, int skill2, int skill3, int level)
    {
        // The cast throws InvalidCastException if the local control is not a Soldier.
        Soldier cont = (Soldier)GameData.MyControl;
        if (cont.levelUplist.Count > 0)
        {
            bool hasShow = false;
            // The loop scans the whole list and only records whether at least one entry is active.
            // Inactive entries do not change the result.
            for (int i = 0; i < cont.levelUplist.Count; i++)
            {
                if (cont.levelUplist[i].activeSelf)
                {
                    hasShow = true;
                }
                else
                {

                }
            }
            if (hasShow)
            {
                // The pooled object is re-parented, then reset to unit scale and the parent's
                // origin, because it may come back from the pool with an old transform.
                GameObject levelUpO = Singleton<BatterObjectPool>.Instance.GetLevelUp();
                levelUpO.transform.SetParent(levelUpPanel.transform);
                levelUpO.transform.localScale = new Vector3(1, 1, 1);
                levelUpO.transform.localPosition = new Vector3(0, 0, 0);
                levelUpO.GetComponent<GiftControl>().InitWithHide(skill1, skill2, skill3, level);
                cont.levelUplist.Add(levelUpO);
            }
            else
            {
                GameObject levelUpO = Singleton<BatterObjectPool>.Instance.GetLevelUp();
                levelUpO.transform.SetParent(levelUpPanel.transform);
                levelUpO.transform.localScale = new Vector3(1, 1, 1);
                levelUpO.transform.localPosition = new Vector3(0, 0, 0);
                levelUpO.GetComponent<GiftControl>().Init(skill1, skill2, skill3, level);
                cont.levelUplist.Add(levelUpO);
            }
        }
        else
        {
            GameObject levelUpO = Singleton<BatterObjectPool>.Instance.GetLevelUp();
            levelUpO.transform.SetParent(levelUpPanel.transform);
            levelUpO.transform.localScale = new Vector3(1, 1, 1);
            levelUpO.transform.localPosition = new Vector3(0, 0, 0);
            levelUpO.GetComponent<GiftControl>().Init(skill1, skill2, skill3, level);
            cont.levelUplist.Add(levelUpO);
        }

    }
    /// <summary>
    /// 隐藏连击UI数值
    /// </summary>
    public void HideContinuousKillStatue()
    {
        // Hides both kill-streak visuals: the badge's parent object for two to five kills and the
        // Rampage object above five.
        ckStateImage.transform.parent.gameObject.SetActive(false);
        Rampage.SetActive(false);
    }
    /// <summary>
    /// 更新连击状态
    /// </summary>
    public void UpdateContinuousKillStatue(int ContinuousKillNum)
    {
        // Counts above 5 play the rampage sound and replace the small badge with Rampage. If
        // Rampage is already showing, the Animator "CK" trigger replays it; otherwise activating
        // it starts it.
        if (ContinuousKillNum > 5)
        {
            AudioManager.Instance.SoundPlay("eff_rampage");
            ckStateImage.transform.parent.gameObject.SetActive(false);
            if (Rampage.activeSelf)
            {
                Rampage.GetComponent<Animator>().SetTrigger("CK");
            }
            else
            {
                Rampage.SetActive(true);
            }
        }
        else
        {
            // Counts 2 to 5 pick ckStateSprites[count - 2], so the array needs at least four
            // sprites. Counts 0, 1 or negative only hide Rampage and leave the badge untouched.
            Rampage.SetActive(false);
            switch (ContinuousKillNum)
            {
                case 2:
                    AudioManager.Instance.SoundPlay("eff_doubleKill");
                    ckStateImage.sprite = ckStateSprites[0];
					// A badge that is already visible is re-animated through the "CK" trigger
					// instead of being activated again.
					if (ckStateImage.transform.parent.gameObject.activeSelf)
					{
						ckStateImage.transform.parent.gameObject.GetComponent<Animator> ().SetTrigger ("CK");
					}
					else
					{
						ckStateImage.transform.parent.gameObject.SetActive (true);
					}
					break;
                case 3:
                    AudioManager.Instance.SoundPlay("eff_tribleKill");
                    ckStateImage.sprite = ckStateSprites[1];
					if (ckStateImage.transform.parent.gameObject.activeSelf)
					{
						ckStateImage.transform.parent.gameObject.GetComponent<Animator> ().SetTrigger ("CK");
					}
					else
					{
						ckStateImage.transform.parent.gameObject.SetActive (true);
					}
					break;
                case 4:
                    AudioManager.Instance.SoundPlay("eff_quadraKill");
                    ckStateImage.sprite = ckStateSprites[2];
					if (ckStateImage.transform.parent.gameObject.activeSelf)
					{
						ckStateImage.transform.parent.gameObject.GetComponent<Animator> ().SetTrigger ("CK");
					}
					else
					{
						ckStateImage.transform.parent.gameObject.SetActive (true);
					}
					break;
                case 5:
                    AudioManager.Instance.SoundPlay("eff_pentaKill");
                    ckStateImage.sprite = ckStateSprites[3];
					if (ckStateImage.transform.parent.gameObject.activeSelf)
					{
						ckStateImage.transform.parent.gameObject.GetComponent<Animator> ().SetTrigger ("CK");
					}
					else
					{
						ckStateImage.transform.parent.gameObject.SetActive (true);
					}
					break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// 根据英雄类型显示对应的技能icon，以及技能描述
    /// </summary>
    /// <param name="heroID"></param>
    public void InitRoleSkill(int heroID)
    {
        // The description array is indexed by heroID - 1001, so 1001 reads entry 0. An ID outside
        // that array's range throws before the icon switch runs.
        roleSkillBtnPress.roleSkillDescribeT.text = roleSkillBtnPress.roleSkillDescribeText[heroID - 1001];
        // Icon indices do not follow hero order: for example, 1001 uses image 1 and 1003 uses
        // image 5. IDs not listed keep the previous sprite.
        switch (heroID)
        {
            case 1001:
                roleSkillImage.sprite = roleSkillImages[1];
                break;
            case 1002:
                roleSkillImage.sprite = roleSkillImages[0];
                break;
            case 1003:
                roleSkillImage.sprite = roleSkillImages[5];
                break;
            case 1004:
                roleSkillImage.sprite = roleSkillImages[2];
                break;
            case 1005:
                roleSkillImage.sprite = roleSkillImages[4];
                break;
            case 1006:
                roleSkillImage.sprite = roleSkillImages[3];
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Toggles each other soldier's grassHide object from sight tags. Because the first two
    /// branches below both deactivate it, the net effect is this: when the two tags differ,
    /// grassHide turns off if the other model's tag is nonzero and on if it is zero. When the tags
    /// match, or the entry is the local player, grassHide is turned on.
    /// </summary>
    public void UpdateSightEnemy(Dictionary<ulong, BaseControl> cons)
    {
        foreach (var item in cons)
        {
            // Entries without a model are skipped and keep their current state.
            if (item.Value.Model != null)
            {
                // Since the tags differ here, they cannot both be 0, so exactly one of the three
                // branches below runs.
                if (item.Value.Model.mSightTag != GameData.MyControl.Model.mSightTag && item.Value.Model.Id != GameData.mPlayerID)
                {
                    if (GameData.MyControl.Model.mSightTag != 0 && item.Value.Model.mSightTag != 0)
                    {
                        // Every control reaching this cast must be a Soldier, or
                        // InvalidCastException is thrown.
                        Soldier cird = (Soldier)item.Value;
                        cird.grassHide.SetActive(false);

                    }
                    else if (GameData.MyControl.Model.mSightTag == 0 && item.Value.Model.mSightTag != 0)
                    {
                        Soldier cird = (Soldier)item.Value;
                        cird.grassHide.SetActive(false);

                    }
                    else if (GameData.MyControl.Model.mSightTag != 0 && item.Value.Model.mSightTag == 0)
                    {
                        Soldier cird = (Soldier)item.Value;
                        cird.grassHide.SetActive(true);

                    }

                }
                else
                {
                    Soldier cird = (Soldier)item.Value;
                    cird.grassHide.SetActive(true);
                }
            }

        }
    }
    /// <summary>
    /// Same rule as the dictionary overload, but it pairs heroes[i] with soldiers[i] by index.
    /// heroes must be at least as long as soldiers, and null heroes leave their soldier unchanged.
    /// </summary>
    public void UpdateSightEnemy(MoBaCommon.Dto.THeroModel[] heroes, List<Soldier> soldiers)
    {
        for (int i = 0; i < soldiers.Count; i++)
        {
            if (heroes[i] != null)
            {
                if (heroes[i].mSightTag != GameData.MyControl.Model.mSightTag && heroes[i].Id != GameData.mPlayerID)
                {
                    if (GameData.MyControl.Model.mSightTag != 0 && heroes[i].mSightTag != 0)
                    {
                        soldiers[i].grassHide.SetActive(false);
                    }
                    else if (GameData.MyControl.Model.mSightTag == 0 && heroes[i].mSightTag != 0)
                    {
                        soldiers[i].grassHide.SetActive(false);
                    }
                    else if (GameData.MyControl.Model.mSightTag != 0 && heroes[i].mSightTag == 0)
                    {
                        soldiers[i].grassHide.SetActive(true);
                    }
                }
                else
                {
                    soldiers[i].grassHide.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// 更新UI界面上的神邸模式下之外的区域
    /// </summary>
    /// <param name="isLastCircle">决赛圈标志位</param>
    /// <param name="posRate">圆形毒圈在持续减小的百分比</param>
    /// <param name="isInSafeArea">玩家是否在毒圈内</param>
    /// <param name="isInPosion">玩家是否在毒圈外</param>
    public void EatChickenPlayerPosTips(bool isLastCircle, float posRate, bool isInSafeArea, bool isInPosion)
    {
        float rate = 0.77f;
        if (isLastCircle)
        {
        }
        else
        {
            if (isInSafeArea)
            {
                // In the safe area the value spans 0.77 to 1 by posRate; posRate 0.5 gives 0.77 +
                // 0.115 = 0.885. isInSafeArea is checked before isInPosion, so it wins if both are
                // set.
                playerPos.DOValue(rate + 0.23f * posRate, 0.5f);
                playerPosH.sprite = playerPosHSprite[0];
                posionHurt.SetActive(false);
            }
            else if (isInPosion)
            {
                playerPosH.sprite = playerPosHSprite[1];
                // In the poison the marker scales the current ring fill. With fillAmount 0.6 and
                // posRate 0.5, the target is 0.3.
                playerPos.DOValue(posionField.fillAmount * posRate, 0.5f);
                posionHurt.SetActive(true);
            }
            else
            {
                playerPosH.sprite = playerPosHSprite[0];
                // Between the ring and 0.77, the value is interpolated from fillAmount toward
                // 0.77. With fill 0.6 and posRate 0.5, it is 0.6 + 0.17 * 0.5 = 0.685.
                playerPos.DOValue(posionField.fillAmount + (rate - posionField.fillAmount) * posRate, 0.5f);
                posionHurt.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 在吃鸡界面UI上更新圆形的毒圈
    /// </summary>
    /// <param name="isLastCircle">决赛圈标志位</param>
    public void EatChickenPosionTips(bool isLastCircle, float posRate)
    {
        float rate = 0.77f;
        if (isLastCircle)
        {
            safeField.SetActive(false);
            posionField.fillAmount = posRate;
        }
        else
        {
            posionField.fillAmount = rate * posRate;
        }
    }

    /// <summary>
    /// Per-update refresh for the local hero. Experience fill is Exp divided by the table's heroExp
    /// for the current level; Exp 30 against 120 gives 0.25. Level must be 1 or more and within the
    /// table. The camera then tweens to the hero's sight size, and the cooldown UI is updated.
    /// </summary>
    public void UpdateView(MoBaCommon.Dto.THeroModel hero, Soldier heroCon)
    {
        barExp.fillAmount = (float)hero.Exp / (float)et.expValue [hero.Level - 1].heroExp;
		heroCon.expImage.fillAmount = (float)hero.Exp / (float)et.expValue [hero.Level - 1].heroExp;
        cameraSize = (float)hero.mSightSize;
        // DOOrthoSize starts a new one-second tween on each call. The stored cameraSize is what
        // UpdatePlayerTips later passes to the tracker.
        Camera.main.DOOrthoSize(cameraSize, 1f);
        // 更新冷却时间
        UpdateCoolDown(hero, heroCon);
    }

    /// <summary>
    /// 在英雄的冲刺技能可用的时候的显示特殊的光圈
    /// </summary>
    /// <param name="isEnable"></param>
    public void UpdateDashEnableStatue(bool isEnable)
    {
        dashEnable.SetActive(isEnable);
    }
    /// <summary>
    /// 更新小狐狸钩子技能可用的显示特效
    /// </summary>
    /// <param name="isEnable"></param>
    /// <param name="dashCD"></param>
    public void UpdateDashEnableStatue(bool isEnable, float dashCD)
    {
        if (isEnable)
        {
            if (dashCD <= 0)
            {
                dashEnable.SetActive(true);
            }
            else
            {
                dashEnable.SetActive(false);
            }
        }
        else
        {
            dashEnable.SetActive(false);
        }

    }

    /// <summary>
    /// 在游戏仅自己可用状态下，更新技能可用状态；隐身，真眼，连击
    /// </summary>
    /// <param name="isEnable"></param>
    public void UpdateRoleSkillEnableStatue(bool isEnable)
    {
        roleSkillEnable.SetActive(isEnable);
    }
    /// <summary>
    /// 更新小狐狸摄人技能可用的显示特效
    /// </summary>
    /// <param name="isEnable"></param>
    /// <param name="haveAu"></param>
    /// <param name="isUsingRoleSkill"></param>
    /// <param name="roleSkillCD"></param>
    public void UpdateRoleSkillEnableStatue(bool isEnable, bool haveAu, bool isUsingRoleSkill, float roleSkillCD)
    {
        if (haveAu)
        {
            if (isEnable)
            {
                // The glow needs the skill enabled, not currently in use, and a cooldown of 0 or
                // less. UpdateCoolDown passes -1 when the skill is ready.
                if (!isUsingRoleSkill && roleSkillCD <= 0)
                {
                    hRoleSkillEnable.SetActive(true);
                }
                else
                {
                    hRoleSkillEnable.SetActive(false);
                }
            }
            else
            {
                hRoleSkillEnable.SetActive(false);
            }
        }
        else
        {

        }
    }

    /// <summary>
    /// 在英雄召唤技能和punk技能装备之后才可能出现
    /// </summary>
    /// <param name="isEnable"></param>
    /// <param name="isUsingRoleSkill"></param>
    /// <param name="roleSkillCD"></param>
    /// <param name="dashCD"></param>
    public void UpdateSkillUnable(bool isEnable, bool isUsingRoleSkill, float roleSkillCD, float dashCD)
    {
        if (isEnable)
        {
            if (!isUsingRoleSkill && roleSkillCD <= 0)
            {
                UpdateRoleSkillEnableStatue(true);
            }
            if (dashCD <= 0)
            {
                UpdateDashEnableStatue(true);
            }

        }
        else
        {
            UpdateDashEnableStatue(false);
            UpdateRoleSkillEnableStatue(false);
        }
    }

    /// <summary>
    /// Refreshes the three cooldown buttons. Reads come from hero, but the countdown subtracts
    /// sFrameTime from GameData.MyControl.Model, so the two should be the same model for the shown
    /// fill to match. Each call advances the dash and role-skill timers by one frame step, so
    /// calling it more than once per frame speeds them up.
    /// </summary>
    public void UpdateCoolDown(MoBaCommon.Dto.THeroModel hero, Soldier sCon)
    {
        // 更新冲刺技能 CD UI界面
        if (hero.currentDashCD <= 0)
        {

            //当前不在cD中,开始进入可使用状态  
            dashCDBG.SetActive(false);
            // Zero-duration tweens apply the ready look at once: full scale, the first background
            // sprite and a white icon.
            rushBtnPress.BG.transform.DOScale(1, 0);
            rushBtnPress.BG.sprite = roleSkillBtnPress.BGs[0];
            rushBtnPress.pic[1].DOColor(new Color(1, 1, 1), 0);
            // Passing -1 as the cooldown makes readiness depend only on the soldier's dash status
            // flag.
            UpdateDashEnableStatue(sCon.mDashSkillStatue, -1);
        }
        else
        {
            //当前在CD中,仅显示扇形区域  
            dashCDBG.SetActive(true);
            GameData.MyControl.Model.currentDashCD -= sFrameTime;
            // The radial fill is remaining time over the full cooldown; 2.5 left of CD2 = 5 gives
            // 0.5. CD2 of 0 would divide by zero.
            dashCD.fillAmount = (float)GameData.MyControl.Model.currentDashCD / (float)(hero.CD2);
            rushBtnPress.IsInCD();
        }

        // 更新角色技能 CD UI界面
        if (hero.currentRoleSkillCD <= 0)
        {
            roleSkillCDBG.SetActive(false);
            roleSkillBtnPress.BG.transform.DOScale(1, 0);
            roleSkillBtnPress.BG.sprite = roleSkillBtnPress.BGs[0];
            roleSkillBtnPress.pic[1].DOColor(new Color(1, 1, 1), 0);
            UpdateRoleSkillEnableStatue(sCon.mRoleSkillStatue, true, hero.isUsingRoleSpecialHookSkill, -1);
        }
        else
        {
            // While the special hook skill is in use, the role-skill countdown is paused: the
            // radial is hidden, the button shows its active state, and no time is subtracted.
            if (hero.isUsingRoleSpecialHookSkill)
            {
                roleSkillBtnPress.RoleSkillActive();
                roleSkillCD.gameObject.SetActive(false);
                roleSkillBtnPress.active.Active();
                roleSkillCDBG.SetActive(true);
                UpdateRoleSkillEnableStatue(sCon.mRoleSkillStatue, true, true, (float)hero.currentRoleSkillCD);
            }
            else
            {
                roleSkillCD.gameObject.SetActive(true);
                roleSkillBtnPress.active.Deactive();
                roleSkillCDBG.SetActive(true);
                GameData.MyControl.Model.currentRoleSkillCD -= sFrameTime;
                // The role-skill fill uses CD3 as the full duration, in the same way as the dash
                // fill.
                roleSkillCD.fillAmount = (float)GameData.MyControl.Model.currentRoleSkillCD / (float)(hero.CD3);
                roleSkillBtnPress.IsInCD();
                UpdateRoleSkillEnableStatue(sCon.mRoleSkillStatue, true, false, (float)hero.currentRoleSkillCD);

            }
        }


        // 更新钩子技能 CD UI界面
        if (hero.currentHookCD <= 0)
        {
            // The hook timer only counts down while isUpdateHookCD is set from outside. Reaching
            // zero clears the flag, so the next hook cooldown must set it again.
            isUpdateHookCD = false;
            hookCDBG.SetActive(false);
        }
        else
        {
            hookCDBG.SetActive(true);
            if (isUpdateHookCD)
            {
                GameData.MyControl.Model.currentHookCD -= sFrameTime;
            }
            // The fill is recomputed even when counting is paused, so a paused hook cooldown shows
            // a frozen arc against CD1.
            hookCD.fillAmount = (float)GameData.MyControl.Model.currentHookCD / (float)(hero.CD1);
        }
    }

    /// <summary>
    /// 分配提示并显示
    /// </summary>
    /// <param name="rune"></param>
    public void UpdateRuneTips(GameObject rune, int tipsType)
    {
        // Takes a tip from the "Tips" pool, sets its type before Init, and appends the tip and its
        // target to the tracker's two lists in the same call, so entries added here sit at
        // matching positions.
        GameObject tips = PoolManager.Instance.GetObject("Tips");
        TipsConrtoller tc = tips.GetComponent<TipsConrtoller>();
        tc.mTipsType = tipsType;
        tc.Init(this.transform);
        mTrackTopPlayer.mTipsManageres.Add(tc);
        mTrackTopPlayer.targetPlayer.Add(rune);
    }

    /// <summary>
    /// 分配提示并显示
    /// </summary>
    /// <param name="rune"></param>
    public void UpdateRuneTips(GameObject rune, int tipsType, int itemId)
    {
        // 从对象池中获取一个提示对象出来
        GameObject tips = PoolManager.Instance.GetObject("Tips");
        // Like the two-argument overload, but also indexes the tip by itemId so UpdateRuneTipsIcon
        // can find it later. Dictionary.Add throws if that itemId already has a tip.
        TipsConrtoller tc = tips.GetComponent<TipsConrtoller>();
        tc.mTipsType = tipsType;
        tc.Init(this.transform);
        mTrackTopPlayer.mTipsManageres.Add(tc);
        //以道具ID为key,添加一个提示对应一个道具ID
        mTrackTopPlayer.mTipsDict.Add(itemId, tc);
        mTrackTopPlayer.targetPlayer.Add(rune);
    }
    /// <summary>
    /// 更新现有道具提示的类型
    /// </summary>
    /// <param name="itemId"></param>
    /// <param name="tipsType"></param>
    public void UpdateRuneTipsIcon(int itemId, int tipsType)
    {
        //不存在的话则不执行方法
        if (mTrackTopPlayer.mTipsDict.ContainsKey(itemId))
        {
            // Only the tip type changes. The tip's target and its place in the lists stay the
            // same, and unknown IDs are ignored.
            mTrackTopPlayer.mTipsDict[itemId].mTipsType = tipsType;
        }
    }
    /// <summary>
    /// Same pooled tip setup as UpdateRuneTips, but the controller is returned so the caller can
    /// keep adjusting it.
    /// </summary>
    public TipsConrtoller UpdateSafeAreaDisTips(GameObject rune, int tipsType)
    {
        GameObject tips = PoolManager.Instance.GetObject("Tips");
        TipsConrtoller tc = tips.GetComponent<TipsConrtoller>();
        tc.mTipsType = tipsType;
        tc.Init(this.transform);
        mTrackTopPlayer.mTipsManageres.Add(tc);
        mTrackTopPlayer.targetPlayer.Add(rune);
        return tc;
    }
    /// <summary>
    /// 清除提示所跟踪的目标
    /// </summary>
    /// <param name="rune"></param>
    public void DestroyRuneTips(GameObject rune)
    {
        // 在targetPlayer列表中找到这个rune,将此位置清空
        for (int i = 0; i < mTrackTopPlayer.targetPlayer.Count; i++)
        {
            // Matching entries are set to null instead of removed. This keeps targetPlayer's
            // length and positions unchanged relative to mTipsManageres. Every slot holding rune
            // is cleared, not just the first.
            if (mTrackTopPlayer.targetPlayer[i] == rune)
            {
                mTrackTopPlayer.targetPlayer[i] = null;
            }
        }
    }

    /// <summary>
    /// 战斗过程中实时更新玩家数据UI，并显示UI标签位置
    /// </summary>
    /// <param name="heros"></param>
    public void UpdatePlayerTips(MoBaCommon.Dto.THeroModel[] heros, Dictionary<ulong, BaseControl> idControlDict)
    {

        // Array.Copy makes a new array holding the same hero references, so reordering heroCopy
        // does not reorder the caller's array, but the hero objects themselves are shared.
        MoBaCommon.Dto.THeroModel[] heroCopy = new MoBaCommon.Dto.THeroModel[heros.Length];
        MoBaCommon.Dto.THeroModel hero = GameData.MyControl.Model;
        System.Array.Copy(heros, heroCopy, heros.Length);
        // The tracker always receives the latest control map, camera size and local hero. It is
        // only asked to recount players when gameMode is 1.
        mTrackTopPlayer.mIdControlDict = idControlDict;
        mTrackTopPlayer.cameraSize = cameraSize;
        mTrackTopPlayer.mHero = hero;
        if (GameData.gameMode == 1)
        {
            mTrackTopPlayer.UpdatePlayerNum(heroCopy, hero);
            // The indexer throws KeyNotFoundException if the local hero's ID is missing from
            // idControlDict.
            Transform parentT = (idControlDict[hero.Id]).transform;
        }

    }

    /// <summary>
    /// 分数排序，并显示在UI界面上
    /// </summary>
    /// <param name="data"></param>
    public void QuickSortStrict(IList<MoBaCommon.Dto.THeroModel> data)
    {
        // Sorts in place by ascending score, so callers read the highest scores from the end. An
        // empty list gives high = -1 and returns at once.
        QuickSortStrict(data, 0, data.Count - 1);
    }
    /// <summary>
    /// Recursive quicksort with data[low] as the pivot. For scores [3,1,4,2], j stops at 2 and i
    /// stops at 4; swapping them gives [3,1,2,4]. The scans then cross, and the pivot swaps to
    /// index 2, giving [2,1,3,4].
    /// </summary>
    public void QuickSortStrict(IList<MoBaCommon.Dto.THeroModel> data, int low, int high)
    {
        if (low >= high)
        {
            return;
        }
        int key = data[low].score;
        int i = low + 1;
        int j = high;
        while (true)
        {
            // The downward scan has no bound check but cannot pass low, because data[low].score
            // equals the key and stops it.
            for (; data[j].score > key; --j) ;
            // i < j bounds the upward scan. Scores equal to the key stop both scans and get
            // swapped, which spreads duplicates over both sides.
            for (; data[i].score < key && i < j; ++i) ;

            if (i >= j)
            {
                break;
            }
            Swap(data, i, j);
            ++i;
            --j;
        }

        if (j != low)
        {
            Swap(data, low, j);
        }
        // Both halves exclude position j, where the pivot now sits in its final place.
        QuickSortStrict(data, j + 1, high);
        QuickSortStrict(data, low, j - 1);
    }

    public void Swap(IList<MoBaCommon.Dto.THeroModel> data, int low, int high)
    {
        MoBaCommon.Dto.THeroModel tempHero = data[low];
        data[low] = data[high];
        data[high] = tempHero;
    }

    /// <summary>
    /// Shows the leaderboard, highest score first. The player's own row is highlighted in orange
    /// when it appears among the listed rows; otherwise rank[5] shows the player separately.
    /// </summary>
    public void UpdateRank(MoBaCommon.Dto.THeroModel[] heros)
    {
        List<MoBaCommon.Dto.THeroModel> herosList = heros.ToList();
        QuickSortStrict(herosList);
        MoBaCommon.Dto.THeroModel[] heros1 = herosList.ToArray();
        // With at least as many heroes as rows, the loop fills rank.Length - 1 rows. With 10
        // heroes and 6 rows, i runs from 9 down to 5 into rows 0 to 4.
        if (heros1.Length >= rank.Length)
        {
            int j = 0;
            bool popSelf = false;
            for (int i = heros1.Length - 1; i >= heros1.Length - rank.Length + 1; i--)
            {
                rank[j].playerName.text = heros1[i].playerName;
                rank[j].score.text = heros1[i].score.ToString();
                rank[j].kill.text = heros1[i].Kill.ToString();
                if (heros1[i].Id == GameData.MyControl.Model.Id)
                {
                    popSelf = true;
                    rank[j].BG.sprite = rankBGS[1];
                    rank[j].playerName.color = new Color(203 / 255f, 81 / 255f, 0);
                    rank[j].score.color = new Color(203 / 255f, 81 / 255f, 0);
                    rank[j].sword.color = new Color(203 / 255f, 81 / 255f, 0);
                    rank[j].kill.color = new Color(203 / 255f, 81 / 255f, 0);
                }
                else
                {
                    rank[j].BG.sprite = rankBGS[0];
                    rank[j].playerName.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                    rank[j].score.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                    rank[j].sword.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                    rank[j].kill.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                }
                j++;
            }
            if (popSelf)
            {
                rank[5].gameObject.SetActive(false);
            }
            else
            {
                // 找到自己的位置
                int index = 0;
                // Counts positions from the highest score down, so index 1 means first place. The
                // count stops at the local player.
                for (int i = heros1.Length - 1; i >= 0; i--)
                {
                    index++;
                    if (heros1[i].Id == GameData.MyControl.Model.Id)
                    {
                        break;
                    }
                }
                rank[5].playerName.text = GameData.MyControl.Model.playerName;
                rank[5].rankT.text = index.ToString();
                rank[5].score.text = GameData.MyControl.Model.score.ToString();
                rank[5].kill.text = GameData.MyControl.Model.Kill.ToString();
                rank[5].BG.sprite = rankBGS[1];
                rank[5].playerName.color = new Color(203 / 255f, 81 / 255f, 0);
                rank[5].score.color = new Color(203 / 255f, 81 / 255f, 0);
                rank[5].sword.color = new Color(203 / 255f, 81 / 255f, 0);
                rank[5].kill.color = new Color(203 / 255f, 81 / 255f, 0);
                rank[5].gameObject.SetActive(true);
            }
        }
        else
        {
            //排名数组中不足的位置置为空
            int count = 0;
            bool popSelf = false;
            // With fewer heroes than rows, every hero gets a row starting at rank[0]. Rows from
            // heros1.Length upward are then reset to blank text and zero scores.
            for (int i = heros1.Length - 1; i >= 0; i--)
            {
                rank[count].playerName.text = heros1[i].playerName;
                rank[count].score.text = heros1[i].score.ToString();
                rank[count].kill.text = heros1[i].Kill.ToString();
                if (heros1[i].Id == GameData.MyControl.Model.Id)
                {
                    popSelf = true;
                    rank[count].BG.sprite = rankBGS[1];
                    rank[count].playerName.color = new Color(203 / 255f, 81 / 255f, 0);
                    rank[count].score.color = new Color(203 / 255f, 81 / 255f, 0);
                    rank[count].sword.color = new Color(203 / 255f, 81 / 255f, 0);
                    rank[count].kill.color = new Color(203 / 255f, 81 / 255f, 0);
                }
                else
                {
                    rank[count].BG.sprite = rankBGS[0];
                    rank[count].playerName.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                    rank[count].score.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                    rank[count].sword.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                    rank[count].kill.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);

                }
                count++;
            }
            if (popSelf)
            {
                rank[5].gameObject.SetActive(false);
            }
            else
            {
                rank[5].playerName.text = GameData.MyControl.Model.playerName;
                rank[5].score.text = GameData.MyControl.Model.score.ToString();
                rank[5].kill.text = GameData.MyControl.Model.Kill.ToString();
                rank[5].BG.sprite = rankBGS[1];
                rank[5].playerName.color = new Color(203 / 255f, 81 / 255f, 0);
                rank[5].score.color = new Color(203 / 255f, 81 / 255f, 0);
                rank[5].sword.color = new Color(203 / 255f, 81 / 255f, 0);
                rank[5].kill.color = new Color(203 / 255f, 81 / 255f, 0);
                rank[5].gameObject.SetActive(true);
            }

            for (int index = heros1.Length; index < rank.Length; index++)
            {
                rank[index].playerName.text = string.Empty;
                rank[index].score.text = "0";
                rank[index].kill.text = "0";
                rank[index].BG.sprite = rankBGS[0];
                rank[index].playerName.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                rank[index].score.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                rank[index].sword.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
                rank[index].kill.color = new Color(247 / 255f, 247 / 255f, 247 / 255f);
            }
        }

    }

    /// <summary>
    /// Load callback: an AudioClip becomes the background music at full volume. Sprites and other
    /// assets are ignored.
    /// </summary>
    public void OnLoaded(string assetName, object asset)
    {
        if (asset is AudioClip)
        {
            Singleton<SoundManager>.Instance.PlayBgMusic(asset as AudioClip);
            Singleton<SoundManager>.Instance.BGVolume = 1;
        }

        else if (asset is Sprite)
        {

        }
      
    }

    [SerializeField]
    private GameObject GameOverPanel;
    /// <summary>
    /// Only shows the game-over panel; the isWin argument is not read here.
    /// </summary>
    public void GameOver(bool isWin)
    {
        GameOverPanel.SetActive(true);
    }

	/// <summary>
	/// Leaves the battle. It disables multitouch, releases resources, clears the UI name registry,
	/// resets all pools and disconnects Photon. This happens in both cases, before the scene
	/// changes or the end-of-battle wait starts.
	/// </summary>
	public void OnExitClick(bool isBattleOver)
	{
		Input.multiTouchEnabled = false;
		//清空资源管理器
		Singleton<ResourcesManager>.Instance.ReleaseAll ();
		//清空UIManager
		Singleton<UIManager>.Instance.nameUIDict.Clear ();
		PoolManager.Instance.InitAllPool ();
		//断开连接
		Singleton<PhotonManager>.Instance.Disconnect ();
		if(isBattleOver)
		{
			Sound.PlayMusic(null);
			// When the battle is already over, the main scene is loaded directly without waiting
			// for a result packet.
			AssetManager.LoadScene("MainScene");
		}
		else
		{
            // Otherwise the net manager waits for a battle-end or system-tip packet, with
            // BattleEndTimeOut and BattleEndCallback registered as the timeout and result
            // handlers.
            NetManager.Instance.ShowWaitWithListener(pbproto.PktType.SGC_NTF_BATTLE_END, pbproto.PktType.SYSTEM_TIP, BattleEndTimeOut, BattleEndCallback, true);    
        }

	}

    /// <summary>
    /// Timeout path: shows a debug tip and then a dialog whose single right-hand button runs
    /// TurnToMainScene.
    /// </summary>
    void BattleEndTimeOut()
    {
        print("BattleEndTimeOut");
        DebugI.ShowTips("结算超时");
        DialogData                                                                                                                                                        data;
        data = new DialogData();
        data.right_text = "确 定";
        data.tip_text = "结算异常";
        data.right_action = TurnToMainScene;
        AssertDialog.Instance.ShowDialog(data);
    }
    /// <summary>
    /// Stops the music and hides the dialog before loading the main scene.
    /// </summary>
    void TurnToMainScene()
    {
		Sound.PlayMusic(null);
        AssertDialog.Instance.gameObject.SetActive(false);  
        AssetManager.LoadScene("MainScene");

    }

    public void GoToMainScene()
    {

		Sound.PlayMusic(null);
        AssetManager.LoadScene("MainScene");
    }

    /// <summary>
    /// Handles the battle-end result. On success, the work runs in the OnComplete of a one-second
    /// X-scale tween to 1, which delays it by one second. A false result does nothing.
    /// </summary>
    void BattleEndCallback(bool result, PacketData pd)
    {
        print("result:" + result);
        if (result)
        {
            transform.DOScaleX(1, 1).OnComplete(() =>
            {
                // The packet is decoded inside the delayed callback, so battleData is not updated
                // until the tween finishes.
                UserData.Instance.battleData = NetManager.DeSerialize<pbproto.SGC_NTF_BattleEnd>(pd.buffer);
				// Mode 2 shows the battle-royale result panel, and every other mode goes to
				// AccountScene. Both reset gameMode to 0 first.
				if (GameData.gameMode == 2) 
				{
					GameData.gameMode = 0;
					foreach (var item in UserData.Instance.battleData.produces) 
					{
						// Only the produce entry with itemId 2 sets the added-key text. If there
						// are several, the last one wins; if there are none, the text keeps its
						// previous value.
						if (item.itemId == 2) 
						{
							EatChickenPanelAddKey.text = string.Format ("+{0}", item.itemNum);
						}
					}
					EatChickenPanelLimit.text = string.Format ("{0}/10000", UserData.Instance.battleData.coinLimit);
					EatChickenPanel.SetActive (true);
					// The go-to-main-scene button is revealed only after the panel's two-second
					// scale tween completes.
					EatChickenPanel.transform.DOScale (1, 2f).OnComplete (() => 
						{
							                EatChickenPanelGoToMainScene.SetActive (true);
						});
				}
                else 
				{
					GameData.gameMode = 0;
					Sound.PlayMusic(null);
					AssetManager.LoadScene("AccountScene");
				}
            });
            print("结算成功");
        }
        else
        {

        }
    }
}
