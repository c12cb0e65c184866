// Stand-in for the game's fight server (the Photon application "MOBA", a game's server: a plain stand-in):
// the server-driven events a test (or the start) sends on request. Each method changes the fight state and
// sends the event(s) FightReceiver handles to every client that knows the heroes concerned. Hero state that
// only the walk stream carries (HP, score, position) reaches the client with the next Tick. GameEnded hands
// the match's result to the lobby.
using System;
using System.Collections.Generic;
using MoBaCommon.Code;
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using pbproto;

namespace FightStub
{
    public sealed partial class FightServer
    {
        /// <summary>Ids of all heroes (the players' and the bot), in resp 1 order.</summary>
        public ulong[] HeroIds
        {
            get { lock (gate) return new List<ulong>(heroes.Keys).ToArray(); }
        }

        /// <summary>A copy of a hero as the client gets it in resp 1 (ConvertToTHeroModel); null for an unknown id.</summary>
        public THeroModel GetHero(ulong id)
        {
            lock (gate)
            {
                Hero h;
                if (!heroes.TryGetValue(id, out h))
                    return null;
                return SerializeAndDeSerialize.DeSerialize<THeroModel>(SerializeAndDeSerialize.Serilize(h.M.ConvertToTHeroModel()));
            }
        }

        /// <summary>Moves a hero (e.g. the bot) as a walk request would: direction (x, y), (0, 0) stops.</summary>
        public void WalkHero(ulong id, double x, double y)
        {
            lock (gate)
            {
                Hero h = HeroOrThrow(id);
                SetDirection(h, x, y, false);
                if (!h.M.isMoveing)
                    h.M.MoveDirection = new PointModel(0, 0);
            }
        }

        /// <summary>Puts a hero at (x, y).</summary>
        public void SetPosition(ulong id, double x, double y)
        {
            lock (gate) HeroOrThrow(id).M.Position = Clamp(new PointModel(x, y));
        }

        // ---- items: evt 18 / 49 / 19 / 50 / 51 ----

        /// <summary>
        /// Creates an item (evt 18) and returns its UID. 5001–5003 HP balls, 5020–5022 exp balls, 6000–6005 runes
        /// (a rune counts down on the client and can be picked up once it is up: after RuneWaitSeconds or
        /// RuneReady). A dropper id makes it a drop flying from that hero.
        /// </summary>
        public int CreateItem(int itemId, double x, double y, ulong dropperId = 0)
        {
            lock (gate) return CreateItemLocked(itemId, x, y, dropperId).UID;
        }

        /// <summary>The rune's countdown is over now: it appears (evt 49: int UID, int itemId) and can be picked up.</summary>
        public void RuneReady(int uid)
        {
            lock (gate)
            {
                Item it;
                if (items.TryGetValue(uid, out it) && !it.RuneReady)
                    RuneReadyLocked(it);
            }
        }

        /// <summary>Removes items nobody took (one evt 19 with no picker, listing them all).</summary>
        public void DestroyItem(params int[] uids)
        {
            lock (gate)
            {
                List<ItemDto> gone = new List<ItemDto>();
                foreach (int uid in uids)
                {
                    Item it;
                    if (!items.TryGetValue(uid, out it))
                        continue;
                    items.Remove(uid);
                    gone.Add(new ItemDto(it.Dto.ItemID, uid, it.Dto.Position));
                }
                if (gone.Count > 0)
                    BroadcastModel(OpFight.DestroyItem, new ItemDtoTable { itemDtoTable = gone });
            }
        }

        /// <summary>A hero eats an item (evt 19 with the picker): HP balls heal 100/200/300, exp balls give 20/50/100 exp,
        /// a rune gives its effect. Heroes also eat balls they walk within PickRange of, and runes they stand on.</summary>
        public void EatItem(int uid, ulong heroId)
        {
            lock (gate)
            {
                Item it;
                if (items.TryGetValue(uid, out it))
                    EatItemLocked(it, HeroOrThrow(heroId));
            }
        }

        /// <summary>The hero's rune has 6 s left (evt 50).</summary>
        public void RuneSixSeconds(ulong heroId)
        {
            lock (gate) BroadcastModel(OpFight.SixSecondsRuneDis, new TPlayerIDModel(heroId), heroId);
        }

