/*
 * Holds one hero's live match state on top of DogModel: stats, cooldowns, score, movement, rune
 * and grass modifiers, and cosmetic ids. The constructor that takes a pbproto.DProp turns the
 * config's integer values into working stats by dividing them by 10000. It also keeps that record,
 * so ResetAttribute can later rebuild the base stats with the rune deltas added. The RoleValue and
 * SkillModel[] constructors fill a smaller set of fields, the latter from fixed numbers. The
 * ConvertTo methods copy chosen subsets of the fields into the T-prefixed transfer objects,
 * narrowing doubles to float where those objects take floats.
 */
using MoBaCommon.Dto.Tool;
using ProtoBuf;
using MoBaCommon.Config;


namespace MoBaCommon.Dto
{
    /// <summary>
    /// 英雄类
    /// </summary>
    public class HeroModel : DogModel
    {
        /// <summary>
        /// Config record kept by the DProp constructor and read again by ResetAttribute; the other
        /// constructors leave it unassigned.
        /// </summary>
        public pbproto.DProp mDProp;
        /// <summary>
        /// 名称
        /// </summary>
        public string playerName;
        /// <summary>
        /// 等级
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 经验值
        /// </summary>
        public int Exp { get; set; }
        /// <summary>
        /// Starts at the origin, but every constructor with parameters replaces it with the
        /// position it is given.
        /// </summary>
        public PointModel Position = new PointModel(0, 0);

        /// <summary>
        /// Each constructor with parameters sets a fresh (0,0), so a new hero starts with no
        /// direction.
        /// </summary>
        public PointModel MoveDirection = new PointModel(0, 0);

        /// <summary>
        /// 判断是否在移动
        /// </summary>
        public bool isMoveing = false;

        /// <summary>
        /// 技能
        /// </summary>
        public SkillModel[] Skills { get; set; }

        /// <summary>
        /// 剩余属性点数
        /// </summary>
        public int Points { get; set; }

        /// <summary>
        /// 英雄被击杀数
        /// </summary>
        public int Kill { get; set; }
        /// <summary>
        /// 死亡次数
        /// </summary>
        public int Dead { get; set; }

        /// <summary>
        /// Dash length: pushDis divided by 10000 in the DProp and RoleValue constructors, fixed at
        /// 2 in the skills constructor, and rebuilt by ResetAttribute.
        /// </summary>
        public double dashDis;

        /// <summary>
        /// Each constructor with parameters sets it to 0.5, and nothing in this class changes it
        /// afterwards.
        /// </summary>
        public double dashSpeed;
        /// <summary>
        /// 冲刺朝向，非冲刺状态下指向上一次冲刺的朝向
        /// </summary>
        public PointModel LastMoveDirection { get; set; }
        /// <summary>
        /// 是否正在冲刺
        /// </summary>
        public bool isDash { get; set; }
        /// <summary>
        /// 视野可以直接探测的标记，用于客户端显示
        /// </summary>
        public int mSightTag = 0;
        /// <summary>
        /// 视野距离，视野范围
        /// </summary>
        public double mSightSize = 3.8f;
        /// <summary>
        /// 身体大小，碰撞体大小，用于判断是否在草丛，判断2个英雄，狗的碰撞接触，接触则会陷入纠缠，双方无法攻击（判断参数2倍身体大小）
        /// </summary>
        public double mBodySize = 1;
        /// <summary>
        /// 草丛视野差值
        /// </summary>
        public double mGrassDeltaSightSize = 0;
        /// <summary>
        /// 草丛移速差值
        /// </summary>
        public double grassDeltaMoveSpeed = 0;
        /// <summary>
        /// EXP加速度
        /// </summary>
        public double ExpBallPct = 0;
        /// <summary>
        /// 人物技能CD加速度
        /// </summary>
        public double HeroSkillCDPct = 0;


        /// <summary>
        /// 当前钩距离
        /// </summary>
        public double hookDis;

        /// <summary>
        /// Set to hookSpeed / 10000 from config, or 0.45 in the skills constructor; ResetAttribute
        /// adds no rune delta to it.
        /// </summary>
        public double hookSpeed;

        /// <summary>
        /// ResetAttribute adds runeDeltaHookScale to the config base; for example, HookWeight 8000
        /// with a rune delta of 0.2 gives 0.8 + 0.2 = 1.0.
        /// </summary>
        public double hookScale;

        /// <summary>
        /// 移动速度
        /// </summary>
        public double moveSpeed;

        /// <summary>
        /// 钩子伤害
        /// </summary>
        public int hookDamage;

        /// <summary>
        /// Every constructor with parameters fixes it at 3, while ResetAttribute sets it to 3 plus
        /// runeDeltaCD1.
        /// </summary>
        public double CD1;

