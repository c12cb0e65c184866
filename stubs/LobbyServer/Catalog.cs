// Stand-in for the game's login and gate servers: the server-side game data (ids, prices, rewards) that
// the client's config tables (002_pbproto/Resources/Config/*.json, written later) must agree with.
// Currencies are items 1 gold, 2 diamond, 3 ticket (GAME_COIN_TYPE); item 4 is experience.
using System;
using System.Collections.Generic;

namespace LobbyStub
{
    public enum ItemKind { Money, Exp, Talent, Head, Hero, Fashion, Trail, Sprint }

    /// <summary>An item id and a count, as a reward line (DProduce).</summary>
    public struct Item
    {
        public int Id, Num;
        public Item(int id, int num) { Id = id; Num = num; }
    }

    /// <summary>A price: currency item id (1..3) and amount.</summary>
    public struct Price
    {
        public int Money, Amount;
        public Price(int money, int amount) { Money = money; Amount = amount; }
    }

    public sealed class QuestDef
    {
        /// <summary>&lt;100 daily task, 100 daily activity reward, 101 weekly activity box (ConfQuest iType).</summary>
        public int Type;
        /// <summary>Target progress (daily task) or activity needed (100/101).</summary>
        public int Param;
        /// <summary>Activity a finished daily task adds to both the daily and weekly value.</summary>
        public int ActValue;
        public Item[] Reward;
    }

    public sealed class ShopGoodsDef
    {
        public int InfoId, ItemId, Num;
        public Price Cost;
    }

    public static class Catalog
    {
        public const int Gold = 1, Diamond = 2, Ticket = 3, Exp = 4;

        // ---- heroes (HookRoleTable.json / ConfHero), skins (ConfFashion: id = heroId*100+n) ----
        public static readonly int[] HeroIds = { 1001, 1002 };
        /// <summary>Hero prices (ConfHero sCostMoneys/sCostMoneyNums). 1001 is owned from the start.</summary>
        public static readonly Dictionary<int, Price[]> HeroPrices = new Dictionary<int, Price[]>
        {
            { 1001, new[] { new Price(Gold, 800) } },
            { 1002, new[] { new Price(Gold, 1000), new Price(Ticket, 50) } },
        };
        public static int DefaultFashion(int heroId) { return heroId * 100 + 1; }
        /// <summary>Fashion id -> hero id and price; the default skins (…01) come with the hero.</summary>
        public static readonly Dictionary<int, KeyValuePair<int, Price>> Fashions = new Dictionary<int, KeyValuePair<int, Price>>
        {
            { 100101, new KeyValuePair<int, Price>(1001, new Price(0, 0)) },
            { 100102, new KeyValuePair<int, Price>(1001, new Price(Diamond, 60)) },
            { 100201, new KeyValuePair<int, Price>(1002, new Price(0, 0)) },
            { 100202, new KeyValuePair<int, Price>(1002, new Price(Diamond, 60)) },
        };

        // ---- trails ("phantom", ConfCollection iType 1) and sprint effects (iType 2) ----
        public const int DefaultTrail = 10001, DefaultSprint = 20001;
        public static readonly Dictionary<int, Price> Trails = new Dictionary<int, Price>
        {
            { 10001, new Price(0, 0) }, { 10002, new Price(Gold, 500) },
        };
        public static readonly Dictionary<int, Price> Sprints = new Dictionary<int, Price>
        {
            { 20001, new Price(0, 0) }, { 20002, new Price(Gold, 500) },
        };

        // ---- talents (ConfItem iType 100, ConfTalentLv) ----
        public static readonly int[] TalentIds = { 101, 102, 103, 104 };
        public const int TalentMaxLv = 3;
        /// <summary>Cost of going from level lv to lv+1: cards of the same talent and gold (index = lv).</summary>
        public static readonly int[] LvUpCards = { 0, 2, 4 };
        public static readonly int[] LvUpGold = { 0, 100, 200 };
        /// <summary>ConfParam 4008: player level that unlocks talent slot 0, 1, 2.</summary>
        public static readonly int[] TalentSlotUnlockLv = { 1, 5, 10 };
        public const int TalentSlots = 3;
        /// <summary>ConfParam 4005: page price in gold indexed by the number of pages owned; 10 pages at most.</summary>
        public static readonly int[] TalentPagePrices = { 0, 500, 1000, 1500, 2000, 2500, 3000, 3500, 4000, 4500 };
        public const int TalentPageMoney = Gold;