        /// <summary>The hero's rune wears off now: its effect undone, then evt 51.</summary>
        public void RuneEnd(ulong heroId)
        {
            lock (gate) EndRuneLocked(HeroOrThrow(heroId));
        }

        // ---- HP, death, respawn ----

        /// <summary>Lowers a hero's HP (walk stream); at 0 the hero dies, killed by the attacker (0 = the zone).</summary>
        public void Damage(ulong heroId, int amount, ulong attackerId = 0)
        {
            lock (gate)
            {
                Hero attacker;
                heroes.TryGetValue(attackerId, out attacker);
                DamageLocked(HeroOrThrow(heroId), amount, attacker);
            }
        }

        /// <summary>Sets a hero's HP (walk stream), within 1..MaxHp for a living hero.</summary>
        public void SetHp(ulong heroId, int hp)
        {
            lock (gate)
            {
                Hero h = HeroOrThrow(heroId);
                if (!h.M.isDead)
                    h.M.CurrHp = Math.Max(1, Math.Min(h.M.MaxHp, hp));
            }
        }

        /// <summary>
        /// Kills a hero: evt 26 (dead), 52 if it had a streak, and for a killer evt 27, 41, 22 (killer's streak ≥ 2),
        /// 23 (victim's streak ≥ 3 ended) and kill exp; killerId 0 = killed by the zone (evt 41 with hero 0).
        /// It respawns after RespawnSeconds; in mode 2 it is out and ranked (evt 45).
        /// </summary>
        public void Kill(ulong killerId, ulong victimId)
        {
            lock (gate)
            {
                Hero killer;
                heroes.TryGetValue(killerId, out killer);
                KillLocked(killer, HeroOrThrow(victimId));
            }
        }

        /// <summary>Brings a dead hero back at its spawn point with full HP (evt 26; the next walk places it).</summary>
        public void Respawn(ulong heroId)
        {
            lock (gate)
            {
                Hero h = HeroOrThrow(heroId);
                if (h.M.isDead)
                    RespawnLocked(h);
            }
        }

        // ---- exp, level, points ----

        /// <summary>Adds exp (evt 31); each level reached sends evt 20 with three gift numbers, answered by req 3/20.</summary>
        public void AddExp(ulong heroId, int amount)
        {
            lock (gate) AddExpLocked(HeroOrThrow(heroId), amount);
        }

        /// <summary>Raises a hero one level (evt 20, then evt 31 with its exp).</summary>
        public void LevelUp(ulong heroId)
        {
            lock (gate)
            {
                Hero h = HeroOrThrow(heroId);
                if (h.M.Level >= MaxLevel)
                    return;
                LevelUpLocked(h);
                BroadcastModel(OpFight.Exp, h.M.ConvertToTExpModel(), heroId);
            }
        }

        /// <summary>Applies a level-up gift (0 hook length … 11 smaller body) as req 3/20 does: evt 25 and the stat's
        /// own event (32, 33, 34, 35, 36, 40 or 48).</summary>
        public void Gift(ulong heroId, int gift)
        {
            lock (gate) ApplyGift(HeroOrThrow(heroId), gift);
        }

        /// <summary>Sets a hero's score (carried by the next walk, which makes the client rebuild its ranks).</summary>
        public void SetScore(ulong heroId, int score)
        {
            lock (gate) HeroOrThrow(heroId).M.score = score;
        }

        // ---- clock, safe area, broadcasts, end ----

        /// <summary>The match clock (evt 21, float seconds left); it also puts the client in mode 1.</summary>
        public void SendClock(float secondsLeft)
        {
            lock (gate) Broadcast(OpFight.GameTime, new object[] { secondsLeft });
        }

        /// <summary>Eat-chicken state for a player (evt 45; rank -1 = still playing); it puts the client in mode 2.</summary>
        public void EatChicken(ulong playerId, int rank, int leftPeople)
        {
            lock (gate) BroadcastModel(OpFight.EatChicken, new TEatChickenModel(playerId, rank, leftPeople));
        }

        /// <summary>Announces the next safe square (evt 43): centre, width (≤ 0 = none left), seconds until it shrinks.</summary>
        public void StartSafeAreaChange(double x, double y, float width, float secondsToStart)
        {
            lock (gate) BroadcastModel(OpFight.StartChangeSafeField, new TStartChangeSafeAreaModel(new PointModel(x, y), width, secondsToStart));
        }

