// Stand-in for the game's fight server (the Photon application "MOBA", a game's server: a plain stand-in):
// the fight itself. Heroes are MoBaCommon HeroModels built from HeroData's RoleValue (HookRoleTable.json);
// every logic frame moves them by moveSpeed along their direction, runs dashes and hooks (out by hookSpeed
// up to hookDis, grab the first enemy touched, back to the owner), counts cooldowns and respawns, picks up
// items, runs the schedule and sends the walk stream (evt 2). The messages are built with HeroModel's
// Convert* methods where it has one.
using System;
using System.Collections.Generic;
using MoBaCommon.Code;
using MoBaCommon.Config;
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;

namespace FightStub
{
    public sealed partial class FightServer
    {
        /// <summary>Id of the second hero (team 2, standing still unless WalkHero moves it).</summary>
        public const ulong BotId = 90000001;
        public const int BotHeroId = 1002;
        /// <summary>Hero for a player that connects without SetPlayer, and the table row for hero ids HookRoleTable lacks.</summary>
        public const int DefaultHeroId = 1001;
        public const int MaxLevel = 15;
        /// <summary>Exp needed to leave a level: 100 × level (Config/ExpTable's heroExp must agree).</summary>
        public static int ExpToNextLevel(int level) { return 100 * level; }
        /// <summary>HeroModelTable.logicFrame: the client extrapolates MoveSpeed × direction × logicFrame / 60 per walk,
        /// so 60 means one frame's move, which is what this server does per frame.</summary>
        public const float LogicFrame = 60f;
        public const int KillExp = 100, KillScore = 1;
        public const double RoleSkillSeconds = 3, PickRange = 1.0;

        sealed class Hero
        {
            public HeroModel M;
            public RoleValue Role;
            public PointModel Spawn;
            public int DashTicks;
            public double RoleSkillLeft;
            public double RespawnLeft = -1;
            public int LastScoreSent;
            public Hook GrabbedBy;
            public Hook OwnHook;
            public readonly Dictionary<int, int[]> Gifts = new Dictionary<int, int[]>(); // level -> gift numbers offered
        }

        sealed class Hook
        {
            public int Index;
            public Hero Owner, Victim;
            public PointModel Pos, Dir;
            public double Travelled;
            public bool Back;
        }

        sealed class Item
        {
            public ItemDto Dto;
            public bool RuneReady;
        }

        readonly Dictionary<ulong, Hero> heroes = new Dictionary<ulong, Hero>();
        readonly List<Hook> hooks = new List<Hook>();
        readonly Dictionary<int, Item> items = new Dictionary<int, Item>();
        int nextHookIndex = 1, nextItemUid = 1, teamOneCount, teamTwoCount;
        bool matchStarted, matchOver;
        double matchTime, nextClock;
        // safe area (mode 2)
        double safeWidth, zoneFromWidth, zoneToWidth = -1, zoneAnnounceAt, zoneShrinkAt, nextZoneTick;
        bool zoneTenSent, zoneDone;
        public const double SafeAreaWait = 20, SafeAreaShrink = 10, SafeAreaFactor = 0.5, SafeAreaMinWidth = 4;

        // ---- roster ----

        void AddBot()
        {
            heroes[BotId] = NewHero(BotId, "Bot", BotHeroId, 2, 0, 0, 0);
        }

        /// <summary>
        /// Sets the hero a player fights with (from the lobby's BattleEnter: CharUid, name, hero, fashion, sprint
        /// (dash effect) and trail); call it before the client connects. A player who connects without it gets
        /// DefaultHeroId. Called again for the same hero (a reconnect) it keeps the fight state; another hero id
        /// replaces the hero.
        /// </summary>
        public void SetPlayer(ulong playerId, string name, int heroId, int fashionId = 0, int dashEffId = 0, int trailEffId = 0)
        {
            lock (gate)
            {
                Hero old;
                if (heroes.TryGetValue(playerId, out old) && old.M.heroID == heroId)
                {
                    old.M.playerName = old.M.Name = name;
                    old.M.fashionID = fashionId != 0 ? fashionId : heroId * 100 + 1;
                    old.M.dashEff = dashEffId;
                    old.M.trailEff = trailEffId;
                    return;
                }
                int team = old != null ? old.M.Team : NextTeam();
                heroes[playerId] = NewHero(playerId, name, heroId, team, fashionId, dashEffId, trailEffId);
            }
        }