        // ---- heads (ConfItem iType 101; head id = item id) ----
        public static readonly int[] HeadIds = { 201, 202, 203 };

        /// <summary>Every item the stand-in can grant: id -> kind and the id it stands for (ConfItem iType/iValue1).</summary>
        public static readonly Dictionary<int, KeyValuePair<ItemKind, int>> Items = new Dictionary<int, KeyValuePair<ItemKind, int>>
        {
            { 1, K(ItemKind.Money, 1) }, { 2, K(ItemKind.Money, 2) }, { 3, K(ItemKind.Money, 3) }, { 4, K(ItemKind.Exp, 0) },
            { 101, K(ItemKind.Talent, 101) }, { 102, K(ItemKind.Talent, 102) }, { 103, K(ItemKind.Talent, 103) }, { 104, K(ItemKind.Talent, 104) },
            { 201, K(ItemKind.Head, 201) }, { 202, K(ItemKind.Head, 202) }, { 203, K(ItemKind.Head, 203) },
            { 301, K(ItemKind.Hero, 1001) }, { 302, K(ItemKind.Hero, 1002) },
            { 401, K(ItemKind.Fashion, 100102) }, { 402, K(ItemKind.Fashion, 100202) },
            { 501, K(ItemKind.Trail, 10002) }, { 601, K(ItemKind.Sprint, 20002) },
        };
        static KeyValuePair<ItemKind, int> K(ItemKind k, int v) { return new KeyValuePair<ItemKind, int>(k, v); }

        /// <summary>ConfParam 4006/4007: a ticket pays for this many gold when gold is short.</summary>
        public const int GoldPerTicket = 10;

        // ---- shop (ConfShopGoods; pushed with SGC_NTF_LOAD_SHOP_INFO) ----
        public static readonly Dictionary<int, ShopGoodsDef> ShopGoods = new Dictionary<int, ShopGoodsDef>
        {
            { 1, new ShopGoodsDef { InfoId = 1, ItemId = 103, Num = 1, Cost = new Price(Gold, 200) } },
            { 2, new ShopGoodsDef { InfoId = 2, ItemId = 104, Num = 1, Cost = new Price(Diamond, 20) } },
            { 3, new ShopGoodsDef { InfoId = 3, ItemId = 1, Num = 1000, Cost = new Price(Ticket, 10) } },
        };

        /// <summary>ConfRechargeShop: id -> price in cents (the order's PayAmount). Orders never complete.</summary>
        public static readonly Dictionary<int, int> Recharge = new Dictionary<int, int> { { 1, 600 }, { 2, 3000 }, { 3, 9800 } };
        public const string PayNotifyUrl = "http://127.0.0.1/pay/notify";

        // ---- chests (ConfRewardBox ids 1 and 2) ----
        public static readonly Dictionary<int, int> ChestGold = new Dictionary<int, int> { { 1, 100 }, { 2, 300 } };
        public static readonly Dictionary<int, Item[]> ChestRewards = new Dictionary<int, Item[]>
        {
            { 1, new[] { new Item(Gold, 50), new Item(101, 1) } },
            { 2, new[] { new Item(Gold, 150), new Item(102, 2), new Item(Diamond, 5) } },
        };
        /// <summary>Box 1 is free again this many seconds after a free opening (iFreeOpenTime).</summary>
        public const uint FreeChestSeconds = 4 * 3600;

        // ---- daily tasks and activity (ConfQuest, ConfReward) ----
        public static readonly Dictionary<int, QuestDef> Quests = new Dictionary<int, QuestDef>
        {
            { 1001, new QuestDef { Type = 1, Param = 1, ActValue = 30, Reward = new[] { new Item(Gold, 100) } } },
            { 1002, new QuestDef { Type = 2, Param = 3, ActValue = 30, Reward = new[] { new Item(Gold, 200) } } },
            { 1003, new QuestDef { Type = 3, Param = 10, ActValue = 40, Reward = new[] { new Item(101, 1) } } },
            { 1101, new QuestDef { Type = 100, Param = 30, Reward = new[] { new Item(Gold, 100) } } },
            { 1102, new QuestDef { Type = 100, Param = 60, Reward = new[] { new Item(Gold, 200) } } },
            { 1103, new QuestDef { Type = 100, Param = 90, Reward = new[] { new Item(Gold, 300) } } },
            { 1104, new QuestDef { Type = 100, Param = 150, Reward = new[] { new Item(Diamond, 10) } } },
            { 1105, new QuestDef { Type = 101, Param = 100, Reward = new[] { new Item(Gold, 500) } } },
            { 1106, new QuestDef { Type = 101, Param = 300, Reward = new[] { new Item(Diamond, 20) } } },
        };

