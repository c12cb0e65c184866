using System.Collections.Generic;
using MoBaCommon.Dto;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Base of every fight unit (Soldier, Camp, Main). Model is the server's THeroModel for the unit,
/// kept up to date by FightReceiver through the Update*HeroModel methods; the mXxx fields copy the
/// ids FightReceiver.onGetInfo reads from it. Same field set as GuidePlayerController, the
/// tutorial's player.
/// </summary>
public class BaseControl : MonoBehaviour
{
    [SerializeField] protected HpControl hpControl;
    [SerializeField] protected NavMeshAgent agent;
    public AnimControl animControl;
    public SpriteRenderer selfMark;
    /// <summary>
    /// 0 marks the local player, 1 everybody else.
    /// </summary>
    public Sprite[] selfMarkS;
    public GameObject hookDirection;
    public List<GameObject> bloodLineList = new List<GameObject>();
    public THeroModel Model;
    public ulong mID;
    public int mHeroID;
    public int mFashionID;
    public int mDashEffID;
    public int mTrailID;
    public Vector2 targetPos;
    public AnimState state = AnimState.FREE;
    /// <summary>
    /// Unit this one attacks, set by AttackResponse.
    /// </summary>
    protected BaseControl target;
    /// <summary>
    /// Clips PlayAudio can play, by name ("Attack", "Death").
    /// </summary>
    protected Dictionary<string, AudioClip> nameClipDict = new Dictionary<string, AudioClip>();
    private AudioSource audioSource;

    /// <summary>
    /// Hides the unit until FightReceiver.onWalk gets its first position: onWalk places an
    /// inactive living unit there and shows it, and for the local player that first showing
    /// closes the loading canvas.
    /// </summary>
    public virtual void Init(THeroModel model, bool friend)
    {
        Model = model;
        hpControl.SetColor(friend);
        targetPos = transform.position;
        gameObject.SetActive(false);
    }

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
    }

    /// <summary>
    /// 请求攻击
    /// </summary>
    public virtual void RequestAttack()
    {
    }

    /// <summary>
    /// 攻击回复
    /// </summary>
    public virtual void AttackResponse(Transform[] target)
    {
    }

    /// <summary>
    /// 技能效果回复
    /// </summary>
    public virtual void SkillResponse(int skillId, Transform target, Vector3 targetPos)
    {
    }

    /// <summary>
    /// 死亡回复
    /// </summary>
    public virtual void DeathResponse()
    {
    }

    /// <summary>
    /// 复活响应
    /// </summary>
    public virtual void ResurgeResponse()
    {
    }

    public void OnHpChange()
    {
        hpControl.SetHp((float)Model.CurrHp / (float)Model.MaxHp);
    }

    /// <summary>
    /// Plays a clip of nameClipDict once, if the player has sound on; a name with no clip loaded
    /// plays nothing.
    /// </summary>
    protected void PlayAudio(string name)
    {
        if (!UserData.Instance.isOpenSound)
        {
            return;
        }
        AudioClip clip;
        if (!nameClipDict.TryGetValue(name, out clip) || clip == null)
        {
            return;
        }
        if (audioSource == null)
        {
            audioSource = gameObject.AddComponent<AudioSource>();
        }
        audioSource.PlayOneShot(clip);
    }

    /// <summary>
    /// Walk update (TWalkModel): current HP, rune time left (0 when none) and score.
    /// </summary>
    public void UpdateWalkHeroModel(int currHp, double pickRuneTime, int score)
    {
        Model.CurrHp = currHp;
        Model.pickRuneTime = pickRuneTime;
        Model.score = score;
    }

    /// <summary>
    /// After a point is added (TAddPointModel).
    /// </summary>
    public void UpdateAddPointHeroModel(float hookDis, int maxHp, float hookScale, float cd2, float sightSize)
    {
        Model.hookDis = hookDis;
        Model.MaxHp = maxHp;
        Model.hookScale = hookScale;
        Model.CD2 = cd2;
        Model.mSightSize = sightSize;
    }

    /// <summary>
    /// After a kill (TKillModel).
    /// </summary>
    public void UpdateKillHeroModel(int kill, int killWithoutDie, int score, int continuousKillNum)
    {
        Model.Kill = kill;
        Model.killWithoutDie = killWithoutDie;
        Model.score = score;
        Model.ContinuousKillNum = continuousKillNum;
    }

    /// <summary>
    /// Death or revival (TLivingStatueModel); body size is applied by FightReceiver itself.
    /// </summary>
    public void UpdateLivingStatueHeroModel(bool isDead, int killWithoutDie, float hookDis, int maxHp, float hookScale,
        float cd2, float sightSize, int level, int exp, float moveSpeed)
    {
        Model.isDead = isDead;
        Model.killWithoutDie = killWithoutDie;
        Model.hookDis = hookDis;
        Model.MaxHp = maxHp;
        Model.hookScale = hookScale;
        Model.CD2 = cd2;
        Model.mSightSize = sightSize;
        Model.Level = level;
        Model.Exp = exp;
        Model.MoveSpeed = moveSpeed;
    }

    /// <summary>
    /// Cooldowns left (TCDModel); FightView counts them down between updates.
    /// </summary>
    public void UpdateCDModel(float currentHookCD, float currentDashCD, float currentRoleSkillCD)
    {
        Model.currentHookCD = currentHookCD;
        Model.currentDashCD = currentDashCD;
        Model.currentRoleSkillCD = currentRoleSkillCD;
    }
}