        void EnsurePlayer(ulong playerId)
        {
            if (!heroes.ContainsKey(playerId))
                heroes[playerId] = NewHero(playerId, "Player" + playerId, DefaultHeroId, NextTeam(), 0, 0, 0);
        }

        int NextTeam()
        {
            return teamOneCount <= teamTwoCount ? 1 : 2;
        }

        Hero NewHero(ulong id, string name, int heroId, int team, int fashionId, int dashEffId, int trailEffId)
        {
            RoleValue role = HeroData.GetHeroData(heroId) ?? HeroData.GetHeroData(DefaultHeroId);
            int n = team == 1 ? teamOneCount++ : teamTwoCount++;
            PointModel spawn = new PointModel(team == 1 ? -8 : 8, 3 * n);
            HeroModel m = new HeroModel(id, heroId, team, role.roleHp, (int)role.hookDam, 0, role.hookLen / 10000.0, name, role,
                new PointModel(spawn.x, spawn.y));
            m.heroID = heroId;
            m.playerName = name;
            m.fashionID = fashionId != 0 ? fashionId : heroId * 100 + 1;
            m.dashEff = dashEffId;
            m.trailEff = trailEffId;
            m.LastMoveDirection = new PointModel(0, 1);
            m.pickRange = PickRange;
            return new Hero { M = m, Role = role, Spawn = spawn };
        }

        int AliveCount()
        {
            int n = 0;
            foreach (Hero h in heroes.Values)
                if (!h.M.isDead)
                    n++;
            return n;
        }

        Hero HeroOrThrow(ulong id)
        {
            Hero h;
            if (!heroes.TryGetValue(id, out h))
                throw new ArgumentException("no hero " + id);
            return h;
        }

        // ---- input ----

        void SetDirection(Hero h, double x, double y, bool start)
        {
            PointModel dir = PointModel.Normalize(new PointModel(x, y));
            bool any = dir.x != 0 || dir.y != 0;
            if (any)
            {
                h.M.MoveDirection = dir;
                h.M.LastMoveDirection = new PointModel(dir.x, dir.y);
            }
            h.M.isMoveing = start || any;
        }