        // ---- achievements (ConfAchievement ids, ConfAchievementType uniqueIds, ConfAchievementReward) ----
        /// <summary>Reward ladder by position (ConfAchievementReward id = index+1): points needed and reward.</summary>
        public static readonly int[] AchievementRewardPoints = { 10, 30, 60 };
        public static readonly Item[][] AchievementRewards =
        {
            new[] { new Item(Gold, 300) }, new[] { new Item(Diamond, 20) }, new[] { new Item(203, 1) },
        };

        // ---- rank and season (ConfRank, ConfParam 4106/4107) ----
        public const int RankLevels = 6;
        /// <summary>Reward for reaching rank level n (1..6): gold 200*n.</summary>
        public static Item[] RankReward(int rankLv) { return new[] { new Item(Gold, 200 * rankLv) }; }
        /// <summary>Season reward by the season's top rank level (ConfParam 4107, rewards 3100+lv): gold 500*(lv+1).</summary>
        public static Item[] SeasonReward(int topRankLv) { return new[] { new Item(Gold, 500 * (topRankLv + 1)) }; }
        /// <summary>Rank score a new season starts from (ConfRank sResetLevel 1: the first rank's minimum).</summary>
        public const int SeasonStartRank = 1000;
        /// <summary>Rank level (1..6) of a rank score: ConfRank's ranks are 50 points apart from 1000.</summary>
        public static int RankLevel(int score) { return Math.Max(1, Math.Min(RankLevels, 1 + (score - SeasonStartRank) / 50)); }

        // ---- sign-in (ConfSign iSignId 1, 7 days) and survey ----
        public const int SignInId = 1, SignDays = 7;
        /// <summary>Reward of sign-in day n (1..7): gold 100*n.</summary>
        public static Item[] SignReward(int day) { return new[] { new Item(Gold, 100 * day) }; }
        public static readonly Item[] SurveyReward = { new Item(Ticket, 20) };

        // ---- level (ConfLevel): experience needed to go from level lv to lv+1 ----
        public const int MaxLevel = 30;
        public static int LevelExp(int lv) { return 100 * lv; }

        // ---- battle settlement (SGC_NTF_BATTLE_END; AccountPersonalInfo shows items 4 and 2) ----
        public static readonly Item[] BattleReward = { new Item(Exp, 50), new Item(Diamond, 20) };
        /// <summary>Rank score a ranked battle adds for the first place, and takes for another (not below SeasonStartRank).</summary>
        public const int RankWinScore = 20, RankLoseScore = 10;
        /// <summary>Photon ConnectionProtocol.Tcp, the connType of SGC_BATTLE_ENTER.</summary>
        public const int FightConnType = 1;

        public const int MaxNameLength = 12;
    }

    /// <summary>ConfSystemTip ids of the SYSTEM_TIP replies (texts to be written in Config/ConfSystemTip).</summary>
    public static class TipId
    {
        public const int NameEmpty = 1001;       // 角色名不能为空
        public const int NameTooLong = 1002;     // 角色名不能超过{0}个字
        public const int NotEnough = 1003;       // {0}不足  (param: item id of the currency)
        public const int AlreadyOwned = 1004;    // 已经拥有
        public const int BadRequest = 1005;      // 参数错误
        public const int NotClaimable = 1006;    // 奖励不可领取
        public const int SignedToday = 1007;     // 今日已签到
        public const int ChestNotFree = 1008;    // 免费开启时间未到
        public const int TalentMaxLv = 1009;     // 天赋卡已达最高等级
        public const int TalentCards = 1010;     // 天赋卡数量不足
        public const int TalentPageMax = 1011;   // 天赋页已达上限
        public const int NotMatching = 1012;     // 当前不在匹配中
        public const int Matching = 1013;        // 正在匹配中
        public const int NotOwned = 1014;        // 尚未拥有
        public const int NoBattle = 1015;        // 没有可重连的战斗
        public const int SlotLocked = 1016;      // 天赋栏位未解锁
    }
}
