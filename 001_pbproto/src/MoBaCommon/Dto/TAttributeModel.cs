/*
 * Carries a hero's attribute set for the wire as 53 protobuf fields. Tags 2 to 11 hold one group
 * of stats, and tags 12 to 21 hold a g-prefixed group of the same kinds. Cooldown, healing,
 * pickup, grass, snipe, body size and buff timing values follow. The parameterless constructor
 * leaves the field initializers in place, while the long constructor assigns every tagged field
 * from its arguments.
 */
using System;
using ProtoBuf;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TAttributeModel
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 穿刺距离
        /// </summary>
        [ProtoMember(2)]
        public double dashDis;

        /// <summary>
        /// hookDis, hookSpeed, hookScale and moveSpeed are doubles, matching the HeroModel fields
        /// of the same names; HeroModel narrows them to float only in its own snapshots.
        /// </summary>
        [ProtoMember(3)]
        public double hookDis;

        [ProtoMember(4)]
        public double hookSpeed;

        [ProtoMember(5)]
        public double hookScale;

        [ProtoMember(6)]
        public double moveSpeed;

        /// <summary>
        /// This is a float, not a double, like its g counterpart at tag 17.
        /// </summary>
        [ProtoMember(7)]
        public float stealHealthRate = 0;

        [ProtoMember(8)]
        public int MaxHP;
        [ProtoMember(9)]
        public int hookDamage;
        //撤钩CD时间
        [ProtoMember(10)]
        public double CD2;

        /// <summary>
        /// 视野距离，视野范围
        /// </summary>
        [ProtoMember(11)]
        public double mSightSize = 3.8f;

        /// <summary>
        /// 穿刺距离
        /// </summary>
        [ProtoMember(12)]
        public double gDashDis;

        /// <summary>
        /// Each g-prefixed field uses its counterpart's tag plus 10, for example hookDis at 3 and
        /// gHookDis at 13, and the types match pair by pair.
        /// </summary>
        [ProtoMember(13)]
        public double gHookDis;

        [ProtoMember(14)]
        public double gHookSpeed;

        [ProtoMember(15)]
        public double gHookScale;

        [ProtoMember(16)]
        public double gMoveSpeed;

        [ProtoMember(17)]
        public float gStealHealthRate = 0;

        [ProtoMember(18)]
        public int gMaxHP;
        [ProtoMember(19)]
        public int gHookDamage;
        //撤钩CD时间
        [ProtoMember(20)]
        public double gCD2;

        /// <summary>
        /// The float literal 3.8f is widened to double, so the stored value is the float nearest
        /// 3.8, slightly below it, not the double 3.8; mSightSize uses the same literal.
        /// </summary>
        [ProtoMember(21)]
        public double gmSightSize = 3.8f;

        [ProtoMember(22)]
        public double CD3 = 3;

        [ProtoMember(23)]
        public int damageRate = 10000;

        [ProtoMember(24)]
        public int blinkDis = 30;
        [ProtoMember(25)]
        public int healRate1 = 2000;
        [ProtoMember(26)]
        public int healRate2 = 1000;


        [ProtoMember(27)]
        public double pickRange = 1.5;

        [ProtoMember(28)]
        public int standRecorvery;
        [ProtoMember(29)]
        public double hpBagDelta;
        [ProtoMember(30)]
        public double runeDurDelta;
        [ProtoMember(31)]
        public double pickRuneTimeDelta;
        [ProtoMember(32)]
        public double hookMissCd;


        [ProtoMember(33)]
        public double mGrassDeltaSightSize = 0;

        [ProtoMember(34)]
        public double grassDeltaMoveSpeed = 0;


        [ProtoMember(35)]
        public int spadaRoleSkillRange = 0;
        [ProtoMember(36)]
        public int tripleHookAngle = 0;


        /// <summary>
        /// The snip values are ints, while the similar sight and hook values above are doubles.
        /// </summary>
        [ProtoMember(37)]
        public int snipHookSpeed = 0;
        [ProtoMember(38)]
        public int snipHookRange = 0;
        [ProtoMember(39)]
        public int snipSightView = 0;
        [ProtoMember(40)]
        public int snipDeltaSightView = 0;
        [ProtoMember(41)]
        public int snipHookDeltaRange = 0;
        /// <summary>
        /// The default of 1 matches the HeroModel.mBodySize initializer.
        /// </summary>
        [ProtoMember(42)]
        public double mBodySize = 1;
        [ProtoMember(43)]
        public double gBodySize = 0.35;
        [ProtoMember(44)]
        public float hugHookScale = 2.5f;
        [ProtoMember(45)]
        public float hugHookLastTime = 25;
        [ProtoMember(46)]
        public float speedUp = 0.25f;
        [ProtoMember(47)]
        public float speedUpLastTime = 20;
        [ProtoMember(48)]
        public float damage = 1.5f;
        [ProtoMember(49)]
        public float damageLastTime = 25;

        [ProtoMember(50)]
        public float eagleEye = 4.8f;
        [ProtoMember(51)]
        public float eagleEyeLastTime = 25;
        [ProtoMember(52)]
        public float reduceCDLastTime = 25;


        [ProtoMember(53)]
        public int exp = 1000;
        /// <summary>
        /// Leaves all 53 fields at their initializers, such as CD3 at 3, pickRange at 1.5 and exp
        /// at 1000, with the rest at 0 or false; protobuf-net then overwrites whatever fields the
        /// message carries.
        /// </summary>
        public TAttributeModel()
        {
        }

        /// <summary>
        /// The argument order differs from the tag order (cd2 comes before maxhp and hookdamage);
        /// callers must follow this order, not the tag numbers.
        /// </summary>
        public TAttributeModel(ulong _id, double _dashdis,  double _cd2, int _maxhp, int _hookdamage
            , double _hookDis, double _hookscale, double _hookspeed,float _stealHealth, double _sightSize, double _moveSpeed
            , double _gdashdis, double _gcd2, int _gmaxhp, int _ghookdamage, double _ghookDis, double _ghookscale, double _ghookspeed
            , float _gstealHealth, double _gsightSize, double _gmoveSpeed
            , double _cd3,int _damagerate,int _blinkdis,int _addhealthrate1,int _addhealthrate2
            ,double _pickRange,int _standRecorvery
                    ,double _hpBagDelta,double _runeDurDelta,double _pickRuneTimeDelta,double _hookMissCd
            , double _mGrassDeltaSightSize, double _grassDeltaMoveSpeed
            ,int _spadaRoleSkillRange, int _tripleHookAngle, int _snipHookSpeed, int _snipHookRange
            ,int _snipSightView, int _snipDeltaSightView, int _snipHookDeltaRange
            , double _mBodySize, double _gBodySize
            ,float _hugHookScale,float _hugHookLastTime, float _speedUp, float _speedUpLastTime, float _damage, float _damageLastTime
            ,float _eagleEye, float _eagleEyeLastTime, float _reduceCDLastTime
            ,int _exp)
        {
            // Assignment order differs from both parameter order and tag order here; each field
            // takes the parameter of its own name, for example MaxHP from _maxhp.
            Id = _id;
            this.dashDis = _dashdis;
            this.moveSpeed = _moveSpeed;
            this.hookDis = _hookDis;
            this.hookSpeed = _hookspeed;
            this.hookScale = _hookscale;
            this.hookDamage = _hookdamage;
            this.mSightSize = _sightSize;
            this.CD2 = _cd2;
            this.stealHealthRate = _stealHealth;
            this.MaxHP = _maxhp;

            // The g group mirrors the assignments above, one g field per g-prefixed parameter.
            this.gDashDis = _gdashdis;
            this.gMoveSpeed = _gmoveSpeed;
            this.gHookDis = _ghookDis;
            this.gHookSpeed = _ghookspeed;
            this.gHookScale = _ghookscale;
            this.gHookDamage = _ghookdamage;
            this.gmSightSize = _gsightSize;
            this.gCD2 = _gcd2;
            this.gStealHealthRate = _gstealHealth;
            this.gMaxHP = _gmaxhp;


            // From CD3 on, parameters, assignments and tags 22 to 53 all run in the same order, so
            // a new trailing field goes last in all three places.
            this.CD3 = _cd3;
            this.damageRate = _damagerate;
            this.blinkDis = _blinkdis;
            // _addhealthrate1 and _addhealthrate2 fill healRate1 and healRate2.
            this.healRate1 = _addhealthrate1;
            this.healRate2 = _addhealthrate2;
            this.pickRange = _pickRange;
            this.standRecorvery = _standRecorvery;
            this.hpBagDelta = _hpBagDelta;
            this.runeDurDelta = _runeDurDelta;
            this.pickRuneTimeDelta = _pickRuneTimeDelta;
            this.hookMissCd = _hookMissCd;
            this.mGrassDeltaSightSize = _mGrassDeltaSightSize;
            this.grassDeltaMoveSpeed = _grassDeltaMoveSpeed;
            this.spadaRoleSkillRange = _spadaRoleSkillRange;
            this.tripleHookAngle = _tripleHookAngle;
            this.snipHookSpeed = _snipHookSpeed;
            this.snipHookRange = _snipHookRange;
            this.snipSightView = _snipSightView;
            this.snipDeltaSightView = _snipDeltaSightView;
            this.snipHookDeltaRange = _snipHookDeltaRange;

            // mBodySize and gBodySize are doubles, while the buff values that follow are floats.
            this.mBodySize = _mBodySize;
            this.gBodySize = _gBodySize;

            this.hugHookScale = _hugHookScale;
            this.hugHookLastTime = _hugHookLastTime;
            this.speedUp = _speedUp;
            this.speedUpLastTime = _speedUpLastTime;
            this.damage = _damage;
            this.damageLastTime = _damageLastTime;
            this.eagleEye = _eagleEye;
            this.eagleEyeLastTime = _eagleEyeLastTime;
            this.reduceCDLastTime = _reduceCDLastTime;
            this.exp = _exp;
        }


    }
}
