// Stand-in for the game's login and gate servers: the gate requests (jobs-lobby.md N8-N11), each answered
// with the reply its client handler reads, or SYSTEM_TIP when a rule fails. Runs under lock(account).
// Pushes that follow a change (money, exp, new talent/head/hero/skin/trail/sprint) go out after the reply.
using System;
using System.Collections.Generic;
using System.Threading;
using pbproto;

namespace LobbyStub
{
    public sealed partial class LobbyServer
    {
        /// <summary>Replies and pushes of one request; Finish() adds the money/exp pushes a change calls for.</summary>
        sealed class Ctx
        {
            readonly LobbyServer server;
            readonly Connection conn;
            readonly List<KeyValuePair<Connection, byte[]>> outq;
            bool moneyChanged, expChanged;
            int addExp;

            public Ctx(LobbyServer server, Connection conn, List<KeyValuePair<Connection, byte[]>> outq)
            {
                this.server = server; this.conn = conn; this.outq = outq;
            }

            Account A { get { return server.account; } }

            public void Send(PktType type, object message)
            {
                outq.Add(new KeyValuePair<Connection, byte[]>(conn, Connection.Frame(type, message)));
            }

            public void Tip(int tipId, params string[] args)
            {
                var t = new SystemTip { tipId = tipId, actionTime = Now };
                t.paramList.AddRange(args);
                server.Say("tip " + tipId);
                Send(PktType.SYSTEM_TIP, t);
            }

            /// <summary>Takes the price; gold that is short is paid in tickets (ConfParam 4006/4007) as the client offers.</summary>
            public bool Spend(Price p)
            {
                if (p.Amount <= 0) return true;
                int have = A.GetMoney(p.Money);
                if (have >= p.Amount) { A.Money[p.Money] = have - p.Amount; moneyChanged = true; return true; }
                if (p.Money == Catalog.Gold)
                {
                    int tickets = (p.Amount - have + Catalog.GoldPerTicket - 1) / Catalog.GoldPerTicket;
                    if (A.GetMoney(Catalog.Ticket) >= tickets)
                    {
                        A.Money[Catalog.Gold] = 0;
                        A.Money[Catalog.Ticket] = A.GetMoney(Catalog.Ticket) - tickets;
                        moneyChanged = true;
                        return true;
                    }
                }
                Tip(TipId.NotEnough, p.Money.ToString());
                return false;
            }

            public static List<DProduce> Produces(Item[] items)
            {
                var list = new List<DProduce>();
                foreach (var it in items) list.Add(new DProduce { itemId = it.Id, itemNum = it.Num });
                return list;
            }

            public void GrantAll(IEnumerable<DProduce> produces)
            {
                foreach (var p in produces) Grant(p.itemId, p.itemNum, true);
            }

            /// <summary>Adds an item to the account; notify pushes the matching SGC_NTF_* (talent, head, hero, skin, trail, sprint).</summary>
            public void Grant(int itemId, int num, bool notify)
            {
                KeyValuePair<ItemKind, int> def;
                if (!Catalog.Items.TryGetValue(itemId, out def)) { server.Say("grant: unknown item " + itemId); return; }
                int v = def.Value;
                switch (def.Key)
                {
                    case ItemKind.Money:
                        A.Money[v] = A.GetMoney(v) + num; moneyChanged = true; break;
                    case ItemKind.Exp:
                        AddExp(num); break;
                    case ItemKind.Talent:
                        var t = A.FindTalent(v);
                        if (t == null) { t = new TalentInfo { talentId = v, lv = 1, num = num - 1 }; A.Talents.Add(t); }
                        else t.num += num;
                        if (notify) Send(PktType.SGC_NTF_TALENT_ADD, new SGC_NTF_TalentAdd { talent = t });
                        break;
                    case ItemKind.Head:
                        if (A.Game.HeadIds.Contains(v)) break;
                        A.Game.HeadIds.Add(v);
                        if (notify) Send(PktType.SGC_NTF_HEAD_ADD, new SGC_NTF_HeadAdd { headId = v });
                        break;
                    case ItemKind.Hero:
                        if (A.FindHero(v) != null) break;
                        var h = server.NewHero(v);
                        A.Heroes.Add(h);
                        if (notify) Send(PktType.SGC_NTF_HERO_NEW, new SGC_NTF_HeroNew { hero = h });
                        break;
                    case ItemKind.Fashion:
                        var owner = A.FindHero(Catalog.Fashions[v].Key);
                        if (owner == null || owner.fashionList.Exists(f => f.fashionId == v)) break;
                        var hf = new HeroFashion { fashionId = v, limitTime = -1 };
                        owner.fashionList.Add(hf);
                        if (notify) Send(PktType.SGC_NTF_FASHION_NEW, new SGC_NTF_FashionNew { heroId = owner.heroId, fashion = hf });
                        break;
                    case ItemKind.Trail:
                        if (A.Game.PhantomIds.Contains(v)) break;
                        A.Game.PhantomIds.Add(v);
                        if (notify) Send(PktType.SGC_NTF_PHANTOM_NEW, new SGC_NTF_PhantomNew { id = v });
                        break;
                    case ItemKind.Sprint:
                        if (A.Game.SprintEffectIds.Contains(v)) break;
                        A.Game.SprintEffectIds.Add(v);
                        if (notify) Send(PktType.SGC_NTF_SPRINT_EFFECT_NEW, new SGC_NTF_SprintEffectNew { id = v });
                        break;
                }
            }

