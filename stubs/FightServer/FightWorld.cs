// Stand-in for the game's fight server (the Photon application "MOBA", a game's server: a plain stand-in):
// the fight itself. Heroes are MoBaCommon HeroModels built from HeroData's RoleValue (HookRoleTable.json);
// every logic frame moves them by moveSpeed along their direction, runs dashes and hooks (out by hookSpeed
// up to hookDis, bouncing off the server map's walls, grab the first enemy touched, back to the owner along
// their bounce points), sets each hero's grass tag from the map's grasses, counts cooldowns and respawns, picks up
// items and runes (a rune after standing on it PickRuneSeconds, its effect for RuneSeconds), places items,
// hurts heroes outside the safe area in mode 2 and ranks those who die there, runs the schedule and sends the
// walk stream (evt 2). It counts each hero's hooks, hits, kills and deaths for the match's result. The
// messages are built with HeroModel's Convert* methods where it has one.
using System;
using System.Collections.Generic;
using MoBaCommon.Code;
using MoBaCommon.Config;
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using MoBaCommon.Map;
using pbproto;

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
            public int Hooks, Hits, MultiKill, Runes, HpBags, Rank; // for the result; Rank: mode 2, 0 = still in
            public Item Picking;                                  // the rune it stands on
            public int RuneId;                                    // the rune whose effect it has, 0 = none
            public double RuneLeft;
            public bool RuneSixSent;
            public readonly Dictionary<int, int[]> Gifts = new Dictionary<int, int[]>(); // level -> gift numbers offered
        }

        sealed class Hook
        {
            public int Index;
            public Hero Owner, Victim;
            public PointModel Pos, Dir;
            public double Travelled;
            public bool Back;
            public readonly List<PointModel> Reflect = new List<PointModel>(); // walls it bounced off, in order
        }

        sealed class Item
        {
            public ItemDto Dto;
            public bool RuneReady;
            public double ReadyAt; // a rune: fight time it can be taken from
        }

        readonly Dictionary<ulong, Hero> heroes = new Dictionary<ulong, Hero>();
        readonly List<Hook> hooks = new List<Hook>();
        readonly Dictionary<int, Item> items = new Dictionary<int, Item>();
        int nextHookIndex = 1, nextItemUid = 1, teamOneCount, teamTwoCount;
        bool matchStarted, matchOver;
        double matchTime, nextClock, fightTime, nextItemAt, zoneHurtAt;
        int itemSpawns;
        public const int RuneEvery = 4;
        public const double FreeDistance = 5;
        /// <summary>The map's item points: two rings around the centre, away from the spawn points.</summary>
        static readonly PointModel[] ItemPoints = RingPoints();
        // safe area (mode 2)
        PointModel safeCentre = new PointModel(0, 0);
        double safeWidth, zoneFromWidth, zoneToWidth = -1, zoneAnnounceAt, zoneShrinkAt, nextZoneTick;
        bool zoneTenSent, zoneDone;
        public const double SafeAreaWait = 20, SafeAreaShrink = 10, SafeAreaFactor = 0.5, SafeAreaMinWidth = 4;

        // ---- roster ----

        void AddBot()
        {
            heroes[BotId] = NewHero(BotId, "Bot", BotHeroId, 2, 0, 0, 0);
        }

        /// <summary>
        /// A battle entered (from the lobby's BattleEnter: CharUid, name, hero, fashion, sprint (dash effect) and
        /// trail); call it before the client connects. It starts a new match: the bot and this player's hero as
        /// they start, no items, hooks or counts of the last match. A player who connects without it gets
        /// DefaultHeroId; a reconnect (no new battle) keeps the match.
        /// </summary>
        public void SetPlayer(ulong playerId, string name, int heroId, int fashionId = 0, int dashEffId = 0, int trailEffId = 0)
        {
            lock (gate)
            {
                heroes.Clear();
                hooks.Clear();
                items.Clear();
                teamOneCount = teamTwoCount = 0;
                AddBot();
                heroes[playerId] = NewHero(playerId, name, heroId, NextTeam(), fashionId, dashEffId, trailEffId);
                matchStarted = false;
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
                        h.Hooks++;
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
                foreach (Hero h in heroes.Values)
                    StepSightTag(h);
                StepHooks();
                PickItems(dt);
                if (matchStarted)
                    StepFight(dt);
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
            if (h.RuneId != 0)
            {
                h.RuneLeft -= dt;
                if (!h.RuneSixSent && h.RuneLeft <= 6)
                {
                    h.RuneSixSent = true;
                    BroadcastModel(OpFight.SixSecondsRuneDis, new TPlayerIDModel(m.Id), m.Id);
                }
                if (h.RuneLeft <= 0)
                    EndRuneLocked(h);
            }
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
                    k.Pos = StepToWall(k, new PointModel(k.Pos.x + k.Dir.x * o.hookSpeed, k.Pos.y + k.Dir.y * o.hookSpeed));
                    k.Travelled += o.hookSpeed;
                    Hero hit = FirstHit(k);
                    if (hit != null)
                        Grab(k, hit);
                    else if (k.Travelled >= o.hookDis || Clamp(k.Pos).x != k.Pos.x || Clamp(k.Pos).y != k.Pos.y)
                        k.Back = true;
                }
                else
                {
                    PointModel to = k.Reflect.Count > 0 ? k.Reflect[k.Reflect.Count - 1] : o.Position; // back the way it went
                    double d = PointModel.Distance(k.Pos, to);
                    if (d > o.hookSpeed)
                        k.Pos = new PointModel(k.Pos.x + (to.x - k.Pos.x) / d * o.hookSpeed, k.Pos.y + (to.y - k.Pos.y) / d * o.hookSpeed);
                    else if (k.Reflect.Count > 0)
                    {
                        k.Reflect.RemoveAt(k.Reflect.Count - 1);
                        k.Pos = to;
                    }
                    else
                    {
                        FinishHook(k);
                        continue;
                    }
                    if (k.Victim != null)
                        k.Victim.M.Position = Clamp(new PointModel(k.Pos.x, k.Pos.y));
                }
                PlayerHooksDto ph;
                if (!byPlayer.TryGetValue(o.Id, out ph))
                    byPlayer[o.Id] = ph = new PlayerHooksDto { mPlayerID = o.Id };
                ph.mHooks[k.Index] = new HookDto(k.Index, o.Id, new PointModel(k.Pos.x, k.Pos.y)) { reflectPoint = new List<PointModel>(k.Reflect) };
            }
            if (byPlayer.Count > 0)
                BroadcastModel(OpFight.HookMove, new PlayerAndHookDtoTable { playerHooksDtoTable = new List<PlayerHooksDto>(byPlayer.Values) });
        }

        /// <summary>The hook's step from where it is to <paramref name="to"/>: if it meets a wall of the server map on the
        /// way, it stops this frame where it first meets one, that point becomes its next reflect point, and its direction
        /// turns round on the axis of the wall's side it met.</summary>
        PointModel StepToWall(Hook k, PointModel to)
        {
            double dx = to.x - k.Pos.x, dy = to.y - k.Pos.y, first = 2;
            bool side = false;
            foreach (Wall w in serverMap.walls)
            {
                double x0, x1, y0, y1;
                Span(k.Pos.x, dx, w.postiion.x, w.width, out x0, out x1);
                Span(k.Pos.y, dy, w.postiion.y, w.height, out y0, out y1);
                double enter = Math.Max(x0, y0);
                if (enter >= 0 && enter < Math.Min(x1, y1) && enter < first)
                {
                    first = enter;
                    side = x0 > y0; // it came in through a left or right side
                }
            }
            if (first > 1)
                return to;
            PointModel p = new PointModel(k.Pos.x + dx * first, k.Pos.y + dy * first);
            k.Dir = side ? new PointModel(-k.Dir.x, k.Dir.y) : new PointModel(k.Dir.x, -k.Dir.y);
            k.Reflect.Add(p);
            return p;
        }

        /// <summary>On one axis: the part t0..t1 of a step (0 start, 1 end) from p by d that lies within size around centre.</summary>
        static void Span(double p, double d, double centre, double size, out double t0, out double t1)
        {
            double a = centre - size / 2 - p, b = centre + size / 2 - p;
            if (d == 0)
            {
                bool within = a <= 0 && b >= 0;
                t0 = within ? double.NegativeInfinity : double.PositiveInfinity;
                t1 = within ? double.PositiveInfinity : double.NegativeInfinity;
                return;
            }
            t0 = Math.Min(a / d, b / d);
            t1 = Math.Max(a / d, b / d);
        }

        /// <summary>The hero's grass tag: that of the server map's grass it stands in, 0 outside; evt 29 when it changes.</summary>
        void StepSightTag(Hero h)
        {
            int tag = 0;
            foreach (Grass g in serverMap.grasses)
                if (Math.Abs(h.M.Position.x - g.postiion.x) <= g.width / 2 && Math.Abs(h.M.Position.y - g.postiion.y) <= g.height / 2)
                    tag = g.tag;
            if (tag == h.M.mSightTag)
                return;
            h.M.mSightTag = tag;
            BroadcastModel(OpFight.SightTag, new TSightTagChangeModel(h.M.Id, tag), h.M.Id);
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
            k.Owner.Hits++;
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

        /// <summary>A hero eats the balls within its pick range; a rune that is up it takes after standing on it for
        /// PickRuneSeconds, its pickRuneTime counting down meanwhile (the walk stream shows it).</summary>
        void PickItems(double dt)
        {
            foreach (Hero h in heroes.Values)
            {
                Item was = h.Picking;
                h.Picking = null;
                foreach (Item it in new List<Item>(items.Values))
                {
                    if (h.M.isDead || h.GrabbedBy != null || !items.ContainsKey(it.Dto.UID) || PointModel.Distance(h.M.Position, it.Dto.Position) > h.M.pickRange)
                        continue;
                    if (it.Dto.ItemID < 6000)
                        EatItemLocked(it, h);
                    else if (it.RuneReady && h.Picking == null)
                    {
                        h.Picking = it;
                        h.M.pickRuneTime = it == was ? h.M.pickRuneTime - dt : PickRuneSeconds - h.M.pickRuneTimeDelta;
                        if (h.M.pickRuneTime <= 0)
                        {
                            h.Picking = null;
                            EatItemLocked(it, h);
                        }
                    }
                }
                if (h.Picking == null)
                    h.M.pickRuneTime = -1;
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
            victim.RespawnLeft = GameMode == 2 ? -1 : RespawnSeconds; // mode 2: out of the match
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
                killer.MultiKill = Math.Max(killer.MultiKill, k.ContinuousKillNum);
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
            if (GameMode == 2)
                OutLocked(victim);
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

        /// <summary>Mode 2: a dead hero is out with the rank after those still in (evt 45 with the people left); when
        /// one is left it gets rank 1 and the game ends.</summary>
        void OutLocked(Hero victim)
        {
            int left = AliveCount();
            victim.Rank = left + 1;
            BroadcastModel(OpFight.EatChicken, new TEatChickenModel(victim.M.Id, victim.Rank, left));
            if (left > 1 || matchOver)
                return;
            foreach (Hero h in heroes.Values)
                if (!h.M.isDead)
                {
                    h.Rank = 1;
                    BroadcastModel(OpFight.EatChicken, new TEatChickenModel(h.M.Id, 1, left));
                }
            GameOver(false);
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
            {
                h.M.CurrHp = Math.Min(h.M.MaxHp, h.M.CurrHp + 100 * (id - 5000));
                h.HpBags++;
            }
            ItemDto gone = new ItemDto(id, it.Dto.UID, it.Dto.Position) { mPlayerID = h.M.Id };
            BroadcastModel(OpFight.DestroyItem, new ItemDtoTable { itemDtoTable = new List<ItemDto> { gone } }, h.M.Id);
            if (id >= 5020 && id <= 5022)
                AddExpLocked(h, new[] { 20, 50, 100 }[id - 5020]);
            if (id >= 6000 && id <= 6005)
                StartRuneLocked(h, id);
        }

        // ---- runes: 6000 damage, 6001 haste, 6002 cooldowns halved, 6003 big hook, 6004 big exp, 6005 eagle eye ----

        /// <summary>The rune's effect for RuneSeconds (plus the hero's rune duration bonus), one rune at a time: the
        /// stats change by HeroModel's rune deltas, the client gets the changed stats; 6004 gives a level's exp.</summary>
        void StartRuneLocked(Hero h, int id)
        {
            EndRuneLocked(h);
            HeroModel m = h.M;
            h.Runes++;
            h.RuneId = id;
            h.RuneLeft = RuneSeconds + m.runeDurDelta;
            h.RuneSixSent = h.RuneLeft <= 6;
            switch (id)
            {
                case 6000: m.runeDeltaHookDamage = m.hookDamage; break;
                case 6001: m.runeDeltaMoveSpeed = m.moveSpeed / 2; break;
                case 6002: m.runeDeltaCD1 = -m.CD1 / 2; m.runeDeltaCD2 = -m.CD2 / 2; break;
                case 6003: m.runeDeltaHookScale = m.hookScale; break;
                case 6004: AddExpLocked(h, ExpToNextLevel(m.Level)); break;
                case 6005: m.runeDeltaSightSize = m.mSightSize / 2; break;
            }
            ApplyRuneLocked(h, 1);
        }

        /// <summary>The rune wears off: its deltas taken back, the stats sent, then the rune end (evt 51).</summary>
        void EndRuneLocked(Hero h)
        {
            if (h.RuneId == 0)
                return;
            HeroModel m = h.M;
            ApplyRuneLocked(h, -1);
            m.runeDeltaHookDamage = 0;
            m.runeDeltaMoveSpeed = m.runeDeltaCD1 = m.runeDeltaCD2 = m.runeDeltaHookScale = m.runeDeltaSightSize = 0;
            h.RuneId = 0;
            BroadcastModel(OpFight.RuneDis, new TPlayerIDModel(m.Id), m.Id);
        }

        void ApplyRuneLocked(Hero h, int sign)
        {
            HeroModel m = h.M;
            ulong id = m.Id;
            m.hookDamage += sign * m.runeDeltaHookDamage;
            m.moveSpeed += sign * m.runeDeltaMoveSpeed;
            m.CD1 += sign * m.runeDeltaCD1;
            m.CD2 += sign * m.runeDeltaCD2;
            m.hookScale += sign * m.runeDeltaHookScale;
            m.mSightSize += sign * m.runeDeltaSightSize;
            if (m.runeDeltaMoveSpeed != 0)
                BroadcastModel(OpFight.AddMoveSpeed, new TAddMoveSpeedModel(id, (float)m.moveSpeed), id);
            if (m.runeDeltaCD2 != 0)
                BroadcastModel(OpFight.AddCD2, new TAddCD2Model(id, (float)m.CD2), id);
            if (m.runeDeltaHookScale != 0)
                BroadcastModel(OpFight.AddHookScale, new TAddHookScaleModel(id, (float)m.hookScale), id);
            if (m.runeDeltaSightSize != 0)
                BroadcastModel(OpFight.AddSightSize, new TAddSightSizeModel(id, (float)m.mSightSize), id);
        }

        // ---- items on the map ----

        ItemDto CreateItemLocked(int itemId, double x, double y, ulong dropperId)
        {
            ItemDto dto = new ItemDto(itemId, nextItemUid++, new PointModel(x, y)) { mPlayerID = dropperId, isDropItem = dropperId != 0 };
            items[dto.UID] = new Item { Dto = dto, ReadyAt = fightTime + RuneWaitSeconds };
            BroadcastModel(OpFight.CreateItem, new ItemDtoTable { itemDtoTable = new List<ItemDto> { dto } });
            return dto;
        }

        void RuneReadyLocked(Item it)
        {
            it.RuneReady = true;
            Broadcast(OpFight.CreateRune, new object[] { it.Dto.UID, it.Dto.ItemID });
        }

        /// <summary>The items on the map, to a client that just spawned its heroes (evt 18, then 49 for runes that are up).</summary>
        void SendItems(Session s)
        {
            if (items.Count == 0)
                return;
            ItemDtoTable table = new ItemDtoTable { itemDtoTable = new List<ItemDto>() };
            foreach (Item it in items.Values)
                table.itemDtoTable.Add(it.Dto);
            SendEvent(s, OpFight.CreateItem, SerializeAndDeSerialize.Serilize(table));
            foreach (Item it in items.Values)
                if (it.RuneReady)
                    SendEvent(s, OpFight.CreateRune, it.Dto.UID, it.Dto.ItemID);
        }

        static PointModel[] RingPoints()
        {
            List<PointModel> points = new List<PointModel>();
            for (int i = 0; i < 16; i++)
            {
                double r = i % 2 == 0 ? 15 : 22, a = Math.PI * i / 8;
                points.Add(new PointModel(Math.Round(r * Math.Cos(a), 2), Math.Round(r * Math.Sin(a), 2)));
            }
            return points.ToArray();
        }

        /// <summary>An item point inside the safe area with no item on it and no living hero within FreeDistance; null if none.</summary>
        PointModel FreePoint()
        {
            for (int i = 0; i < ItemPoints.Length; i++)
            {
                PointModel p = ItemPoints[(itemSpawns * 5 + i) % ItemPoints.Length];
                bool free = !OutsideSafeArea(p);
                foreach (Item it in items.Values)
                    free &= PointModel.Distance(it.Dto.Position, p) >= 1;
                foreach (Hero h in heroes.Values)
                    free &= h.M.isDead || PointModel.Distance(h.M.Position, p) >= FreeDistance;
                if (free)
                    return p;
            }
            return null;
        }

        bool OutsideSafeArea(PointModel p)
        {
            return Math.Abs(p.x - safeCentre.x) > safeWidth / 2 || Math.Abs(p.y - safeCentre.y) > safeWidth / 2;
        }

        // ---- the match's result ----

        /// <summary>
        /// The result as the battle server reports it to the lobby: every hero best first (mode 1 by score, kills,
        /// fewer deaths, hits; mode 2 by rank) with what this match counted, and each hero's fight base (name, hero,
        /// skin, human or not).
        /// </summary>
        BS_NTF_BattleEnd ResultLocked(List<DFightBase> bases)
        {
            List<Hero> order = new List<Hero>(heroes.Values);
            order.Sort((a, b) =>
            {
                int c = GameMode == 2 ? RankOf(a).CompareTo(RankOf(b)) : 0;
                if (c == 0) c = b.M.score.CompareTo(a.M.score);
                if (c == 0) c = b.M.Kill.CompareTo(a.M.Kill);
                if (c == 0) c = a.M.Dead.CompareTo(b.M.Dead);
                if (c == 0) c = b.Hits.CompareTo(a.Hits);
                return c != 0 ? c : a.M.Id.CompareTo(b.M.Id);
            });
            BS_NTF_BattleEnd result = new BS_NTF_BattleEnd();
            foreach (Hero h in order)
            {
                HeroModel m = h.M;
                result.playerInfos.Add(new DPlayerBattleInfo
                {
                    charUid = m.Id, score = m.score, kill = m.Kill, dead = m.Dead, hookCount = h.Hooks, hitCount = h.Hits, multiKill = h.MultiKill,
                    pickRuneCount = h.Runes, pickHpBag = h.HpBags, scoreRank = result.playerInfos.Count + 1,
                    killRank = 1 + order.FindAll(o => o.M.Kill > m.Kill).Count,
                });
                bases.Add(new DFightBase
                {
                    charUid = m.Id, name = m.playerName, isHuman = m.Id != BotId,
                    useInfo = new DFightUseHeroInfo { heroId = m.heroID, fashionId = m.fashionID },
                });
            }
            return result;
        }

        int RankOf(Hero h)
        {
            return h.Rank != 0 ? h.Rank : 1;
        }

        // ---- schedule ----

        void ResetSchedule()
        {
            matchTime = 0;
            nextClock = 0;
            matchOver = false;
            fightTime = 0;
            nextItemAt = ItemSeconds;
            zoneHurtAt = 1;
            items.Clear();
            safeCentre = new PointModel(0, 0);
            safeWidth = MapWidth;
            zoneToWidth = -1;
            zoneAnnounceAt = 5;
            zoneDone = false;
        }

        /// <summary>What runs in every match: runes come up after RuneWaitSeconds; in mode 2 heroes outside the safe
        /// area lose ZoneDamage HP each second.</summary>
        void StepFight(double dt)
        {
            fightTime += dt;
            foreach (Item it in new List<Item>(items.Values))
                if (it.Dto.ItemID >= 6000 && !it.RuneReady && fightTime >= it.ReadyAt)
                    RuneReadyLocked(it);
            if (GameMode != 2 || matchOver)
                zoneHurtAt = fightTime + 1;
            if (fightTime < zoneHurtAt)
                return;
            zoneHurtAt += 1;
            foreach (Hero h in new List<Hero>(heroes.Values))
                if (!matchOver && !h.M.isDead && OutsideSafeArea(h.M.Position))
                    DamageLocked(h, ZoneDamage, null);
        }

        /// <summary>Every ItemSeconds an HP or exp ball, and every RuneEvery-th time a rune when none lies on the map,
        /// at a free item point.</summary>
        void StepItems()
        {
            if (matchOver || fightTime < nextItemAt)
                return;
            nextItemAt = fightTime + ItemSeconds;
            PointModel p = items.Count < MaxItems ? FreePoint() : null;
            if (p == null)
                return;
            itemSpawns++;
            bool rune = itemSpawns % RuneEvery == 0;
            foreach (Item it in items.Values)
                rune &= it.Dto.ItemID < 6000;
            int[] balls = { 5001, 5020, 5002, 5021, 5003, 5022 };
            CreateItemLocked(rune ? 6000 + itemSpawns / RuneEvery % 6 : balls[itemSpawns % balls.Length], p.x, p.y, 0);
        }

        void StepSchedule(double dt)
        {
            matchTime += dt;
            StepItems();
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
                BroadcastModel(OpFight.StartChangeSafeField, new TStartChangeSafeAreaModel(new PointModel(safeCentre.x, safeCentre.y), (float)zoneToWidth, (float)SafeAreaWait));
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
                BroadcastModel(OpFight.ChangeSafeField, new TChangeSafeAreaModel(new PointModel(safeCentre.x, safeCentre.y), (float)safeWidth));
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
