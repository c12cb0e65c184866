/*
 * Drives one hero on the battlefield: it builds the hero's model, trail and dash effect from IDs
 * held by BaseControl, then keeps the visuals in step with the THeroModel read through Model.
 * Update runs every frame, easing the position toward targetPos and flipping the animation root to
 * face the way of travel. The other public methods are event hooks that each redraw one piece of
 * UI when a model value changes: the hook range, the kill streak badge, the level colour, the name
 * and the HP divider lines. Attack, skill, death and revive responses switch the inherited
 * animation state, and RequestAttack sends the local player's attack through PhotonManager.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 战士类
/// </summary>
public class Soldier : BaseControl
{
    /// <summary>
    /// True flips the animation root to x scale -1 in Update. Update sets it from joystick input
    /// for the local player and from travel direction for other heroes.
    /// </summary>
    public bool faceTowards = false;

    [SerializeField]
    private Canvas heroUI;
    [SerializeField]
    public GameObject grassHide;
    [SerializeField]
    public SpriteRenderer hookRange;
    /// <summary>
    /// Extra range indicators shown only for hero 1002 while its special hook skill is on.
    /// UpdateHookParameter sizes and tints them together with hookRange.
    /// </summary>
    public SpriteRenderer[] tripleHookRange;
    public Image expImage;
    public Image runeTimePic;
    [SerializeField]
    private GameObject dashEff;
    public GameObject moveArrow;
    public Text heroName;
    public Transform moveDirection;
    public GameObject bingo;
    public Image beHookedEnemyHead;
    /// <summary>
    /// When true, UpdateHookParameter draws the disabled sprite, ahead of any cooldown state.
    /// </summary>
    public bool isHookDisable = false;

    /// <summary>
    /// UpdateHookParameter reads only element 0 of this array and the next two.
    /// </summary>
    public Sprite[] hookRangeList;
    public Sprite[] hookCDRangeList;
    public Sprite[] hookDisableRangeList;
    public GameObject[] heroes;
    public GameObject[] roleSkillEffects;
    public GameObject grassEye;
    public BoxCollider2D mFeet;

    public GameObject mBody;
    public GameObject mEye;
    public Image killStateImage;
    /// <summary>
    /// UpdateKillState reads indexes 0 to 4, so this array needs at least five sprites.
    /// </summary>
    public Sprite[] killStateSprites;
    public GameObject hookWithDash;

    public Vector2 lastSyncPos;
    /// <summary>
    /// Level-up effects borrowed from BatterObjectPool; InitLevelUpList hands them back.
    /// </summary>
    public List<GameObject> levelUplist = new List<GameObject>();

    public Animator levelupA;

    public int lastHP;
    public int damageCount;
    public Image rankTip;

    public Sprite[] rankTips;

    public bool needSimulate = false;
    public float simulateFrame = 0.06f;
    public int simulateCount = 0;

    public SortingLayerController mSortingLayerController;
    public bool mRoleSkillStatue = false;
    public bool mDashSkillStatue = false;

    public Transform getRuneEff;
    public GameObject currentRune;
    public GameObject runeLoop;
    public GameObject mTrail;
    public GameObject StayRecoverEff;

    /// <summary>
    /// Returns every level-up effect to BatterObjectPool before clearing the list, so no pooled
    /// object stays referenced here.
    /// </summary>
    public void InitLevelUpList()
    {
        for (int i = 0; i < levelUplist.Count; i++)
        {
            BatterObjectPool.Instance.HideLevelUp(levelUplist[i]);
        }
        levelUplist.Clear();
    }

    /// <summary>
    /// Returns the first transform named `name` anywhere under `check`, including `check` itself,
    /// or null when none matches; depth-first order decides which one wins among duplicates. Inactive
    /// children count: the hero is still hidden (BaseControl.Init) when its body is built.
    /// </summary>
    private Transform GetTransform(Transform check, string name)
    {
        Transform g = null;
        foreach (Transform rt in check.GetComponentsInChildren<Transform>(true))
        {
            if (rt.name == name)
            {
                Debug.Log("得到最终子物体的名字是：" + rt.name);
                g = rt;
                return rt;
            }
        }
        return g;
    }

    public void InitMHero()
    {
        // The prefab path is built from the fashion ID; e.g. mFashionID 3 loads
        // animation/HeroPerfabs/Heros/Hero3.
        GameObject hero = AssetManager.Load<GameObject>("animation/HeroPerfabs/Heros/Hero"+mFashionID.ToString());
        GameObject obj = Object.Instantiate(hero);
        // Parenting under animationTowards lets the x scale flip in Update turn the whole model.
        obj.transform.SetParent(animControl.animationTowards.transform);
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.transform.localPosition = new Vector3(0, 0, 0);
        animControl.animator = obj.GetComponent<Animator>();
        // The hook is found by name anywhere in the new model, inactive parts included.
        animControl.mHook = GetTransform(obj.transform, "WeaponHook").gameObject;
        // Only hero 1002 keeps the triple hook indicators available; UpdateHookParameter decides
        // when they show.
        if(mHeroID == 1002)
        {

        }
        else
        {
            for (int i = 0; i < tripleHookRange.Length; i++)
            {
                tripleHookRange[i].gameObject.SetActive(false);
            }
        }
        // Trail IDs 10001 and 0 load no trail. Any other ID loads animation/Trails/Trail_<ID>
        // under mTrail.
        if (mTrailID == 10001 || mTrailID == 0)
        {
            
        }
        else
        {
            print("mTrailID:" + mTrailID);
            GameObject trail = AssetManager.Load<GameObject>("animation/Trails/Trail_" + mTrailID);
            GameObject trailObj = Object.Instantiate(trail);
            trailObj.transform.SetParent(mTrail.transform);
            trailObj.transform.localScale = new Vector3(1, 1, 1);
            trailObj.transform.localPosition = new Vector3(0, 0, 0);
        }
        // Dash IDs 0 and 20001 both load dash_20001, so an unset ID gets that effect. Other IDs
        // load dash_<ID>.
        if (mDashEffID == 20001 || mDashEffID == 0)
        {
            GameObject dashEff = AssetManager.Load<GameObject>("animation/Dash/dash_" + 20001);
            GameObject dashEffObj = Object.Instantiate(dashEff);
            dashEffObj.transform.SetParent(this.dashEff.transform);
            dashEffObj.transform.localScale = new Vector3(1, 1, 1);
            dashEffObj.transform.localPosition = new Vector3(0, 0, 0);
        }
        else
        {
            GameObject dashEff = AssetManager.Load<GameObject>("animation/Dash/dash_" + mDashEffID);
            GameObject dashEffObj = Object.Instantiate(dashEff);
            dashEffObj.transform.SetParent(this.dashEff.transform);
            dashEffObj.transform.localScale = new Vector3(1, 1, 1);
            dashEffObj.transform.localPosition = new Vector3(0, 0, 0);
        }


    }


    protected override void Start()
    {
        // Starts the HP record at full health.
        lastHP = Model.MaxHp;
    }

    /// <summary>
    /// Maps two sound asset paths to the Attack and Death keys that PlayAudio uses in RequestAttack
    /// and DeathResponse; other assets are ignored.
    /// </summary>
    public void OnLoaded(string assetName, object asset)//有资源加载完成时调用此方法
    {
        switch (assetName)
        {
            case "Sound/Fight/SoldierAttack":
                nameClipDict.Add("Attack", asset as AudioClip);
                break;

            case "Sound/Fight/SoldierDeath":
                nameClipDict.Add("Death", asset as AudioClip);
                break;

            default:
                break;
        }

    }

    public void OnDashStatueChange()
    {
        MoBaCommon.Dto.THeroModel model = Model;
        // Only the switch into dashing has an effect; leaving the dash does nothing here.
        if (model.isDash)
        {
            dashEff.SetActive(true);
            // DOTween shrinks the effect's X scale to 0.25 over 1.2 seconds, and the completion
            // callback then hides it.
            dashEff.transform.DOScaleX(0.25f, 1.2f).OnComplete(() =>
            {
                dashEff.SetActive(false);
            });
            // The sprint sound plays only when the dashing hero is the local player.
            if (GameData.mPlayerID == model.Id)
            {
                AudioManager.Instance.SoundPlay("eff_sprint");
            }
        }
        else
        {
        }

    }
    public void UpdateKillState()
    {
        MoBaCommon.Dto.THeroModel model = Model;
     
        // Streaks below 4 hide the badge. Only 4, 6, 8, 10 and 12 or more pick a new sprite, so a
        // count such as 5 keeps the badge shown with the sprite set at 4.
        if (model.killWithoutDie < 4)
        {
            killStateImage.gameObject.SetActive(false);
        }
        else
        {
            killStateImage.gameObject.SetActive(true);
            if (model.killWithoutDie == 4)
            {
                killStateImage.sprite = killStateSprites[0];
            }
            else if (model.killWithoutDie == 6)
            {
                killStateImage.sprite = killStateSprites[1];
            }
            else if (model.killWithoutDie == 8)
            {
                killStateImage.sprite = killStateSprites[2];
            }
            else if (model.killWithoutDie == 10)
            {
                killStateImage.sprite = killStateSprites[3];
            }
            else if (model.killWithoutDie >= 12)
            {
                killStateImage.sprite = killStateSprites[4];
            }
        }
    }


    public void UpdateHookParameter()
    {
        MoBaCommon.Dto.THeroModel model = Model;
        // The indicator is hookDis wide and hookScale*0.5 tall, and is moved hookDis/2 along local
        // y. For example, hookDis 6 places it at (0, 3).
        hookRange.size = new Vector2((float)model.hookDis, (float)(model.hookScale * 0.5f));
        hookRange.transform.localPosition = new Vector2(0, (float)model.hookDis / 2);

        if (mHeroID == 1002 && model.isUsingRoleSpecialHookSkill)
        {
            for (int i = 0; i < tripleHookRange.Length;i++)
            {
                tripleHookRange[i].size = new Vector2((float)model.hookDis, (float)(model.hookScale * 0.5f));
                tripleHookRange[i].transform.localPosition = new Vector2(0, (float)model.hookDis / 2);
                tripleHookRange[i].gameObject.SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < tripleHookRange.Length; i++)
            {
                tripleHookRange[i].gameObject.SetActive(false);
            }
        }

        // Sprite priority is disabled, then cooldown, then ready. The triple indicators always get
        // the same sprite as hookRange.
        if (isHookDisable)
        {
            hookRange.sprite = hookDisableRangeList[0];
            for (int i = 0; i < tripleHookRange.Length; i++)
            {
                tripleHookRange[i].sprite = hookDisableRangeList[0];
            }
        }
        else if (model.currentHookCD > 0)
        {
            hookRange.sprite = hookCDRangeList[0];

            for (int i = 0; i < tripleHookRange.Length; i++)
            {
                tripleHookRange[i].sprite = hookCDRangeList[0];
            }
        }
        else
        {
            hookRange.sprite = hookRangeList[0];
            for (int i = 0; i < tripleHookRange.Length; i++)
            {
                tripleHookRange[i].sprite = hookRangeList[0];
            }
        }

    }



    public void InitName()
    {
        MoBaCommon.Dto.THeroModel model = Model;
        heroName.text = model.playerName;
        heroName.gameObject.SetActive(true);
    }

    public void HeroOnLVChange()
    {
        MoBaCommon.Dto.THeroModel model = Model;
        hpControl.SetLV(model.Level);
        // Name colour bands are: levels 1 to 3 white, 4 to 5 green, 6 to 7 blue, 8 to 9 pink, and
        // 10 and up gold. A level below 1 leaves the colour as it was.
        if (model.Level >= 1 && model.Level < 4)
        {
            heroName.color = new Color(1, 1, 1);
        }
        else if (model.Level >= 4 && model.Level < 6)
        {
            heroName.color = new Color(0.588f, 0.922f, 0.439f);
        }
        else if (model.Level >= 6 && model.Level < 8)
        {
            heroName.color = new Color(0.33725f, 0.8196f, 1);
        }
        else if (model.Level >= 8 && model.Level < 10)
        {
            heroName.color = new Color(1, 0.2874f, 0.8549f);
        }
        else if (model.Level >= 10)
        {
            heroName.color = new Color(1, 0.7529f, 0);
        }
    }

    public void InitBlood(bool needReset)
    {
        // With needReset, the old lines go back to the pool. Without it, existing lines are moved
        // and reused, and any lines beyond the new count stay where they were.
        if (needReset)
        {
            for (int i = 0; i < bloodLineList.Count; i++)
            {
                PoolManager.Instance.HideObjet(bloodLineList[i]);
            }
            bloodLineList.Clear();
        }
        // Draws one divider per full 1500 HP across a 101-unit bar that starts at x -48.4. MaxHp
        // is an integer here, since Start assigns it to an int, so MaxHp / 1500 truncates.
        if (Model.MaxHp % 1500.0f >= 1)
        {
            // Example with MaxHp 4000: the remainder of 1000 takes this branch. lineNum is 2, len
            // is 2.667 and singleX is 37.875, so the lines sit at x -10.525 and 27.35.
            int lineNum = Mathf.CeilToInt(Model.MaxHp / 1500);
            float len = (Model.MaxHp / 1500.0f);
            float singleX = 101 / len;
            float lastX = singleX * ((Model.MaxHp % 1500.0f) / 1500.0f);
            for (int i = 0; i < lineNum; i++)
            {
                if (i < bloodLineList.Count)
                {
                    GameObject line = bloodLineList[i];
                    line.transform.localPosition = new Vector3(-48.4f + (i + 1) * singleX, 72.5f, 0);
                }
                else
                {
                    GameObject line = PoolManager.Instance.GetObject("DivideLine");
                    line.transform.SetParent(heroUI.transform);
                    line.transform.localPosition = new Vector3(-48.4f + (i + 1) * singleX, 72.5f, 0);
                    line.SetActive(true);
                    bloodLineList.Add(line);
                }

            }
        }
        else
        {
            // Example with MaxHp 4500: lineNum is 3 and singleX is 33.667. The loop stops at
            // lineNum - 1, so lines sit at x -14.73 and 18.93 and none lands on the bar's right
            // end. MaxHp 0 places no lines.
            int lineNum = Mathf.FloorToInt(Model.MaxHp / 1500);
            float singleX = 101f / lineNum;
            for (int i = 0; i < lineNum - 1; i++)
            {
                if (i < bloodLineList.Count)
                {
                    GameObject line = bloodLineList[i];
                    line.transform.localPosition = new Vector3(-48.4f + (i + 1) * singleX, 72.5f, 0);
                }
                else
                {
                    GameObject line = PoolManager.Instance.GetObject("DivideLine");
                    line.transform.SetParent(heroUI.transform);
                    line.transform.localPosition = new Vector3(-48.4f + (i + 1) * singleX, 72.5f, 0);
                    line.SetActive(true);
                    bloodLineList.Add(line);
                }
            }
        }
    }


    /// <summary>
    /// 请求攻击
    /// </summary>
    public override void RequestAttack()
    {
        // Dead heroes, and any Soldier other than the local player's control, send nothing.
        if (state == AnimState.DEATH)
            return;
        if (this != GameData.MyControl)
        {
            return;
        }
        PlayAudio("Attack");
        ulong attacker = GameData.MyControl.Model.Id;
        // target is read as it was set earlier, for example by AttackResponse.
        ulong beAttacker = target.GetComponent<BaseControl>().Model.Id;
        // The request carries the javelin attack type, the attacker ID, the literal 1 and a
        // one-element array holding the target's ID.
        PhotonManager.Instance.Request(OperationCode.EnemyHarm, (byte)AttackType.HERO_JAVELIN, attacker, 1, new System.UInt64[] { beAttacker });
    }

    /// <summary>
    /// 攻击回复
    /// </summary>
    /// <param name="target">攻击目标</param>
    public override void AttackResponse(Transform[] target)
    {
        // Only target[0] is used, and the response is dropped if either side is already dead.
        if (state == AnimState.DEATH || target[0].GetComponent<BaseControl>().state == AnimState.DEATH)
            return;
        this.target = target[0].GetComponent<BaseControl>();
        transform.LookAt(target[0]);
        state = AnimState.ATTACK;
    }

    protected override void Update()
    {
        // Moves 30% of the remaining gap each frame; e.g. a 10-unit gap shrinks to 7, then to 4.9.
        transform.position = Vector2.Lerp(transform.position, targetPos,0.3f);
        mSortingLayerController.UpdateMySortingOrder();

        // The local player, while alive and not dashing, faces the joystick direction; every other
        // case faces toward targetPos. An x difference of zero keeps the current facing.
        if (Model.Id == GameData.mPlayerID && !Model.isDash && !Model.isDead)
        {
            if (MoveTouchHandle.movePos.x > 0)
            {
                faceTowards = false;
            }
            else if (MoveTouchHandle.movePos.x < 0)
            {
                faceTowards = true;
            }
        }
        else
        {
            if (targetPos.x > transform.position.x)
            {
                faceTowards = false;
            }
            else if (targetPos.x < transform.position.x)
            {
                faceTowards = true;
            }
        }
        if (faceTowards)
        {
            animControl.animationTowards.transform.localScale = new Vector3(-1, 1, 1);
        }
        else
        {
            animControl.animationTowards.transform.localScale = new Vector3(1, 1, 1);
        }
    }
    /// <summary>
    /// 技能效果回复
    /// </summary>
    /// <param name="skillId">技能ID</param>
    /// <param name="target">目标</param>
    public override void SkillResponse(int skillId, Transform target,Vector3 targetPos)
    {
        if (state == AnimState.DEATH)
            return;
        switch (skillId)
        {
            // Only skill 1003 acts here: it takes a Gouzi object from the pool and starts it from
            // this hero at the signed angle.
            case 1001:
                
                break;
            case 1002:
                break;
            case 1003:
                GameObject plank = PoolManager.Instance.GetObject("Gouzi");
                float angle=0;
                // Vector2.Angle is unsigned (0 to 180), so the sign comes from y. For example,
                // targetPos (0, -1) gives -90 and (-1, 1) gives 135.
                if(targetPos.y <= 0)
                {
                    angle = -Angle(targetPos, new Vector2(1,0));
                }
                else
                {
                    angle = Angle(targetPos, new Vector2(1, 0));
                }
                
                plank.GetComponent<LineSkill>().Init(this.transform, angle,1);
                break;
            case 1004:
                break;
            default:
                break;
        }

    }

    private float Angle(Vector2 vec1, Vector2 vec2)
    {
        float tan = Vector2.Angle(vec1, vec2);
        return tan;
    }
    /// <summary>
    /// 死亡回复
    /// </summary>
    public override void DeathResponse()
    {
        // Halts the inherited agent before the death animation plays.
        agent.isStopped = true;
        animControl.Death();
        state = AnimState.DEATH;
        PlayAudio("Death");
    }
    /// <summary>
    /// 复活响应
    /// </summary>
    public override void ResurgeResponse()
    {
        animControl.Alive();
        state = AnimState.FREE;
    }
}