            void AddExp(int num)
            {
                A.Exp += num;
                addExp += num;
                expChanged = true;
                while (A.Level < Catalog.MaxLevel && A.Exp >= Catalog.LevelExp(A.Level))
                {
                    A.Exp -= Catalog.LevelExp(A.Level);
                    A.Level++;
                }
                A.Char.Level = A.Level;
            }

            public void Finish()
            {
                if (moneyChanged) Send(PktType.MONEY_DATA_NOTIFY, server.MoneyData());
                if (expChanged) Send(PktType.SGC_NTF_UPDATE_EXP_LV, new SGC_NTF_UpdateExpLv { curLv = A.Level, curExp = A.Exp, addExp = addExp });
            }
        }

        HeroInfo NewHero(int heroId)
        {
            int fashion = Catalog.DefaultFashion(heroId);
            var h = new HeroInfo { heroId = heroId, TryTime = -1, lastUseFashionId = fashion, lastTalentPage = account.TalentPages.Count > 0 ? account.TalentPages[0].pageNum : 1 };
            h.fashionList.Add(new HeroFashion { fashionId = fashion, limitTime = -1 });
            return h;
        }

        SGC_NTF_MoneyData MoneyData()
        {
            var m = new SGC_NTF_MoneyData();
            foreach (int id in new[] { Catalog.Gold, Catalog.Diamond, Catalog.Ticket })
                m.moneyList.Add(new MoneyInfo { MoneyType = id, Amount = (ulong)Math.Max(0, account.GetMoney(id)) });
            return m;
        }

        DFightBase FightBase(int heroId, int fashionId)
        {
            return new DFightBase
            {
                charUid = account.Char.CharUid, headId = account.Char.HeadId, name = account.Char.CharName, rank = account.RankScore,
                isHuman = true, useInfo = new DFightUseHeroInfo { heroId = heroId, fashionId = fashionId },
            };
        }

        /// <summary>Daily/weekly activity quests whose threshold is reached become Completed; returns those changed.</summary>
        List<DQuestDaily> RefreshActivityQuests()
        {
            var changed = new List<DQuestDaily>();
            foreach (var q in account.Quests)
            {
                QuestDef d;
                if (!Catalog.Quests.TryGetValue(q.id, out d) || d.Type < 100 || q.eQuestDailyStatus != EQuestDailyStatus.Doing) continue;
                int value = d.Type == 100 ? account.DailyActValue : account.WeeklyActValue;
                q.nowProgress = Math.Min(value, d.Param);
                if (value >= d.Param) { q.eQuestDailyStatus = EQuestDailyStatus.Completed; changed.Add(q); }
            }
            return changed;
        }

        void RefreshAchievementRewards()
        {
            for (int i = 0; i < account.AchievementRewards.Count && i < Catalog.AchievementRewardPoints.Length; i++)
                if (account.AchievementRewards[i] == EQuestDailyStatus.Doing && account.AchieveScore >= Catalog.AchievementRewardPoints[i])
                    account.AchievementRewards[i] = EQuestDailyStatus.Completed;
        }

        void CancelMatch()
        {
            matching = false;
            if (matchTimer != null) { matchTimer.Dispose(); matchTimer = null; }
        }

        void MatchResult(Connection g, List<KeyValuePair<Connection, byte[]>> outq)
        {
            CancelMatch();
            var hero = account.FindHero(account.Game.LastUseHeroId) ?? (account.Heroes.Count > 0 ? account.Heroes[0] : null);
            var me = FightBase(hero != null ? hero.heroId : 0, hero != null ? hero.lastUseFashionId : 0);
            var r = new SGC_NTF_MatchResult { battleId = nextBattleId++, matchType = matchType };
            var team = new DTeamInfo { captainUid = account.Char.CharUid };
            team.playerList.Add(me);
            r.teamInfos.Add(team);
            r.fightInfos.Add(me);
            outq.Add(new KeyValuePair<Connection, byte[]>(g, Connection.Frame(PktType.SGC_NTF_MATCH_RESULT, r)));
            Say("push SGC_NTF_MATCH_RESULT");
        }

        void OnMatchTimer(object state)
        {
            var outq = new List<KeyValuePair<Connection, byte[]>>();
            lock (account)
            {
                if (!matching || matchTimer != state) return;
                var g = currentGate;
                if (g == null) { CancelMatch(); return; }
                MatchResult(g, outq);
            }
            Flush(outq);
        }

        SGC_BattleEnter BattleEnterReply()
        {
            return new SGC_BattleEnter { host = FightHost, port = FightPort, connType = Catalog.FightConnType };
        }

        // ------------------------------------------------------------------ the gate requests