        void UseSkill(Hero h, THookSkillModel s)
        {
            HeroModel m = h.M;
            if (m.isDead)
                return;
            switch (s.targetID)
            {
                case -1: // hook throw
                    {
                        if (h.OwnHook != null || h.GrabbedBy != null)
                            return;
                        PointModel dir = PointModel.Normalize(new PointModel(s.x, s.y));
                        if (dir.x == 0 && dir.y == 0)
                            dir = new PointModel(m.LastMoveDirection.x, m.LastMoveDirection.y);
                        Hook k = new Hook { Index = nextHookIndex++, Owner = h, Pos = new PointModel(m.Position.x, m.Position.y), Dir = dir };
                        h.OwnHook = k;
                        hooks.Add(k);
                        BroadcastModel(OpFight.Skill, new THookSkillModel(m.Id, 1003, (float)dir.x, (float)dir.y, 0, (float)m.hookScale, k.Index, -1), m.Id);
                        m.currentHookCD = m.CD1; // the client blocks the stick while it is above 0, and counts it after the hook is back
                        BroadcastModel(OpFight.CD, m.ConvertToTCDModell(), m.Id);
                        return;
                    }
                case -2: // dash: no direction in the message, the last move direction is used
                    {
                        if (m.isDash || h.GrabbedBy != null)
                            return;
                        m.isDash = true;
                        h.DashTicks = Math.Max(1, (int)Math.Ceiling(m.dashDis / m.dashSpeed));
                        m.currentDashCD = m.CD2;
                        BroadcastModel(OpFight.Dash, m.ConvertToTDashModel(), m.Id);
                        BroadcastModel(OpFight.CD, m.ConvertToTCDModell(), m.Id);
                        return;
                    }
                case -3: // role skill: on for RoleSkillSeconds
                    {
                        m.isUsingRoleSpecialHookSkill = true;
                        h.RoleSkillLeft = RoleSkillSeconds;
                        m.currentRoleSkillCD = m.CD3;
                        BroadcastModel(OpFight.RoleSkill, new TRoleSkillModel(m.Id, true), m.Id);
                        if (m.heroID == 1003) // teleport 3 units ahead (evt 3 with -3)
                        {
                            m.Position = Clamp(new PointModel(m.Position.x + 3 * m.LastMoveDirection.x, m.Position.y + 3 * m.LastMoveDirection.y));
                            BroadcastModel(OpFight.Skill, new THookSkillModel(m.Id, 1003, (float)m.Position.x, (float)m.Position.y, 0, 0, 0, -3), m.Id);
                        }
                        else if (m.heroID == 1004)
                            BroadcastModel(OpFight.Skill, new THookSkillModel(m.Id, 1003, 0, 0, 0, 0, 0, -1004), m.Id);
                        BroadcastModel(OpFight.CD, m.ConvertToTCDModell(), m.Id);
                        return;
                    }
                case -4: // hero 1005 aim line (5001) or its end (5002): shown to everyone
                    m.isSnipping = s.skillID == 5001;
                    BroadcastModel(OpFight.Skill, new THookSkillModel(m.Id, s.skillID, s.x, s.y, s.z, (float)m.hookDis, 0, -4), m.Id);
                    return;
            }
        }

        // ---- the logic frame ----

        /// <summary>One logic frame (the frame loop calls it every FrameMs while AutoTick is on).</summary>
        public void Tick()
        {
            lock (gate)
            {
                double dt = FrameMs / 1000.0;
                foreach (Hero h in new List<Hero>(heroes.Values))
                    StepHero(h, dt);
                StepHooks();
                PickItems();
                if (matchStarted && Schedule)
                    StepSchedule(dt);
                foreach (Session s in sessions)
                    if (s.Ready)
                        SendWalk(s);
                foreach (Hero h in heroes.Values)
                    h.LastScoreSent = h.M.score;
            }
        }

        void StepHero(Hero h, double dt)
        {
            HeroModel m = h.M;
            if (m.isDead)
            {
                if (h.RespawnLeft >= 0 && (h.RespawnLeft -= dt) <= 0)
                    RespawnLocked(h);
                return;
            }
            if (h.OwnHook == null)
                m.currentHookCD = Math.Max(0, m.currentHookCD - dt);
            m.currentDashCD = Math.Max(0, m.currentDashCD - dt);
            m.currentRoleSkillCD = Math.Max(0, m.currentRoleSkillCD - dt);
            if (h.RoleSkillLeft > 0 && (h.RoleSkillLeft -= dt) <= 0)
            {
                m.isUsingRoleSpecialHookSkill = false;
                BroadcastModel(OpFight.RoleSkill, new TRoleSkillModel(m.Id, false), m.Id);
            }
            if (h.GrabbedBy != null)
                return; // dragged by the hook
            if (h.DashTicks > 0)
            {
                m.Position = Clamp(new PointModel(m.Position.x + m.LastMoveDirection.x * m.dashSpeed, m.Position.y + m.LastMoveDirection.y * m.dashSpeed));
                if (--h.DashTicks == 0)
                {
                    m.isDash = false;
                    BroadcastModel(OpFight.Dash, m.ConvertToTDashModel(), m.Id);
                }
            }
            else if (m.isMoveing)
                m.Position = Clamp(new PointModel(m.Position.x + m.MoveDirection.x * m.moveSpeed, m.Position.y + m.MoveDirection.y * m.moveSpeed));
        }

