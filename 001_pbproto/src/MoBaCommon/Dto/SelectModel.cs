namespace MoBaCommon.Dto
{
    /// <summary>
    /// 选择英雄界面的玩家模型
    /// </summary>
    public class SelectModel
    {
        /// <summary>
        /// 玩家ID
        /// </summary>
        public ulong playerId;
        /// <summary>
        /// 选择英雄的Id
        /// </summary>
        public int heroId;
        /// <summary>
        /// 玩家姓名
        /// </summary>
        public string playerName;
        /// <summary>
        /// 是否已进入选择英雄界面
        /// </summary>
        public bool isEnter;
        /// <summary>
        /// 是否已准备完毕
        /// </summary>
        public bool isReady;
        /// <summary>
        /// 默认构造
        /// </summary>
        public SelectModel()
        {
            // A heroId of -1 means no hero has been chosen yet.
            heroId = -1;
            isEnter = false;
            isReady = false;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public SelectModel(ulong playerId, string name)
        {
            // Same defaults as the empty constructor, plus the player's identity.
            this.playerId = playerId;
            this.playerName=name;

            heroId = -1;
            isEnter = false;
            isReady = false;
        }
    }
}
