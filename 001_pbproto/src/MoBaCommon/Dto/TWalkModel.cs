/*
 * Packs one hero's update under its Id, with HP, rune pickup time, score, skill-enable state and
 * position each held as a separate nested message. All five parts are marked not required, and a
 * null part is left out of the serialized message.
 */
using MoBaCommon.Dto.Tool;
using ProtoBuf;
using System;

namespace MoBaCommon.Dto
{
    [Serializable, ProtoContract]
    public class TWalkModel
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        [ProtoMember(1)]
        public ulong Id { get; set; }

        [ProtoMember(3, IsRequired = false)]
        public TCurHPModel CurrHp { get; set; }
        [ProtoMember(4, IsRequired = false)]
        public TPickRuneTimeModel pickRuneTime;
        [ProtoMember(5, IsRequired = false)]
        public TScoreModel score;

        [ProtoMember(6, IsRequired = false)]
        public TSkillEnableStatueModel skillEnable;

        [ProtoMember(7, IsRequired = false)]
        public TPostionModel posModel;

        public TWalkModel()
        {
        }

        /// <summary>
        /// Sets Id and the five nested parts; position and moving state reach the receiver through
        /// _posModel.
        /// </summary>
        public TWalkModel(ulong _id, PointModel _pos, bool _isMoveing,
             TCurHPModel _curHP, TPickRuneTimeModel _runeTime, TScoreModel _score, TSkillEnableStatueModel _skillEnable, TPostionModel _posModel)
        {
            this.Id = _id;

            this.CurrHp = _curHP;
            this.pickRuneTime = _runeTime;
            this.score = _score;
            this.skillEnable = _skillEnable;
            this.posModel = _posModel;
        }
    }

}