        PointModel Clamp(PointModel p)
        {
            double hw = MapWidth / 2 - 0.5, hh = MapHeight / 2 - 0.5;
            return new PointModel(Math.Max(-hw, Math.Min(hw, p.x)), Math.Max(-hh, Math.Min(hh, p.y)));
        }

        void StepHooks()
        {
            if (hooks.Count == 0)
                return;
            Dictionary<ulong, PlayerHooksDto> byPlayer = new Dictionary<ulong, PlayerHooksDto>();
            foreach (Hook k in hooks.ToArray())
            {
                HeroModel o = k.Owner.M;
                if (!k.Back)
                {
                    k.Pos = new PointModel(k.Pos.x + k.Dir.x * o.hookSpeed, k.Pos.y + k.Dir.y * o.hookSpeed);
                    k.Travelled += o.hookSpeed;
                    Hero hit = FirstHit(k);
                    if (hit != null)
                        Grab(k, hit);
                    else if (k.Travelled >= o.hookDis || Clamp(k.Pos).x != k.Pos.x || Clamp(k.Pos).y != k.Pos.y)
                        k.Back = true;
                }
                else
                {
                    double d = PointModel.Distance(k.Pos, o.Position);
                    if (d <= o.hookSpeed)
                    {
                        FinishHook(k);
                        continue;
                    }
                    k.Pos = new PointModel(k.Pos.x + (o.Position.x - k.Pos.x) / d * o.hookSpeed, k.Pos.y + (o.Position.y - k.Pos.y) / d * o.hookSpeed);
                    if (k.Victim != null)
                        k.Victim.M.Position = Clamp(new PointModel(k.Pos.x, k.Pos.y));
                }
                PlayerHooksDto ph;
                if (!byPlayer.TryGetValue(o.Id, out ph))
                    byPlayer[o.Id] = ph = new PlayerHooksDto { mPlayerID = o.Id };
                ph.mHooks[k.Index] = new HookDto(k.Index, o.Id, new PointModel(k.Pos.x, k.Pos.y));
            }
            if (byPlayer.Count > 0)
                BroadcastModel(OpFight.HookMove, new PlayerAndHookDtoTable { playerHooksDtoTable = new List<PlayerHooksDto>(byPlayer.Values) });
        }

        Hero FirstHit(Hook k)
        {
            foreach (Hero h in heroes.Values)
            {
                if (h == k.Owner || h.M.isDead || h.M.Team == k.Owner.M.Team || h.GrabbedBy != null)
                    continue;
                if (PointModel.Distance(k.Pos, h.M.Position) <= (k.Owner.M.hookScale + h.M.mBodySize) / 2)
                    return h;
            }
            return null;
        }

        void Grab(Hook k, Hero victim)
        {
            k.Back = true;
            k.Victim = victim;
            victim.GrabbedBy = k;
            victim.M.isMoveing = false;
            victim.M.isDash = false;
            victim.DashTicks = 0;
            BroadcastModel(OpFight.BeHooked, new TBeHookModel(k.Owner.M.Id, k.Index, victim.M.Id, false), k.Owner.M.Id, victim.M.Id);
            DamageLocked(victim, k.Owner.M.hookDamage, k.Owner);
        }

        void Release(Hook k)
        {
            if (k.Victim == null)
                return;
            BroadcastModel(OpFight.BeHooked, new TBeHookModel(k.Owner.M.Id, k.Index, k.Victim.M.Id, true), k.Owner.M.Id, k.Victim.M.Id);
            k.Victim.GrabbedBy = null;
            k.Victim = null;
        }

        void FinishHook(Hook k)
        {
            Release(k);
            hooks.Remove(k);
            k.Owner.OwnHook = null;
            HeroModel o = k.Owner.M;
            BroadcastModel(OpFight.HookBack, new THookBackModel(o.Id, k.Index), o.Id);
            o.currentHookCD = o.CD1;
            BroadcastModel(OpFight.CD, o.ConvertToTCDModell(), o.Id);
        }