        BattleEntry HandleGate(Connection c, PktType type, byte[] body, List<KeyValuePair<Connection, byte[]>> outq)
        {
            var x = new Ctx(this, c, outq);
            var A = account;
            BattleEntry entered = null;
            switch (type)
            {
                // ---- N8: version, gate login, character, world enter ----
                case PktType.CHECK_VERSION:
                    x.Send(PktType.VERSION_OK, new VersionOk { gameVersion = Connection.Read<CheckVersion>(body).gameVersion });
                    break;

                case PktType.AUTH_GATE_LOGIN:
                {
                    var m = Connection.Read<AuthGateLogin>(body);
                    if (A.SessionKey == 0 || m.sessionKey != A.SessionKey || m.account != A.AccountName)
                    {
                        Say("gate login refused (session key/account)"); // the client has no error reply here
                        c.Close();
                        break;
                    }
                    TakeGate(c, outq);
                    x.Send(PktType.AUTH_CHAR_INFO_LIST, CharList());
                    break;
                }

                case PktType.AUTH_CHAR_CREATE_REQUEST:
                {
                    var m = Connection.Read<AuthCharCreateRequest>(body);
                    string name = m.createInfo != null && m.createInfo.Name != null ? m.createInfo.Name.Trim() : "";
                    if (!c.Authed) { x.Tip(TipId.BadRequest); break; }
                    if (name.Length == 0) { x.Tip(TipId.NameEmpty); break; }
                    if (name.Length > Catalog.MaxNameLength) { x.Tip(TipId.NameTooLong, Catalog.MaxNameLength.ToString()); break; }
                    if (!A.HasCharacter) A.Char.CharName = name;
                    x.Send(PktType.AUTH_CHAR_INFO_LIST, CharList());
                    break;
                }

                case PktType.AUTH_WORLD_ENTER_REQUEST:
                {
                    var m = Connection.Read<AuthWorldEnterRequest>(body);
                    if (!c.Authed || !A.HasCharacter || m.charUid != A.Char.CharUid)
                    {
                        x.Send(PktType.AUTH_WORLD_ENTER_FAIL, new AuthWorldEnterFail { charUid = m.charUid, reason = 3 });
                        break;
                    }
                    A.Char.LastLoginTime = Now;
                    WorldEnterPushes(x);
                    x.Send(PktType.AUTH_WORLD_ENTER_OK, new AuthWorldEnterOk { charUid = m.charUid, mapId = m.mapId });
                    x.Send(PktType.SGC_LOAD_OK, new SGC_NTF_LoadOk { serverTime = Now });
                    break;
                }

                // ---- N9/N10: heartbeat, relogin, logout ----
                case PktType.HEART_BEAT:
                    x.Send(PktType.HEART_BEAT_ANSWER, new HeartBeatAnswer { timestamp = Connection.Read<HeartBeat>(body).timestamp });
                    break;

                case PktType.CG_AUTH_GATE_RELOGIN:
                {
                    var m = Connection.Read<CG_AuthGateRelogin>(body);
                    if (A.SessionKey == 0 || m.sessionKey != A.SessionKey || m.account != A.AccountName || m.charUid != A.Char.CharUid)
                    {
                        x.Send(PktType.GC_AUTH_GATE_RELOGIN_FAIL, new GC_AuthGateReloginFail { reason = 1 });
                        break;
                    }
                    A.SessionKey = nextSessionKey++;
                    TakeGate(c, outq);
                    x.Send(PktType.GC_AUTH_GATE_RELOGIN_OK, new GC_AuthGateReloginOk { sessionKey = A.SessionKey });
                    break;
                }

                case PktType.CG_GS_AUTH_GATE_LOGOUT:
                    CancelMatch();
                    c.Authed = false;
                    if (currentGate == c) currentGate = null;
                    break; // no reply; the client closes the socket

                default:
                    if (!c.Authed) { Say("gate: " + type + " before gate login, ignored"); break; }
                    entered = HandleLobby(x, type, body);
                    break;
            }
            x.Finish();
            return entered;
        }

        /// <summary>Makes c the gate that pushes go to; an older gate connection of the account is kicked (3033).</summary>
        void TakeGate(Connection c, List<KeyValuePair<Connection, byte[]>> outq)
        {
            var old = currentGate;
            if (old != null && old != c && !old.IsClosed)
                outq.Add(new KeyValuePair<Connection, byte[]>(old, Connection.Frame(PktType.LC_GC_AUTH_LOGIN_REPLACE, new LC_GC_AuthLoginReplace())));
            c.Authed = true;
            currentGate = c;
        }

        AuthCharInfoList CharList()
        {
            var l = new AuthCharInfoList();
            if (account.HasCharacter) { l.charInfoList.Add(account.Char); l.pickCharUid = account.Char.CharUid; }
            return l;
        }