        /// <summary>
        /// Config pushCd / 10000, or 8 in the skills constructor; ResetAttribute adds runeDeltaCD2,
        /// and this is the CD sent in the add-point and living-status snapshots.
        /// </summary>
        public double CD2;
        /// <summary>
        /// 钩子当前CD
        /// </summary>
        public double currentHookCD;
        /// <summary>
        /// 冲刺当前CD
        /// </summary>
        public double currentDashCD;
        /// <summary>
        /// 角色技能CD
        /// </summary>
        public double CD3;

        /// <summary>
        /// Starts equal to CD3 in the RoleValue and skills constructors; the DProp constructor
        /// leaves it at 0.
        /// </summary>
        public double currentRoleSkillCD;
        /// <summary>
        /// 分数
        /// </summary>
        public int score;
        /// <summary>
        /// 捡符文时间，当计时为0时获得增益
        /// </summary>
        public double pickRuneTime = -1;

        /// <summary>
        /// 英雄Id
        /// </summary>
        public int heroID;

        /// <summary>
        /// Only the DProp constructor sets fashionID, dashEff and trailEff, and all three go out in
        /// ConvertToTHeroModel.
        /// </summary>
        public int fashionID;
        public int dashEff;
        public int trailEff;

        /// <summary>
        /// 连杀数
        /// </summary>
        public int ContinuousKillNum = 0;

        /// <summary>
        /// Leaves every field at its initializer and mDProp unassigned, so mDProp must be set
        /// before ResetAttribute is called.
        /// </summary>
        public HeroModel()
        {

        }

        /// <summary>
        /// 移速差值
        /// </summary>
        public double deltaMoveSpeed;
        /// <summary>
        /// 视野差值
        /// </summary>
        public double deltaSightSize;
        /// <summary>
        /// 钩子长度差值
        /// </summary>
        public double deltaHookDis;
        /// <summary>
        /// 钩子大小差值
        /// </summary>
        public double deltaHookScale;
        /// <summary>
        /// 钩子速度差值
        /// </summary>
        public double deltaHookSpeed;
        /// <summary>
        /// 钩子伤害差值
        /// </summary>
        public int deltaHookDamage;
        /// <summary>
        /// 符文移速差值
        /// </summary>
        public double runeDeltaMoveSpeed;
        /// <summary>
        /// 符文视野差值
        /// </summary>
        public double runeDeltaSightSize;
        /// <summary>
        /// 符文钩子大小差值
        /// </summary>
        public double runeDeltaHookScale;
        /// <summary>
        /// 符文钩子伤害差值
        /// </summary>
        public int runeDeltaHookDamage;
        /// <summary>
        /// 符文冲刺CD差值
        /// </summary>
        public double runeDeltaCD1;
        /// <summary>
        /// 符文钩子收回CD差值
        /// </summary>
        public double runeDeltaCD2;


        /// <summary>
        /// Nothing in this class changes it; it is copied into the hero, kill and living-status
        /// snapshots.
        /// </summary>
        public int killWithoutDie = 0;

        /// <summary>
        /// 捡球距离
        /// </summary>
        public double pickRange = 5000;

        /// <summary>
        /// 当前是否处于英雄被勾使用技能状态
        /// </summary>
        public bool isUsingRoleSpecialHookSkill = false;

        /// <summary>
        /// 当前是否处于瞄准模式
        /// </summary>
        public bool isSnipping = false;

        /// <summary>
        /// This block is filled only by the DProp constructor: each value is the config value
        /// divided by 10000, except standRecorvery, which is copied as is.
        /// </summary>
        public int standRecorvery;
        public double hpBagDelta;
        public double runeDurDelta;
        public double pickRuneTimeDelta;
        public double hookMissCd;


        /// <summary>
        /// Builds the full hero snapshot. The arguments are positional, so their order must match
        /// the THeroModel constructor, and moveSpeed and mBodySize are narrowed to float along the
        /// way.
        /// </summary>
        public THeroModel ConvertToTHeroModel()
        {
            THeroModel pHeroModel = new THeroModel(Id, CurrHp, MaxHp, isDead, Level, Exp, Kill,
                 Position, MoveDirection, LastMoveDirection, hookDis, hookScale, CD1, CD2, CD3, currentHookCD, currentDashCD, currentRoleSkillCD,score, isMoveing, isDash, playerName, mSightTag, mSightSize, pickRuneTime,Team
                ,isUsingRoleSpecialHookSkill,heroID,killWithoutDie, (float)moveSpeed
                , fashionID, dashEff, trailEff,ContinuousKillNum,(float)mBodySize
                );
            return pHeroModel;
        }