        void PickItems()
        {
            foreach (Item it in new List<Item>(items.Values))
            {
                if (it.Dto.ItemID >= 6000 && !it.RuneReady)
                    continue;
                foreach (Hero h in heroes.Values)
                {
                    if (!h.M.isDead && PointModel.Distance(h.M.Position, it.Dto.Position) <= h.M.pickRange)
                    {
                        EatItemLocked(it, h);
                        break;
                    }
                }
            }
        }

        /// <summary>The walk stream (evt 2); a score goes with it when it changed, and the first walk carries every score.</summary>
        void SendWalk(Session s, bool first = false)
        {
            HeroModelTable table = new HeroModelTable { walkModelTable = new List<TWalkModel>(), logicFrame = LogicFrame };
            foreach (Hero h in heroes.Values)
            {
                if (!s.Known.Contains(h.M.Id))
                    continue;
                HeroModel m = h.M;
                table.walkModelTable.Add(m.ConvertToTWalkModel(new TCurHPModel(m.CurrHp),
                    m.pickRuneTime > 0 ? new TPickRuneTimeModel((float)m.pickRuneTime) : null,
                    first || m.score != h.LastScoreSent ? new TScoreModel(m.score) : null, null,
                    new TPostionModel(m.Position, m.isMoveing, m.MoveDirection)));
            }
            SendEvent(s, OpFight.Walk, SerializeAndDeSerialize.Serilize(table));
        }

        // ---- health, death, exp, gifts ----

        void DamageLocked(Hero h, int amount, Hero attacker)
        {
            if (h.M.isDead)
                return;
            h.M.CurrHp = Math.Max(0, h.M.CurrHp - amount);
            if (h.M.CurrHp == 0)
                KillLocked(attacker, h);
        }

        void KillLocked(Hero killer, Hero victim)
        {
            HeroModel v = victim.M;
            if (v.isDead)
                return;
            if (victim.GrabbedBy != null)
                Release(victim.GrabbedBy);
            int streak = v.killWithoutDie, continuous = v.ContinuousKillNum;
            v.isDead = true;
            v.CurrHp = 0;
            v.Dead++;
            v.killWithoutDie = 0;
            v.ContinuousKillNum = 0;
            v.isMoveing = false;
            v.MoveDirection = new PointModel(0, 0);
            v.isDash = false;
            victim.DashTicks = 0;
            victim.RespawnLeft = RespawnSeconds;
            BroadcastModel(OpFight.LiveingStatue, v.ConvertToTLivingStatueModel(), v.Id);
            if (continuous > 0)
                BroadcastModel(OpFight.ContinuousKill, new TPlayerIDModel(v.Id), v.Id);
            if (killer != null && killer != victim)
            {
                HeroModel k = killer.M;
                k.Kill++;
                k.killWithoutDie++;
                k.ContinuousKillNum++;
                k.score += KillScore;
                BroadcastModel(OpFight.Kill, k.ConvertToTKillModel(), k.Id);
                SendKillMessage(killer, victim);
                if (k.killWithoutDie >= 2)
                    Broadcast(OpFight.KillState, new object[] { k.playerName, k.killWithoutDie });
                if (streak >= 3)
                    Broadcast(OpFight.ShutDown, new object[] { k.playerName, k.killWithoutDie, v.playerName });
                AddExpLocked(killer, KillExp);
            }
            else
                SendKillMessage(null, victim);
        }

        /// <summary>The kill feed (evt 41): in mode 1 a kill shows "you killed" on the killer's client only; in mode 2
        /// and for a death without a killer (the zone) every client gets it.</summary>
        void SendKillMessage(Hero killer, Hero victim)
        {
            HeroModel v = victim.M;
            TKillMessageModel message = new TKillMessageModel(killer == null ? 0 : killer.M.Id, v.Id, killer == null ? 0 : killer.M.heroID, v.heroID);
            if (GameMode != 1 || killer == null)
            {
                BroadcastModel(OpFight.KillMessage, message, v.Id);
                return;
            }
            Session s = FindSession(killer.M.Id);
            if (s != null && s.Known != null && s.Known.Contains(v.Id))
                SendEvent(s, OpFight.KillMessage, SerializeAndDeSerialize.Serilize(message));
        }