        /// <summary>The player data the lobby reads before SGC_LOAD_OK (N8 step 12).</summary>
        void WorldEnterPushes(Ctx x)
        {
            var A = account;
            RefreshActivityQuests();
            RefreshAchievementRewards();
            x.Send(PktType.SERVER_CONFIG_NOTIFY, new ServerConfigNotify());
            x.Send(PktType.CHAR_DATA_NOTIFY, new CharDataNotify { charInfo = A.Char });
            x.Send(PktType.CHAR_GAME_NOTIFY, new CharGameNotify { gameInfo = A.Game });
            x.Send(PktType.MONEY_DATA_NOTIFY, MoneyData());
            x.Send(PktType.SGC_NTF_UPDATE_EXP_LV, new SGC_NTF_UpdateExpLv { curLv = A.Level, curExp = A.Exp, addExp = 0 });
            var heroes = new SGC_NTF_LoadHeroInfo();
            heroes.heroList.AddRange(A.Heroes);
            x.Send(PktType.SGC_LOAD_HERO_INFO, heroes);
            var talents = new SGC_NTF_LoadTalentInfo();
            talents.pageInfos.AddRange(A.TalentPages);
            talents.talents.AddRange(A.Talents);
            x.Send(PktType.SGC_LOAD_TALENT_INFO, talents);
            var quests = new SGC_QuestDailyInfo();
            quests.quest.AddRange(A.Quests);
            x.Send(PktType.SGC_QUESTDAILY_INFO, quests);
            x.Send(PktType.SGC_ACTVALUE_CHANGE, new SGC_ActValueChange { dailyActValue = A.DailyActValue, weeklyActValue = A.WeeklyActValue });
            var overview = new SGC_LoadBattleInfo { info = A.Overview };
            overview.typeInfos.AddRange(A.OverviewByType);
            x.Send(PktType.SGC_LOAD_BATTLE_OVERVIEW, overview);
            x.Send(PktType.SGC_LOAD_COMPETE_BASE, CompeteBase());
            var reward = new SGC_AchievementReward { achieveScore = A.AchieveScore };
            reward.states.AddRange(A.AchievementRewards);
            x.Send(PktType.SGC_ACHIEVEMENT_REWARD, reward);
            var ach = new SGC_AchievementInfo();
            ach.infos.AddRange(A.Achievements);
            x.Send(PktType.SGC_ACHIEVEMENT_INFO, ach);
            var shop = new SGC_NTF_LoadShopInfo();
            shop.goodsList.AddRange(A.ShopGoods);
            x.Send(PktType.SGC_NTF_LOAD_SHOP_INFO, shop);
            var mails = new SGC_MailList();
            mails.mails.AddRange(A.Mails);
            x.Send(PktType.SGC_OPEN_MAIL_LIST, mails);
        }

        SGC_LoadCompeteBase CompeteBase()
        {
            var cb = new SGC_LoadCompeteBase
            {
                curRank = account.RankScore, seasonTopRankLv = account.SeasonTopRankLv, curSeason = account.CurSeason,
                seasonStartTime = account.SeasonStart, seasonEndTime = account.SeasonEnd,
            };
            cb.rankRewards.AddRange(account.RankRewards);
            return cb;
        }

