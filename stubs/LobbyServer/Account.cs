// Stand-in for the game's login and gate servers: an in-memory player account, one per SDK account, each with
// its own role. A test may read or adjust the one the server serves (LobbyServer.Account) at any time; the
// server handles each request while holding lock(account), so a test changing several fields at once should
// lock it too. Starting values: see NewAccount and the report.
using System;
using System.Collections.Generic;
using pbproto;

namespace LobbyStub
{
    public sealed class Account
    {
        /// <summary>SDK account name of its AUTH_LOGIN (echoed as accountName).</summary>
        public string AccountName;
        /// <summary>Session key handed out by AUTH_LOGIN_OK / GC_AUTH_GATE_RELOGIN_OK.</summary>
        public uint SessionKey;

        /// <summary>The character (CHAR_DATA_NOTIFY). CharName empty = no character yet (new account).</summary>
        public CharInfo Char;
        /// <summary>Heads, chest timer, sign-in, survey, last hero, trails, sprints (CHAR_GAME_NOTIFY).</summary>
        public CharGameInfo Game;
        /// <summary>Currency item id (1 gold, 2 diamond, 3 ticket) -> amount.</summary>
        public Dictionary<int, int> Money = new Dictionary<int, int>();
        public int Level = 1, Exp;

        /// <summary>Owned heroes (TryTime -1) with their owned skins (limitTime -1).</summary>
        public List<HeroInfo> Heroes = new List<HeroInfo>();
        public List<TalentPage> TalentPages = new List<TalentPage>();
        /// <summary>Talent cards owned: lv &gt;= 1, num = spare cards.</summary>
        public List<TalentInfo> Talents = new List<TalentInfo>();
        public List<DQuestDaily> Quests = new List<DQuestDaily>();
        public int DailyActValue, WeeklyActValue;
        public List<DAchievement> Achievements = new List<DAchievement>();
        public int AchieveScore;
        /// <summary>State of each achievement-point reward, by position (ConfAchievementReward id = index+1).</summary>
        public List<EQuestDailyStatus> AchievementRewards = new List<EQuestDailyStatus>();
        /// <summary>Rank score (curRank of SGC_LOAD_COMPETE_BASE).</summary>
        public int RankScore;
        /// <summary>State of each rank-level reward, index = rank level - 1.</summary>
        public List<EQuestDailyStatus> RankRewards = new List<EQuestDailyStatus>();
        public int SeasonTopRankLv = 1, CurSeason = 1;
        public uint SeasonStart, SeasonEnd;
        public DBattleOverview Overview;
        /// <summary>Coins (diamonds) the battles have given, shown against the weekly cap (coinLimit).</summary>
        public int BattleCoins;
        public List<DBattleOverview> OverviewByType = new List<DBattleOverview>();
        public List<DShopGoods> ShopGoods = new List<DShopGoods>();
        public List<DMail> Mails = new List<DMail>();
        /// <summary>Pay orders handed out; none ever completes.</summary>
        public List<DPayOrderInfo> PayOrders = new List<DPayOrderInfo>();

        public bool HasCharacter { get { return Char != null && !string.IsNullOrEmpty(Char.CharName); } }

        public int GetMoney(int money) { int v; Money.TryGetValue(money, out v); return v; }
        public HeroInfo FindHero(int heroId) { return Heroes.Find(h => h.heroId == heroId); }
        public TalentInfo FindTalent(int id) { return Talents.Find(t => t.talentId == id); }
        public TalentPage FindPage(int pageNum) { return TalentPages.Find(p => p.pageNum == pageNum); }
        public DQuestDaily FindQuest(int id) { return Quests.Find(q => q.id == id); }
        public DMail FindMail(ulong id) { return Mails.Find(m => m.id == id); }

        /// <summary>Character id of the first account; each further SDK account's role takes the next.</summary>
        public const ulong FirstCharUid = 100001;

