/*
 * Full per-hero state sent as one protobuf-net message with 35 tagged members. They cover
 * identity, HP, level and experience, kills and score, position and direction vectors, hook and
 * cooldown values, sight, team, cosmetic ids and body size. The smaller T*Model messages carry
 * subsets of these values under their own tag numbers, so their tags cannot be assumed to match
 * these. Nested PointModel members are written as sub-messages, and a null one is left out.
 */
using MoBaCommon.Dto.Tool;
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    /// <summary>
    /// 转发角色状态的传输格式
    /// </summary>
    [Serializable, ProtoContract]
    public class THeroModel
    {

        /// <summary>
        /// 玩家的ID
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        /// <summary>
        /// 当前湿度
        /// </summary>
        [ProtoMember(2)]
        public int CurrHp { get; set; }

        /// <summary>
        /// 湿度强度最大值
        /// </summary>
        [ProtoMember(3)]
        public int MaxHp { get; set; }

        /// <summary>
        /// 死亡生还状态
        /// </summary>
        [ProtoMember(4)]
        public bool isDead { get; set; }

        /// <summary>
        /// 英雄等级
        /// </summary>
        [ProtoMember(5)]
        public int Level { get; set; }

        /// <summary>
        /// 英雄经验
        /// </summary>
        [ProtoMember(6)]
        public int Exp { get; set; }

        /// <summary>
        /// 英雄的击杀数
        /// </summary>
        [ProtoMember(7)]
        public int Kill { get; set; }

        /// <summary>
        /// 位置
        /// </summary>
        [ProtoMember(8)]
        public PointModel Position { get; set; }

        /// <summary>
        /// 方向
        /// </summary>
        [ProtoMember(9)]
        public PointModel MoveDirection { get; set; }

        /// <summary>
        /// 上一次移动的方向
        /// </summary>
        [ProtoMember(10)]
        public PointModel LastMoveDirection { get; set; }

        /// <summary>
        /// 钩锁射程
        /// </summary>
        [ProtoMember(11)]
        public double hookDis;

        /// <summary>
        /// 钩锁大小
        /// </summary>
        [ProtoMember(12)]
        public double hookScale;

        /// <summary>
        /// 技能1
        /// </summary>
        [ProtoMember(13)]
        public double CD1;

        /// <summary>
        /// 技能2
        /// </summary>
        [ProtoMember(14)]
        public double CD2;

        /// <summary>
        /// Current hook cooldown; it is a double here, while TCDModel sends the same kind of value
        /// as a float.
        /// </summary>
        [ProtoMember(15)]
        public double currentHookCD;

        [ProtoMember(16)]
        public double currentDashCD;

        /// <summary>
        /// 击杀分数
        /// </summary>
        [ProtoMember(17)]
        public int score;

        /// <summary>
        /// 可动
        /// </summary>
        [ProtoMember(18)]
        public bool isMoveing = false;

        /// <summary>
        /// 可突进
        /// </summary>
        [ProtoMember(19)]
        public bool isDash { get; set; }

        /// <summary>
        /// 玩家的名字
        /// </summary>
        [ProtoMember(20)]
        public string playerName;

        /// <summary>
        /// Initialized to 0, the same as the protobuf-net zero default, so an absent tag and a sent
        /// 0 read the same.
        /// </summary>
        [ProtoMember(21)]
        public int mSightTag = 0;

        /// <summary>
        /// The 3.8f float literal widens to about 3.7999999523 as a double, not exactly 3.8. A
        /// reader also keeps this value when tag 22 is absent or 0 was sent.
        /// </summary>
        [ProtoMember(22)]
        public double mSightSize = 3.8f;

        /// <summary>
        /// Starts at -1; because protobuf-net leaves zeros off the wire, a sent 0 arrives as -1.
        /// </summary>
        [ProtoMember(23)]
        public double pickRuneTime = -1f;

        [ProtoMember(24)]
        public int Team { get; set; }

        [ProtoMember(25)]
        public bool isUsingRoleSpecialHookSkill { get; set; }

        /// <summary>
        /// CD3 is tag 26, although the constructor takes it right after CD2.
        /// </summary>
        [ProtoMember(26)]
        public double CD3;

        [ProtoMember(27)]
        public double currentRoleSkillCD;

        [ProtoMember(28)]
        public int heroID;//角色的ID

        [ProtoMember(29)]
        public int killWithoutDie;//不死击杀

        [ProtoMember(30)]
        public float MoveSpeed;//英雄速度

        [ProtoMember(31)]
        public int fashionID;//英雄皮肤

        [ProtoMember(32)]
        public int dashEffID;//角色突进特效

        [ProtoMember(33)]
        public int trailEffID;//角色拖尾特效

        /// <summary>
        /// The 0 initializer matches the wire default, so a missing tag 34 reads as 0.
        /// </summary>
        [ProtoMember(34)]
        public int ContinuousKillNum = 0;//连续击杀数

        /// <summary>
        /// Unlike TAddBodySizeModel, there is no 1.0 initializer here, so a missing tag 35 leaves
        /// 0.
        /// </summary>
        [ProtoMember(35)]
        public float mBodySize;//角色模型大小


        /// <summary>
        /// protobuf-net uses this constructor to create the object before it fills the tagged
        /// members.
        /// </summary>
        public THeroModel()
        {
        }
        /// <summary>
        /// Assigns all 35 members, but the argument order departs from the tag order in places: CD3
        /// follows CD2, and the current role-skill cooldown follows the dash cooldown. Positional
        /// calls must match this list exactly.
        /// </summary>
        public THeroModel(ulong _id, int _curHP, int _maxHP, bool _isDead, int _level, int _exp, int _kill, PointModel _pos, PointModel _moveD, PointModel _lastMoveD
            ,double _hookdis,double _hookscale,double _cd1,double _cd2,double _cd3,double _curHookCD,double _curDashCD, double _curRoleSkill, int _score, bool _isMoveing, bool _isDash,string _playername, int _mSightTag, double _mSightSize, double _pickRuneTime,int _team,bool _isUsingRoleSpecialHookSkill, int _heroID, int _killWithoutDie, float _MoveSpeed, int _fashionID,int _dashEff, int _trailEff,int _ContinuousKillNum, float _mBodySize)
        {
            Id = _id;
            CurrHp = _curHP;
            MaxHp = _maxHP;
            isDead = _isDead;
            Level = _level;
            Exp = _exp;
            Kill = _kill;
            Position = _pos;
            MoveDirection = _moveD;
            LastMoveDirection = _lastMoveD;
            hookDis = _hookdis;
            hookScale = _hookscale;
            CD1 = _cd1;
            CD2 = _cd2;
            CD3 = _cd3;
            currentHookCD = _curHookCD;
            currentDashCD = _curDashCD;
            currentRoleSkillCD = _curRoleSkill;
            score = _score;
            isMoveing = _isMoveing;
            isDash = _isDash;
            playerName = _playername;
            mSightTag = _mSightTag;
            mSightSize = _mSightSize;
            pickRuneTime = _pickRuneTime;
            Team = _team;
            isUsingRoleSpecialHookSkill = _isUsingRoleSpecialHookSkill;
            heroID = _heroID;
            killWithoutDie = _killWithoutDie;
            MoveSpeed = _MoveSpeed;
            fashionID = _fashionID;
            dashEffID = _dashEff;
            trailEffID = _trailEff;
            ContinuousKillNum = _ContinuousKillNum;
            mBodySize = _mBodySize;
        }
    }
}