        /// <summary>
        /// 行走属性转化
        /// </summary>
        public TWalkModel ConvertToTWalkModel(TCurHPModel _CurrHp, TPickRuneTimeModel _pickRuneTime, TScoreModel _score, TSkillEnableStatueModel _skillEnable, TPostionModel _posModel)
        {
            // Only Id is taken from the hero itself; the HP, rune-time, score, skill-enable and
            // position parts are built by the caller and passed in.
            TWalkModel pWalkModel = new TWalkModel(Id, Position, isMoveing, _CurrHp, _pickRuneTime, _score, _skillEnable, _posModel);
            return pWalkModel;
        }

        /// <summary>
        /// 补充属性转化
        /// </summary>
        public TAddPointModel ConvertToTAddPointModel()
        {
            // Sends hook length, max HP, hook scale, CD2 and sight size, with the double values
            // cast to float.
            return new TAddPointModel(Id, (float)hookDis, MaxHp,
                 (float)hookScale , (float)CD2, (float)mSightSize);
        }

        /// <summary>
        /// 杀死者属性转化
        /// </summary>
        public TKillModel ConvertToTKillModel()
        {
            // Sends Id with Kill, killWithoutDie, score and ContinuousKillNum, all passed as they
            // are.
            return new TKillModel(Id, Kill, killWithoutDie, score,ContinuousKillNum);
        }

        /// <summary>
        /// 狗生死状态转化
        /// </summary>
        public TLivingStatueModel ConvertToTLivingStatueModel()
        {
      
            // Pairs isDead with every stat ResetAttribute rebuilds except damage, plus Level and
            // Exp, so one message carries both the living state and the current stats.
            return new TLivingStatueModel(Id,isDead, killWithoutDie, (float)hookDis
                , MaxHp , (float)hookScale 
                , (float)CD2, (float)mSightSize, Level, Exp, (float)moveSpeed,(float)mBodySize);
        }

        /// <summary>
        /// 冲刺属性转化
        /// </summary>
        public TDashModel ConvertToTDashModel()
        {
            // No constructor here sets LastMoveDirection, so it is sent as null until something
            // else assigns it.
            return new TDashModel(Id, isDash, LastMoveDirection);
        }

        /// <summary>
        /// CD属性转化
        /// </summary>
        public TCDModel ConvertToTCDModell()
        {
            // Sends the three running cooldowns, for hook, dash and role skill, narrowed to float.
            return new TCDModel(Id, (float)currentHookCD, (float)currentDashCD,(float)currentRoleSkillCD);
        }

        /// <summary>
        /// 经验属性转化
        /// </summary>
        public TExpModel ConvertToTExpModel()
        {
            return new TExpModel(Id, Exp);
        }

        /// <summary>
        /// Rebuilds the base stats from mDProp plus the rune deltas, overwriting any earlier change
        /// to them. For example, speed 15000 with runeDeltaMoveSpeed 0.2 gives moveSpeed 1.5 + 0.2
        /// = 1.7. CD3, dashSpeed, pickRange, the running cooldowns, Level and Exp are left as they
        /// are.
        /// </summary>
        public void ResetAttribute()
        {
            // Body size goes back to 1, whatever it was before.
            mBodySize = 1;
            dashDis = mDProp.pushDis / 10000f;
            moveSpeed = mDProp.speed/10000f + runeDeltaMoveSpeed;
            hookDis = mDProp.hookLen/10000f;
            hookSpeed = mDProp.hookSpeed / 10000f;
            hookScale = mDProp.HookWeight / 10000f + runeDeltaHookScale;
            // Damage is the only stat here that takes both deltaHookDamage and its rune delta;
            // deltaMoveSpeed, deltaSightSize, deltaHookDis, deltaHookScale and deltaHookSpeed are
            // not applied.
            hookDamage = mDProp.atk + deltaHookDamage + runeDeltaHookDamage;
            mSightSize = mDProp.view/10000f + runeDeltaSightSize;
            CD1 = 3 + runeDeltaCD1;
            CD2 = mDProp.pushCd / 10000f + runeDeltaCD2;
            // MaxHp returns to the config value, and CurrHp is not adjusted here.
            MaxHp = mDProp.hpMax;
        }