        void RespawnLocked(Hero h)
        {
            HeroModel m = h.M;
            h.RespawnLeft = -1;
            m.isDead = false;
            m.CurrHp = m.MaxHp;
            m.Position = new PointModel(h.Spawn.x, h.Spawn.y);
            BroadcastModel(OpFight.LiveingStatue, m.ConvertToTLivingStatueModel(), m.Id);
        }

        void AddExpLocked(Hero h, int amount)
        {
            HeroModel m = h.M;
            if (m.Level >= MaxLevel)
                return;
            m.Exp += amount;
            while (m.Level < MaxLevel && m.Exp >= ExpToNextLevel(m.Level))
            {
                m.Exp -= ExpToNextLevel(m.Level);
                LevelUpLocked(h);
            }
            if (m.Level >= MaxLevel)
                m.Exp = 0;
            BroadcastModel(OpFight.Exp, m.ConvertToTExpModel(), m.Id);
        }

        void LevelUpLocked(Hero h)
        {
            HeroModel m = h.M;
            m.Level++;
            m.MaxHp += h.Role.roleHpGrow;
            m.CurrHp = Math.Min(m.MaxHp, m.CurrHp + h.Role.roleHpGrow);
            int first = (m.Level * 5) % 12; // three different gift numbers (0..11), varying with the level
            int[] gifts = { first, (first + 1) % 12, (first + 2) % 12 };
            h.Gifts[m.Level] = gifts;
            BroadcastModel(OpFight.PlayerLevelUp, new TLevelUpModel(m.Id, m.Level, gifts[0], gifts[1], gifts[2], m.MaxHp, m.CurrHp), m.Id);
        }

        /// <summary>Level-up gift numbers as the client's GiftControl names them (0 hook length … 11 smaller body).</summary>
        void ApplyGift(Hero h, int gift)
        {
            HeroModel m = h.M;
            ulong id = m.Id;
            switch (gift)
            {
                case 0: m.hookDis += 0.5; break;
                case 1: m.hookScale += 0.1; break;
                case 2: m.hookSpeed += 0.05; break;
                case 3: m.moveSpeed += 0.015; break;
                case 4: m.hookDamage += 30; break;
                case 5: m.MaxHp += 100; m.CurrHp += 100; break;
                case 6: m.dashDis += 0.5; break;
                case 7: m.CD2 = Math.Max(0.5, m.CD2 * 0.9); break;
                case 9: m.mSightSize += 0.4; break;
                case 11: m.mBodySize = Math.Max(0.5, m.mBodySize * 0.9); break;
                default: break; // 8 life steal, 10 through walls: nothing the client shows
            }
            BroadcastModel(OpFight.AddPoint, m.ConvertToTAddPointModel(), id);
            switch (gift)
            {
                case 0: BroadcastModel(OpFight.AddHookDis, new TAddHookDisModel(id, (float)m.hookDis), id); break;
                case 1: BroadcastModel(OpFight.AddHookScale, new TAddHookScaleModel(id, (float)m.hookScale), id); break;
                case 3: BroadcastModel(OpFight.AddMoveSpeed, new TAddMoveSpeedModel(id, (float)m.moveSpeed), id); break;
                case 5: BroadcastModel(OpFight.AddMaxHP, new TAddMaxHPModel(id, m.MaxHp, m.CurrHp), id); break;
                case 7: BroadcastModel(OpFight.AddCD2, new TAddCD2Model(id, (float)m.CD2), id); break;
                case 9: BroadcastModel(OpFight.AddSightSize, new TAddSightSizeModel(id, (float)m.mSightSize), id); break;
                case 11: BroadcastModel(OpFight.AddBodySize, new TAddBodySizeModel(id, (float)m.mBodySize), id); break;
            }
        }