        /// <summary>Ten seconds before the safe area shrinks (evt 46).</summary>
        public void SafeAreaTenSeconds()
        {
            lock (gate) Broadcast(OpFight.TenSecondsBeforeChangeSafeField, null);
        }

        /// <summary>The safe square is now this one (evt 44); in mode 2 a hero outside it loses HP.</summary>
        public void ChangeSafeArea(double x, double y, float width)
        {
            lock (gate)
            {
                safeCentre = new PointModel(x, y);
                safeWidth = width;
                BroadcastModel(OpFight.ChangeSafeField, new TChangeSafeAreaModel(new PointModel(x, y), width));
            }
        }

        /// <summary>The enemy the client tracks (evt 47; 0 = none).</summary>
        public void UpdateEnemy(ulong playerId, ulong enemyId)
        {
            lock (gate)
            {
                if (enemyId == 0)
                    BroadcastModel(OpFight.UpdateEnemyID, new TEnemyPlayerModel(playerId, 0), playerId);
                else
                    BroadcastModel(OpFight.UpdateEnemyID, new TEnemyPlayerModel(playerId, enemyId), playerId, enemyId);
            }
        }

        /// <summary>The stay-recover effect on a hero on (evt 54) or off (evt 55).</summary>
        public void StayRecoverEffect(ulong heroId, bool on)
        {
            lock (gate) BroadcastModel(on ? OpFight.StartStayRecoverEff : OpFight.StopStayRecoverEff, new TPlayerIDModel(heroId), heroId);
        }

        /// <summary>Kill-streak broadcast (evt 22: name, kills).</summary>
        public void KillStreakBroadcast(string name, int kills)
        {
            lock (gate) Broadcast(OpFight.KillState, new object[] { name, kills });
        }

        /// <summary>"Shut down" broadcast (evt 23: killer name, kills, victim name).</summary>
        public void ShutDownBroadcast(string killerName, int kills, string victimName)
        {
            lock (gate) Broadcast(OpFight.ShutDown, new object[] { killerName, kills, victimName });
        }

        /// <summary>Kill-feed line (evt 41) without changing any state, to whom a kill sends it; killer 0 = the zone.</summary>
        public void KillMessage(ulong killerId, ulong victimId)
        {
            lock (gate)
            {
                Hero k;
                heroes.TryGetValue(killerId, out k);
                SendKillMessage(k, HeroOrThrow(victimId));
            }
        }

        /// <summary>Raised (under the fight's lock) when a match ends without a result, with the match's result as the
        /// battle server reports it and each hero's fight base: the lobby then sends the battle end (SGC_NTF_BATTLE_END).</summary>
        public event Action<BS_NTF_BattleEnd, List<DFightBase>> GameEnded;

        /// <summary>
        /// Game over (evt 10). With a result (key 0 present) the client goes back to MainScene; without, it waits for
        /// the gate's SGC_NTF_BATTLE_END, which GameEnded leads to.
        /// </summary>
        public void GameOver(bool withResult = true)
        {
            lock (gate)
            {
                matchOver = true;
                Broadcast(OpFight.GameOver, withResult ? new object[] { 1 } : null);
                List<DFightBase> bases = new List<DFightBase>();
                BS_NTF_BattleEnd result = ResultLocked(bases);
                if (!withResult && GameEnded != null)
                    GameEnded(result, bases);
            }
        }

        /// <summary>Drops the player's connection without a word, as a lost network does (the fight goes on).</summary>
        public void Drop(ulong playerId)
        {
            lock (gate)
            {
                Session s = FindSession(playerId);
                if (s != null)
                    s.Conn.Close();
            }
        }

        /// <summary>Kick (evt 53): the client disconnects itself.</summary>
        public void Kick()
        {
            lock (gate) Broadcast(OpFight.KickClientOff, null);
        }

        /// <summary>Any event: the sub code and values at keys 0..n-1, to every client that got resp 1.</summary>
        public void SendRawEvent(byte subCode, params object[] values)
        {
            lock (gate) Broadcast(subCode, values);
        }
    }
}
