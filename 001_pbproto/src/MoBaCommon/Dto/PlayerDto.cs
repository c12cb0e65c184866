namespace MoBaCommon.Dto
{
    /// <summary>
    /// 玩家登录成功之后传输的模型对象
    /// </summary>
    public class PlayerDto
    {
        /// <summary>
        /// Id，唯一标识
        /// </summary>
        public ulong id;
        /// <summary>
        /// 名字
        /// </summary>
        public string name;
        /// <summary>
        /// 等级
        /// </summary>
        public int lv;
        /// <summary>
        /// 经验
        /// </summary>
        public int exp;
        /// <summary>
        /// 战力
        /// </summary>
        public int power;
        /// <summary>
        /// 胜场
        /// </summary>
        public int winCount;
        /// <summary>
        /// 输场
        /// </summary>
        public int loseCount;
        /// <summary>
        /// 逃跑场
        /// </summary>
        public int runCount;
        /// <summary>
        /// 拥有的英雄Id
        /// </summary>
        public int[] heroIds;
        /// <summary>
        /// 好友
        /// </summary>
        public Friend[] friends;
    }
}