        /// <summary>The starting account: see the report for every value.</summary>
        public static Account NewAccount(uint now, ulong charUid = FirstCharUid)
        {
            var a = new Account();
            a.Char = new CharInfo
            {
                CharUid = charUid, CharName = "", RegionUid = 1, HeadId = 201, Level = 1,
                BattleState = EBattleState.BattleStateNormal, CreateTime = now,
            };
            a.Game = new CharGameInfo
            {
                NextFreeOpenBox1Time = 0, SignInId = Catalog.SignInId, SignInCount = 2, TodayIsSign = false,
                SurveyState = EQuestDailyStatus.Doing, LastUseHeroId = 1001,
                UsePhantomId = Catalog.DefaultTrail, UseSprintEffectId = Catalog.DefaultSprint,
            };
            a.Game.HeadIds.AddRange(new[] { 201, 202 });
            a.Game.PhantomIds.Add(Catalog.DefaultTrail);
            a.Game.SprintEffectIds.Add(Catalog.DefaultSprint);
            a.Money[Catalog.Gold] = 5000;
            a.Money[Catalog.Diamond] = 100;
            a.Money[Catalog.Ticket] = 100;
            a.Level = 5;
            a.Exp = 120;

            var hero = new HeroInfo { heroId = 1001, TryTime = -1, lastUseFashionId = 100101, lastTalentPage = 1 };
            hero.fashionList.Add(new HeroFashion { fashionId = 100101, limitTime = -1 });
            a.Heroes.Add(hero);

            var page = new TalentPage { pageNum = 1, pageName = "天赋页1" };
            page.talentIds.AddRange(new[] { 101, 0, 0 });
            a.TalentPages.Add(page);
            a.Talents.Add(new TalentInfo { talentId = 101, lv = 1, num = 1 });
            a.Talents.Add(new TalentInfo { talentId = 102, lv = 1, num = 3 });

            a.Quests.Add(new DQuestDaily { id = 1001, nowProgress = 1, eQuestDailyStatus = EQuestDailyStatus.Completed });
            a.Quests.Add(new DQuestDaily { id = 1002, nowProgress = 1, eQuestDailyStatus = EQuestDailyStatus.Doing });
            a.Quests.Add(new DQuestDaily { id = 1003, nowProgress = 0, eQuestDailyStatus = EQuestDailyStatus.Doing });
            foreach (int id in new[] { 1101, 1102, 1103, 1104, 1105, 1106 })
                a.Quests.Add(new DQuestDaily { id = id, eQuestDailyStatus = EQuestDailyStatus.Doing });
            a.DailyActValue = 30;
            a.WeeklyActValue = 120;

            a.Achievements.Add(new DAchievement { Id = 1, uniqueId = 1001, type = 1, lv = 1, targetProgress = 10, nowProgress = 10, status = EAchievementStatus.AchievementFinished, finishedTime = now });
            a.Achievements.Add(new DAchievement { Id = 1, uniqueId = 1002, type = 1, lv = 2, targetProgress = 50, nowProgress = 10, status = EAchievementStatus.AchievementDoing });
            a.Achievements.Add(new DAchievement { Id = 2, uniqueId = 2001, type = 2, lv = 1, targetProgress = 5, nowProgress = 0, status = EAchievementStatus.AchievementDoing });
            a.AchieveScore = 20;
            foreach (int p in Catalog.AchievementRewardPoints) a.AchievementRewards.Add(EQuestDailyStatus.Doing);

            a.RankScore = 1000;
            for (int i = 0; i < Catalog.RankLevels; i++)
                a.RankRewards.Add(i == 0 ? EQuestDailyStatus.Completed : EQuestDailyStatus.Doing);
            a.SeasonStart = now - 10 * 86400;
            a.SeasonEnd = now + 50 * 86400;
            a.Overview = new DBattleOverview { matchType = EMatchType.MatchTotal, RankSeason = 1, TopRank = 1 };
            a.OverviewByType.Add(new DBattleOverview { matchType = EMatchType.MatchSingleRank, RankSeason = 1, TopRank = 1 });

            foreach (var kv in Catalog.ShopGoods)
                a.ShopGoods.Add(new DShopGoods { infoId = kv.Value.InfoId, goodsId = kv.Key, num = 5 });

            var m1 = new DMail { id = 1, sender = 0, senderName = "系统", title = "欢迎", content = "欢迎来到游戏", acceptTimestamp = now - 3600, deleteTimestamp = now + 30 * 86400 };
            m1.items.Add(new DMailItem { itemId = Catalog.Gold, itemNum = 500 });
            var m2 = new DMail { id = 2, sender = 0, senderName = "系统", title = "公告", content = "服务器维护完成", acceptTimestamp = now - 7200, deleteTimestamp = now + 30 * 86400, read = true };
            var m3 = new DMail { id = 3, sender = 0, senderName = "系统", isClientParse = true, mailId = 1, param = "", acceptTimestamp = now - 60, deleteTimestamp = now + 30 * 86400 };
            m3.items.Add(new DMailItem { itemId = Catalog.Diamond, itemNum = 10 });
            a.Mails.AddRange(new[] { m1, m2, m3 });
            foreach (var m in a.Mails) m.receiver = a.Char.CharUid;
            return a;
        }
    }
}