        /// <summary>The lobby requests of N11 after world enter.</summary>
        BattleEntry HandleLobby(Ctx x, PktType type, byte[] body)
        {
            var A = account;
            switch (type)
            {
                // ---- talents ----
                case PktType.CGS_TALENTPAGE_RENAME:
                {
                    var m = Connection.Read<CGS_TalentPageRename>(body);
                    var page = A.FindPage(m.pageNum);
                    string name = m.newName == null ? "" : m.newName.Trim();
                    if (page == null) { x.Tip(TipId.BadRequest); break; }
                    if (name.Length == 0) { x.Tip(TipId.NameEmpty); break; }
                    if (name.Length > Catalog.MaxNameLength) { x.Tip(TipId.NameTooLong, Catalog.MaxNameLength.ToString()); break; }
                    page.pageName = name;
                    x.Send(PktType.SGC_TALENTPAGE_RENAME, new SGC_TalentPageRename { pageNum = page.pageNum, newName = name });
                    break;
                }
                case PktType.CGS_TALENT_ADDPAGE:
                {
                    int count = A.TalentPages.Count;
                    if (count >= Catalog.TalentPagePrices.Length) { x.Tip(TipId.TalentPageMax); break; }
                    if (!x.Spend(new Price(Catalog.TalentPageMoney, Catalog.TalentPagePrices[count]))) break;
                    int num = 1;
                    while (A.FindPage(num) != null) num++;
                    var page = new TalentPage { pageNum = num, pageName = "天赋页" + num };
                    for (int i = 0; i < Catalog.TalentSlots; i++) page.talentIds.Add(0);
                    A.TalentPages.Add(page);
                    x.Send(PktType.SGC_TALENT_ADDPAGE, new SGC_TalentAddPage { pageInfo = page });
                    break;
                }
                case PktType.CGS_TALENT_USE:
                {
                    var m = Connection.Read<CGS_TalentUse>(body);
                    var page = A.FindPage(m.pageNum);
                    var card = A.FindTalent(m.useId);
                    if (page == null || m.index < 0 || m.index >= Catalog.TalentSlots) { x.Tip(TipId.BadRequest); break; }
                    if (A.Level < Catalog.TalentSlotUnlockLv[m.index]) { x.Tip(TipId.SlotLocked); break; }
                    if (card == null || card.lv <= 0) { x.Tip(TipId.NotOwned); break; }
                    while (page.talentIds.Count < Catalog.TalentSlots) page.talentIds.Add(0);
                    int other = page.talentIds.IndexOf(m.useId);
                    if (other >= 0) page.talentIds[other] = 0; // a card sits in one slot of a page at most
                    int unload = page.talentIds[m.index];
                    page.talentIds[m.index] = m.useId;
                    x.Send(PktType.SGC_TALENT_USE, new SGC_TalentUse { unloadId = unload, useId = m.useId, pageInfo = page });
                    break;
                }
                case PktType.CGS_TALENT_UNLOAD:
                {
                    var m = Connection.Read<CGS_TalentUnload>(body);
                    var page = A.FindPage(m.pageNum);
                    if (page == null || m.index < 0 || m.index >= page.talentIds.Count || page.talentIds[m.index] == 0) { x.Tip(TipId.BadRequest); break; }
                    int unload = page.talentIds[m.index];
                    page.talentIds[m.index] = 0;
                    x.Send(PktType.SGC_TALENT_UNLOAD, new SGC_TalentUnload { unloadId = unload, pageInfo = page });
                    break;
                }
                case PktType.CGS_TALENT_LVUP:
                {
                    var m = Connection.Read<CGS_TalentLvUp>(body);
                    var t = A.FindTalent(m.talentId);
                    if (t == null || t.lv <= 0) { x.Tip(TipId.NotOwned); break; }
                    if (t.lv >= Catalog.TalentMaxLv) { x.Tip(TipId.TalentMaxLv); break; }
                    if (t.num < Catalog.LvUpCards[t.lv]) { x.Tip(TipId.TalentCards); break; }
                    if (!x.Spend(new Price(Catalog.Gold, Catalog.LvUpGold[t.lv]))) break;
                    t.num -= Catalog.LvUpCards[t.lv];
                    t.lv++;
                    x.Send(PktType.SGC_TALENT_LVUP, new SGC_TalentLvUp { talent = t });
                    break;
                }

                // ---- chests ----
                case PktType.CGS_OPEN_REWARD_BOX:
                {
                    var m = Connection.Read<CGS_OpenRewardBox>(body);
                    if (!Catalog.ChestGold.ContainsKey(m.boxId)) { x.Tip(TipId.BadRequest); break; }
                    if (m.isFree)
                    {
                        if (m.boxId != 1 || A.Game.NextFreeOpenBox1Time > Now) { x.Tip(TipId.ChestNotFree); break; }
                        A.Game.NextFreeOpenBox1Time = Now + Catalog.FreeChestSeconds;
                    }
                    else if (!x.Spend(new Price(Catalog.Gold, Catalog.ChestGold[m.boxId]))) break;
                    var r = new SGC_OpenRewardBox { boxId = m.boxId, NextFreeOpenTime = A.Game.NextFreeOpenBox1Time };
                    r.produces.AddRange(Ctx.Produces(Catalog.ChestRewards[m.boxId]));
                    x.Send(PktType.SGC_OPEN_REWARD_BOX, r);
                    x.GrantAll(r.produces);
                    break;
                }

                // ---- head, trails, sprint effects ----
                case PktType.CGS_HEAD_USE:
                {
                    var m = Connection.Read<CGS_HeadUse>(body);
                    if (!A.Game.HeadIds.Contains(m.headId)) { x.Tip(TipId.NotOwned); break; }
                    A.Char.HeadId = m.headId;
                    x.Send(PktType.SGC_HEAD_USE, new SGC_HeadUse { headId = m.headId });
                    break;
                }
                case PktType.CGS_PHANTOM_BUY:
                case PktType.CGS_SPRINT_EFFECT_BUY:
                {
                    bool trail = type == PktType.CGS_PHANTOM_BUY;
                    int id = trail ? Connection.Read<CGS_PhantomBuy>(body).id : Connection.Read<CGS_SprintEffectBuy>(body).id;
                    var owned = trail ? A.Game.PhantomIds : A.Game.SprintEffectIds;
                    Price price;
                    if (!(trail ? Catalog.Trails : Catalog.Sprints).TryGetValue(id, out price)) { x.Tip(TipId.BadRequest); break; }
                    if (owned.Contains(id)) { x.Tip(TipId.AlreadyOwned); break; }
                    if (!x.Spend(price)) break;
                    owned.Add(id);
                    if (trail) x.Send(PktType.SGC_PHANTOM_BUY, new SGC_PhantomBuy { id = id });
                    else x.Send(PktType.SGC_SPRINT_EFFECT_BUY, new SGC_SprintEffectBuy { id = id });
                    break;
                }
                case PktType.CGS_PHANTOM_USE:
                {
                    int id = Connection.Read<CGS_PhantomUse>(body).id;
                    if (!A.Game.PhantomIds.Contains(id)) { x.Tip(TipId.NotOwned); break; }
                    A.Game.UsePhantomId = id;
                    x.Send(PktType.SGC_PHANTOM_USE, new SGC_PhantomUse { id = id });
                    break;
                }
                case PktType.CGS_SPRINT_EFFECT_USE:
                {
                    int id = Connection.Read<CGS_SprintEffectUse>(body).id;
                    if (!A.Game.SprintEffectIds.Contains(id)) { x.Tip(TipId.NotOwned); break; }
                    A.Game.UseSprintEffectId = id;
                    x.Send(PktType.SGC_SPRINT_EFFECT_USE, new SGC_SprintEffectUse { id = id });
                    break;
                }

                // ---- sign-in, survey ----
                case PktType.CGS_SIGN_IN:
                {
                    if (A.Game.TodayIsSign) { x.Tip(TipId.SignedToday); break; }
                    A.Game.SignInCount++;
                    A.Game.TodayIsSign = true;
                    var r = new SGC_SignIn { signCount = A.Game.SignInCount };
                    r.produces.AddRange(Ctx.Produces(Catalog.SignReward((A.Game.SignInCount - 1) % Catalog.SignDays + 1)));
                    x.Send(PktType.SGC_SIGN_IN, r);
                    x.GrantAll(r.produces);
                    break;
                }
                case PktType.CGS_SURVEY_STATE:
                {
                    var m = Connection.Read<CGS_SurveyState>(body);
                    if (A.Game.SurveyState == EQuestDailyStatus.Rewarded || m.surveyState != EQuestDailyStatus.Completed) { x.Tip(TipId.BadRequest); break; }
                    A.Game.SurveyState = EQuestDailyStatus.Completed;
                    x.Send(PktType.SGC_SURVEY_STATE, new SGC_SurveyState { surveyState = A.Game.SurveyState });
                    break;
                }
                case PktType.CGS_SURVEY_REC:
                {
                    if (A.Game.SurveyState != EQuestDailyStatus.Completed) { x.Tip(TipId.NotClaimable); break; }
                    A.Game.SurveyState = EQuestDailyStatus.Rewarded;
                    var r = new SGC_SurveyRec { surveyState = A.Game.SurveyState };
                    r.produces.AddRange(Ctx.Produces(Catalog.SurveyReward));
                    x.Send(PktType.SGC_SURVEY_REC, r);
                    x.GrantAll(r.produces);
                    break;
                }

                // ---- daily tasks and activity ----
                case PktType.CGS_COMMIT_QUESTDAILY:
                case PktType.CGS_GETACTVALUE_REWARD:
                {
                    bool task = type == PktType.CGS_COMMIT_QUESTDAILY;
                    int id = task ? Connection.Read<CGS_CommitQuestDaily>(body).id : Connection.Read<CGS_GetActValueReward>(body).id;
                    var q = A.FindQuest(id);
                    QuestDef d;
                    if (q == null || !Catalog.Quests.TryGetValue(id, out d) || (d.Type < 100) != task) { x.Tip(TipId.BadRequest); break; }
                    if (q.eQuestDailyStatus != EQuestDailyStatus.Completed) { x.Tip(TipId.NotClaimable); break; }
                    q.eQuestDailyStatus = EQuestDailyStatus.Rewarded;
                    var produces = Ctx.Produces(d.Reward);
                    if (task)
                    {
                        var r = new SGC_CommitQuestDaily { quest = q };
                        r.dProduces.AddRange(produces);
                        x.Send(PktType.SGC_COMMIT_QUESTDAILY, r);
                    }
                    else
                    {
                        var r = new SGC_GetActValueReward { quest = q };
                        r.dProduces.AddRange(produces);
                        x.Send(PktType.SGC_GETACTVALUE_REWARD, r);
                    }
                    x.GrantAll(produces);
                    if (task && d.ActValue > 0)
                    {
                        A.DailyActValue += d.ActValue;
                        A.WeeklyActValue += d.ActValue;
                        x.Send(PktType.SGC_ACTVALUE_CHANGE, new SGC_ActValueChange { dailyActValue = A.DailyActValue, weeklyActValue = A.WeeklyActValue });
                        var changed = RefreshActivityQuests();
                        if (changed.Count > 0)
                        {
                            var info = new SGC_QuestDailyInfo();
                            info.quest.AddRange(changed);
                            x.Send(PktType.SGC_QUESTDAILY_INFO, info);
                        }
                    }
                    break;
                }

                // ---- achievements ----
                case PktType.CGS_COMMIT_ACHIEVEMENT:
                {
                    int index = Connection.Read<CGS_CommitAchievement>(body).index;
                    RefreshAchievementRewards();
                    int i = index - 1;
                    if (i < 0 || i >= A.AchievementRewards.Count || i >= Catalog.AchievementRewards.Length) { x.Tip(TipId.BadRequest); break; }
                    if (A.AchievementRewards[i] != EQuestDailyStatus.Completed) { x.Tip(TipId.NotClaimable); break; }
                    A.AchievementRewards[i] = EQuestDailyStatus.Rewarded;
                    var r = new SGC_CommitAchievement { index = index };
                    r.dProduces.AddRange(Ctx.Produces(Catalog.AchievementRewards[i]));
                    r.states.AddRange(A.AchievementRewards);
                    x.Send(PktType.SGC_COMMIT_ACHIEVEMENT, r);
                    x.GrantAll(r.dProduces);
                    break;
                }
                case PktType.CGS_OPEN_ACHIEVEMENT:
                {
                    var ach = new SGC_AchievementInfo();
                    ach.infos.AddRange(A.Achievements);
                    x.Send(PktType.SGC_ACHIEVEMENT_INFO, ach);
                    break;
                }

                // ---- heroes, skins, shop, payment ----
                case PktType.CGS_HERO_BUY:
                {
                    var m = Connection.Read<CGS_HeroBuy>(body);
                    Price[] prices;
                    if (!Catalog.HeroPrices.TryGetValue(m.heroId, out prices)) { x.Tip(TipId.BadRequest); break; }
                    if (A.FindHero(m.heroId) != null) { x.Tip(TipId.AlreadyOwned); break; }
                    int k = Array.FindIndex(prices, p => p.Money == m.moneyType);
                    if (k < 0) { x.Tip(TipId.BadRequest); break; }
                    if (!x.Spend(prices[k])) break;
                    var h = NewHero(m.heroId);
                    A.Heroes.Add(h);
                    x.Send(PktType.SGC_HERO_BUY, new SGC_HeroBuy { hero = h });
                    break;
                }
                case PktType.CGS_HERO_FASHION_BUY:
                {
                    var m = Connection.Read<CGS_HeroFashionBuy>(body);
                    KeyValuePair<int, Price> f;
                    if (!Catalog.Fashions.TryGetValue(m.fashionId, out f) || f.Key != m.heroId || f.Value.Amount <= 0) { x.Tip(TipId.BadRequest); break; }
                    var h = A.FindHero(m.heroId);
                    if (h == null) { x.Tip(TipId.NotOwned); break; }
                    if (h.fashionList.Exists(z => z.fashionId == m.fashionId)) { x.Tip(TipId.AlreadyOwned); break; }
                    if (!x.Spend(f.Value)) break;
                    var hf = new HeroFashion { fashionId = m.fashionId, limitTime = -1 };
                    h.fashionList.Add(hf);
                    if (m.autoDress) h.lastUseFashionId = m.fashionId;
                    x.Send(PktType.SGC_HERO_FASHION_BUY, new SGC_HeroFashionBuy { heroId = m.heroId, fashion = hf });
                    break;
                }
                case PktType.CGS_HERO_FASHION_USE:
                {
                    var m = Connection.Read<CGS_HeroFashionUse>(body);
                    var h = A.FindHero(m.heroId);
                    if (h == null || !h.fashionList.Exists(z => z.fashionId == m.fashionId)) { x.Tip(TipId.NotOwned); break; }
                    h.lastUseFashionId = m.fashionId;
                    x.Send(PktType.SGC_HERO_FASHION_USE, new SGC_HeroFashionUse { heroId = m.heroId, fashionId = m.fashionId });
                    break;
                }
                case PktType.CGS_SHOP_BUY:
                {
                    var m = Connection.Read<CGS_ShopBuy>(body);
                    ShopGoodsDef g;
                    var goods = A.ShopGoods.Find(z => z.goodsId == m.goodsId);
                    if (goods == null || goods.num <= 0 || !Catalog.ShopGoods.TryGetValue(m.goodsId, out g)) { x.Tip(TipId.BadRequest); break; }
                    if (!x.Spend(g.Cost)) break;
                    goods.num--;
                    x.Send(PktType.SGC_SHOP_BUY, new SGC_ShopBuy { shopGoods = goods });
                    x.Grant(g.ItemId, g.Num, true);
                    break;
                }
                case PktType.CGS_PAY_ORDER_REQUEST:
                {
                    var m = Connection.Read<CGS_PayOrderRequest>(body);
                    int cents;
                    if (!Catalog.Recharge.TryGetValue(m.storeGoodsId, out cents)) { x.Tip(TipId.BadRequest); break; }
                    var info = new DPayOrderInfo
                    {
                        ServerId = 1, Uuid = A.AccountName, OrderUid = nextOrderUid++, AccountId = 1, CharUid = A.Char.CharUid,
                        PayInfo = "storeGoodsId=" + m.storeGoodsId, PayAmount = (ulong)cents, Sandbox = 1,
                    };
                    A.PayOrders.Add(info);
                    // The order is never paid: SGC_PAY_ORDER_OK is never sent.
                    x.Send(PktType.SGC_PAY_ORDER_REQUEST, new SGC_PayOrderRequest { info = info, notifyUrl = Catalog.PayNotifyUrl });
                    break;
                }

                // ---- mail ----
                case PktType.CGS_OPEN_MAIL_LIST:
                {
                    var mails = new SGC_MailList();
                    mails.mails.AddRange(A.Mails);
                    x.Send(PktType.SGC_OPEN_MAIL_LIST, mails);
                    break;
                }
                case PktType.CGS_MAIL_READ:
                {
                    var mail = A.FindMail(Connection.Read<CGS_MailRead>(body).id);
                    if (mail != null) mail.read = true;
                    break; // no reply: SGC_MAIL_READ has no listener in the client
                }
                case PktType.CGS_MAIL_PICKUP_ITEM:
                {
                    var mail = A.FindMail(Connection.Read<CGS_MailPickupItem>(body).id);
                    if (mail == null || mail.pickup || mail.items.Count == 0) { x.Tip(TipId.NotClaimable); break; }
                    var rec = PickUp(mail);
                    x.Send(PktType.SGC_MAIL_PICKUP_ITEM, new SGC_MailPickupItem { recMail = rec });
                    x.GrantAll(rec.produces);
                    break;
                }
                case PktType.CGS_MAIL_ONEKEY_REC:
                {
                    var r = new SGC_MailOneKeyRec();
                    foreach (var mail in A.Mails)
                        if (!mail.pickup && mail.items.Count > 0) r.recMails.Add(PickUp(mail));
                    if (r.recMails.Count == 0) { x.Tip(TipId.NotClaimable); break; }
                    x.Send(PktType.SGC_MAIL_ONEKEY_REC, r);
                    foreach (var rec in r.recMails) x.GrantAll(rec.produces);
                    break;
                }
                case PktType.CGS_MAIL_REMOVE:
                {
                    ulong id = Connection.Read<CGS_MailRemove>(body).id;
                    var r = new SGC_MailRemove();
                    // id 0 removes every read mail with nothing left to claim; otherwise that one mail.
                    foreach (var mail in A.Mails.ToArray())
                        if (id == 0 ? mail.read && (mail.pickup || mail.items.Count == 0) : mail.id == id)
                        {
                            A.Mails.Remove(mail);
                            r.ids.Add(mail.id);
                        }
                    x.Send(PktType.SGC_MAIL_REMOVE, r);
                    break;
                }

                // ---- matchmaking and battle ----
                case PktType.CGS_MATCH_BATTLE:
                {
                    var m = Connection.Read<CGS_MatchBattle>(body);
                    if (matching) { x.Tip(TipId.Matching); break; }
                    if (m.matchType == EMatchType.MatchTotal || m.matchType == EMatchType.MatchGroupBegin) { x.Tip(TipId.BadRequest); break; }
                    matching = true;
                    matchType = m.matchType;
                    x.Send(PktType.SGC_NTF_MATCH_BATTLE, new SGC_NTF_MatchBattle { matchType = m.matchType });
                    if (MatchDelayMs >= 0)
                    {
                        matchTimer = new Timer(OnMatchTimer);
                        matchTimer.Change(MatchDelayMs, Timeout.Infinite);
                    }
                    break;
                }
                case PktType.CGS_MATCH_CANCEL:
                    if (!matching) { x.Tip(TipId.NotMatching); break; }
                    CancelMatch();
                    x.Send(PktType.SGC_NTF_MATCH_CANCEL, new SGC_NTF_MatchCancel());
                    break;

                case PktType.CGS_BATTLE_SELECT_HERO:
                {
                    var m = Connection.Read<CGS_BattleSelectHero>(body);
                    var h = m.heroInfo == null ? null : A.FindHero(m.heroInfo.heroId);
                    if (h == null) { x.Tip(TipId.NotOwned); break; }
                    x.Send(PktType.SGC_NTF_BATTLE_SELECT_HERO, new SGC_NTF_BattleSelectHero { heroInfo = m.heroInfo });
                    break;
                }
                case PktType.CGS_BATTLE_ENTER:
                {
                    var m = Connection.Read<CGS_BattleEnter>(body);
                    var hi = m.heroInfo ?? new DFightUseHeroInfo();
                    var h = A.FindHero(hi.heroId);
                    if (h == null || h.TryTime == 0) { x.Tip(TipId.NotOwned); break; }
                    int fashion = hi.fashionId != 0 ? hi.fashionId : h.lastUseFashionId;
                    if (!h.fashionList.Exists(z => z.fashionId == fashion)) { x.Tip(TipId.NotOwned); break; }
                    var page = A.FindPage(m.talentPage);
                    if (page == null) { x.Tip(TipId.BadRequest); break; }
                    CancelMatch();
                    h.lastUseFashionId = fashion;
                    h.lastTalentPage = page.pageNum;
                    A.Game.LastUseHeroId = h.heroId;
                    A.Char.BattleState = EBattleState.BattleStateFight;
                    lastBattle = new BattleEntry
                    {
                        BattleId = nextBattleId++, CharUid = A.Char.CharUid, CharName = A.Char.CharName, HeroId = h.heroId,
                        FashionId = fashion, TalentPage = page.pageNum, TalentIds = page.talentIds.ToArray(), HeadId = A.Char.HeadId,
                        TrailId = A.Game.UsePhantomId, SprintId = A.Game.UseSprintEffectId, Level = A.Level, MatchType = matchType,
                    };
                    x.Send(PktType.SGC_LOAD_HERO_INFO, new SGC_NTF_LoadHeroInfo { heroList = { h } }); // the hero's skin and talent page, as recorded
                    x.Send(PktType.SGC_BATTLE_ENTER, BattleEnterReply());
                    return lastBattle;
                }
                case PktType.CGS_BATTLE_RECONNECTION:
                    if (A.Char.BattleState != EBattleState.BattleStateFight && A.Char.BattleState != EBattleState.BattleStateSelect) { x.Tip(TipId.NoBattle); break; }
                    x.Send(PktType.SGC_BATTLE_ENTER, BattleEnterReply());
                    break;

                // ---- rank ----
                case PktType.CGS_GET_RANKLV_REWARD:
                {
                    int lv = Connection.Read<CGS_GetRankLvReward>(body).rankLv;
                    if (lv < 1 || lv > A.RankRewards.Count) { x.Tip(TipId.BadRequest); break; }
                    if (A.RankRewards[lv - 1] != EQuestDailyStatus.Completed) { x.Tip(TipId.NotClaimable); break; }
                    A.RankRewards[lv - 1] = EQuestDailyStatus.Rewarded;
                    var r = new SGC_GetRankLvReward();
                    r.rankRewards.AddRange(A.RankRewards);
                    r.produces.AddRange(Ctx.Produces(Catalog.RankReward(lv)));
                    x.Send(PktType.SGC_GET_RANKLV_REWARD, r);
                    x.GrantAll(r.produces);
                    break;
                }

                default:
                    Say("gate: no answer to " + type);
                    break;
            }
            return null;
        }

        static DRecMail PickUp(DMail mail)
        {
            mail.pickup = true;
            mail.read = true;
            var rec = new DRecMail { id = mail.id };
            foreach (var it in mail.items) rec.produces.Add(new DProduce { itemId = it.itemId, itemNum = it.itemNum });
            return rec;
        }
    }
}