        /// <summary>
        /// Builds a hero from a DProp config, starting at level 1 with one point. Each scaled
        /// config integer is divided by 10000f in float before being stored as a double.
        /// </summary>
        public HeroModel(ulong id, int typeId, int team, int maxHp, int attack, int defense, double attackDistance, string name, pbproto.DProp data, PointModel position
            ,int _fashionID,int _dashEff,int _trailEff)
            : base(id, typeId, team, maxHp, attack, defense, attackDistance, name)
        {
            mDProp = data;
            Level = 1;
            Exp = 0;
            Points = 1;
            Kill = 0;
            Dead = 0;

            Position = position;
            MoveDirection = new PointModel(0,0);
            isDash = false;
            // For example, pushDis 20000 gives a dash length of 2.0.
            dashDis = data.pushDis/10000f;
            dashSpeed = 0.5;
            moveSpeed = data.speed / 10000f;

            
            hookDis = data.hookLen/10000f;
            hookSpeed = data.hookSpeed / 10000f;
            hookScale = data.HookWeight / 10000f;
            // Damage is atk taken unscaled, unlike the neighbouring values.
            hookDamage = data.atk;
            mSightSize = data.view / 10000f;  
            CD1 = 3;
            CD2 = data.pushCd / 10000f;
            // CD3 is set here, but currentRoleSkillCD is not, unlike in the other two
            // constructors.
            CD3 = data.skillCd / 10000f;

            score = 0;

            // Adds a fixed 0.5 to the config range, so pickRange 10000 gives 1.5 and 0 gives 0.5,
            // replacing the 5000 initializer.
            pickRange =0.5f + data.pickRange / 10000f;

            standRecorvery = data.standRecorvery;
            hpBagDelta = data.hpBagPct / 10000f;
            runeDurDelta = data.runeDur / 10000f;
            pickRuneTimeDelta = data.pickRuneTime / 10000f;
            hookMissCd = data.hookMissCd / 10000f;

            grassDeltaMoveSpeed = data.speedGrass / 10000f;
            mGrassDeltaSightSize = data.viewGrass / 10000f;

            ExpBallPct = data.ExpBallPct / 10000f;
            HeroSkillCDPct = data.HeroSkillCDPct / 10000f;
            // This runs after the base constructor, so the final MaxHp is data.hpMax whatever
            // maxHp was passed in.
            MaxHp = data.hpMax;

            fashionID = _fashionID;
            dashEff = _dashEff;
            trailEff = _trailEff;
        }

        /// <summary>
        /// 优化移动属性构造方法
        /// </summary>
        public HeroModel(ulong id, int typeId, int team, int maxHp, int attack, int defense
            , double attackDistance, string name, RoleValue data, PointModel position)
             : base(id, typeId, team, maxHp, attack, defense, attackDistance, name)
        {
            // Fills only the core stats from RoleValue; fields not set here keep their
            // initializers, so pickRange stays 5000 and mDProp stays unassigned.
            Level = 1;
            Exp = 0;
            Points = 1;
            Kill = 0;
            Dead = 0;

            Position = position;
            MoveDirection = new PointModel(0, 0);
            isDash = false;
            // Divides by 10000.0 in double, so results keep double precision, unlike the DProp
            // constructor.
            dashDis = data.pushDis/10000.0;
            dashSpeed = 0.5;
            moveSpeed = data.moveSpeed/10000.0;


            hookDis = data.hookLen/10000.0;
            hookSpeed = data.hookSpeed/10000.0;
            hookScale = data.hookSize/10000.0;
            hookDamage = (int)data.hookDam;
            mSightSize = data.view/10000.0;
            CD1 = 3;
            CD2 = data.pushCd/10000.0;
            CD3 = data.skillCd / 10000.0;

            currentRoleSkillCD = CD3;

            score = 0;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="typeId">类型Id</param>
        /// <param name="team">队伍</param>
        /// <param name="maxHp">最大血量</param>
        /// <param name="attack">攻击力</param>
        /// <param name="defense">防御力</param>
        /// <param name="attackDistance">攻击距离</param>
        /// <param name="name">名字</param>
        public HeroModel(ulong id, int typeId, int team, int maxHp, int attack, int defense, double attackDistance, string name, int maxMp, SkillModel[] skills, PointModel position)
            : base(id, typeId, team, maxHp, attack, defense, attackDistance, name)
        {
            // Uses hard-coded stats for callers that supply a SkillModel array instead of a config
            // record.
            Level = 1;
            Exp = 0;
            Skills = skills;
            Points = 1;
            Kill = 0;
            Dead = 0;

            Position = position;
            MoveDirection = new PointModel(0, 0);
            isDash = false;
            dashDis = 2;
            dashSpeed = 0.5;
            moveSpeed = 0.15f;
            hookDis = 5;
            hookSpeed = 0.45f;
            hookScale = 0.8f;
            hookDamage = 5;
            CD1 = 3;
            CD2 = 8;
            // skills must be non-null and hold at least one element, or this line throws; only the
            // CoolDown of skills[0] is read.
            CD3 = skills[0].CoolDown;

            currentRoleSkillCD = CD3;

            score = 0;
        }
   
    }
}