        void ApplyAttributes(Hero h, TAttributeModel a)
        {
            HeroModel m = h.M;
            m.dashDis = a.dashDis / 10000;
            m.hookDis = a.hookDis / 10000;
            m.hookSpeed = a.hookSpeed / 10000;
            m.hookScale = a.hookScale / 10000;
            m.moveSpeed = a.moveSpeed / 10000;
            m.hookDamage = a.hookDamage;
            m.CD2 = a.CD2 / 10000;
            m.CD3 = a.CD3 / 10000;
            m.mSightSize = a.mSightSize / 10000;
            m.mBodySize = a.mBodySize / 10000;
            if (a.MaxHP > 0)
            {
                m.MaxHp = a.MaxHP;
                m.CurrHp = Math.Min(m.CurrHp, m.MaxHp);
            }
        }

        void EatItemLocked(Item it, Hero h)
        {
            items.Remove(it.Dto.UID);
            int id = it.Dto.ItemID;
            if (id >= 5001 && id <= 5003)
                h.M.CurrHp = Math.Min(h.M.MaxHp, h.M.CurrHp + 100 * (id - 5000));
            ItemDto gone = new ItemDto(id, it.Dto.UID, it.Dto.Position) { mPlayerID = h.M.Id };
            BroadcastModel(OpFight.DestroyItem, new ItemDtoTable { itemDtoTable = new List<ItemDto> { gone } }, h.M.Id);
            if (id >= 5020 && id <= 5022)
                AddExpLocked(h, new[] { 20, 50, 100 }[id - 5020]);
        }

        // ---- schedule ----

        void ResetSchedule()
        {
            matchTime = 0;
            nextClock = 0;
            matchOver = false;
            safeWidth = MapWidth;
            zoneToWidth = -1;
            zoneAnnounceAt = 5;
            zoneDone = false;
        }

        void StepSchedule(double dt)
        {
            matchTime += dt;
            if (GameMode != 2)
            {
                while (!matchOver && matchTime >= nextClock)
                {
                    float left = (float)Math.Max(0, MatchSeconds - nextClock);
                    Broadcast(OpFight.GameTime, new object[] { left });
                    nextClock += 1;
                    if (left <= 0)
                        GameOver(false);
                }
                return;
            }
            if (zoneDone)
                return;
            if (zoneToWidth < 0 && matchTime >= zoneAnnounceAt)
            {
                zoneFromWidth = safeWidth;
                zoneToWidth = safeWidth * SafeAreaFactor;
                if (zoneToWidth < SafeAreaMinWidth)
                {
                    zoneDone = true;
                    return;
                }
                zoneShrinkAt = matchTime + SafeAreaWait;
                nextZoneTick = zoneShrinkAt;
                zoneTenSent = false;
                BroadcastModel(OpFight.StartChangeSafeField, new TStartChangeSafeAreaModel(new PointModel(0, 0), (float)zoneToWidth, (float)SafeAreaWait));
            }
            if (zoneToWidth < 0)
                return;
            if (!zoneTenSent && matchTime >= zoneShrinkAt - 10)
            {
                zoneTenSent = true;
                Broadcast(OpFight.TenSecondsBeforeChangeSafeField, null);
            }
            if (matchTime >= nextZoneTick)
            {
                double f = Math.Min(1, (matchTime - zoneShrinkAt) / SafeAreaShrink);
                safeWidth = zoneFromWidth + (zoneToWidth - zoneFromWidth) * f;
                BroadcastModel(OpFight.ChangeSafeField, new TChangeSafeAreaModel(new PointModel(0, 0), (float)safeWidth));
                nextZoneTick += 1;
                if (f >= 1)
                {
                    zoneToWidth = -1;
                    zoneAnnounceAt = matchTime + 5;
                }
            }
        }
    }
}
