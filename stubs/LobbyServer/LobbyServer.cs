// Stand-in for the game's login and gate servers (a game's server: a plain stand-in). Two loopback TCP
// listeners, one thread per connection; every accepted connection first gets the preamble (crypt mode none,
// empty key), then frames as SocketConnectorNew writes them. The login port answers CHECK_VERSION and
// AUTH_LOGIN, which picks the SDK account's own Account (a new SDK account gets a new one, without a role);
// the gate port answers the lobby requests (GateHandlers.cs) from that Account. A fight's result (from the
// fight server) becomes the battle end; a season end or a ranked battle pushes the new rank.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using pbproto;

namespace LobbyStub
{
    /// <summary>What the client chose on CGS_BATTLE_ENTER; the fight stand-in can be told from BattleEntered.</summary>
    public sealed class BattleEntry
    {
        public ulong BattleId, CharUid;
        public string CharName;
        public int HeroId, FashionId, TalentPage, HeadId, TrailId, SprintId, Level;
        public int[] TalentIds;
        public EMatchType MatchType;
    }

    public sealed partial class LobbyServer : IDisposable
    {
        public const int MaxConnections = 16;

        /// <summary>The account of the SDK account that logged in last; the accounts by SDK account name.</summary>
        Account account;
        readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        readonly List<Connection> connections = new List<Connection>();
        readonly List<Thread> threads = new List<Thread>();
        readonly List<PktType> received = new List<PktType>();
        TcpListener loginListener, gateListener;
        volatile bool running;
        int connectionCount;
        uint nextSessionKey = 0x5A000001;
        ulong nextBattleId = 1, nextOrderUid = 1;
        volatile Connection currentGate;
        // matchmaking (one player, so one pending match at most)
        Timer matchTimer;
        bool matching;
        EMatchType matchType;
        BattleEntry lastBattle;

        /// <summary>Host and port handed out by SGC_BATTLE_ENTER (the fight stand-in's loopback address).</summary>
        public string FightHost;
        public int FightPort;
        /// <summary>Delay between SGC_NTF_MATCH_BATTLE and SGC_NTF_MATCH_RESULT; negative = only on CompleteMatch().</summary>
        public int MatchDelayMs = 1000;
        /// <summary>The next so many connections are closed before their preamble, as a network lost during the handshake.</summary>
        public int DropHandshakes;
        /// <summary>Receives one line per connection, request and push; null = silent.</summary>
        public Action<string> Log;
        /// <summary>Raised (on a server thread, after the reply was sent) when the client enters a battle.</summary>
        public event Action<BattleEntry> BattleEntered;

        public LobbyServer(string fightHost, int fightPort, int loginPort = 0, int gatePort = 0)
        {
            FightHost = fightHost;
            FightPort = fightPort;
            LoginPort = loginPort;
            GatePort = gatePort;
            account = Account.NewAccount(Now);
        }

        public Account Account { get { return account; } }
        public int LoginPort { get; private set; }
        public int GatePort { get; private set; }
        public bool GateConnected { get { var g = currentGate; return g != null && !g.IsClosed; } }
        public BattleEntry LastBattle { get { lock (account) return lastBattle; } }

        public static uint Now { get { return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); } }

        /// <summary>Request types received so far on either port, in arrival order (the last 5000-10000).</summary>
        public PktType[] Received() { lock (received) return received.ToArray(); }

        public void Start()
        {
            if (running) return;
            running = true;
            loginListener = new TcpListener(IPAddress.Loopback, LoginPort);
            gateListener = new TcpListener(IPAddress.Loopback, GatePort);
            loginListener.Start();
            gateListener.Start();
            LoginPort = ((IPEndPoint)loginListener.LocalEndpoint).Port;
            GatePort = ((IPEndPoint)gateListener.LocalEndpoint).Port;
            StartThread(() => AcceptLoop(loginListener, false), "lobby-login-accept");
            StartThread(() => AcceptLoop(gateListener, true), "lobby-gate-accept");
            Say("listening: login 127.0.0.1:" + LoginPort + ", gate 127.0.0.1:" + GatePort);
        }

        public void Stop()
        {
            if (!running) return;
            running = false;
            try { loginListener.Stop(); } catch (Exception) { }
            try { gateListener.Stop(); } catch (Exception) { }
            lock (account) { CancelMatch(); }
            lock (connections) { foreach (var c in connections) c.Close(); }
            Thread[] all;
            lock (threads) all = threads.ToArray();
            foreach (var t in all) if (t != Thread.CurrentThread) t.Join(2000);
            lock (threads) threads.Clear();
            Say("stopped");
        }

        public void Dispose() { Stop(); }

        // ------------------------------------------------------------------ pushes a test can send

        /// <summary>Sends a message to the gate client that logged in last. False when there is none.</summary>
        public bool Push(PktType type, object message)
        {
            var g = currentGate;
            if (g == null || g.IsClosed) return false;
            byte[] frame;
            lock (account) frame = Connection.Frame(type, message);
            Say("push " + type);
            return g.Write(frame);
        }

        /// <summary>Push with the type the message carries in its pktType property.</summary>
        public bool Push(object message) { return Push(Connection.TypeOf(message), message); }

        /// <summary>LC_GC_AUTH_LOGIN_REPLACE (3033): "your account logged in on another client".</summary>
        public bool Kick() { return Push(PktType.LC_GC_AUTH_LOGIN_REPLACE, new LC_GC_AuthLoginReplace()); }

        /// <summary>Closes the gate connection of the client that logged in last, as a lost network does. False when there is none.</summary>
        public bool DropGate()
        {
            var g = currentGate;
            if (g == null || g.IsClosed) return false;
            Say("drop gate#" + g.Number);
            g.Close();
            return true;
        }

        /// <summary>MONEY_DATA_NOTIFY with the account's currencies (after a test changed Account.Money).</summary>
        public bool PushMoney() { SGC_NTF_MoneyData m; lock (account) m = MoneyData(); return Push(PktType.MONEY_DATA_NOTIFY, m); }

        /// <summary>SGC_NTF_MARQUEE of type SYS_MSG_NOTICE (the only type the client shows) with a literal text.</summary>
        public bool PushMarquee(string text, uint seconds = 60)
        {
            var info = new MarqueeInfo { isParse = false, Content = text, GapTime = 0, StartTime = Now, EndTime = Now + seconds };
            return Push(PktType.SGC_NTF_MARQUEE, new SGC_NTF_Marquee { marqueType = MarqueType.SYS_MSG_NOTICE, Info = info });
        }

        /// <summary>Sends SGC_NTF_MATCH_RESULT now for a pending match. False when nothing is pending.</summary>
        public bool CompleteMatch()
        {
            var outq = new List<KeyValuePair<Connection, byte[]>>();
            Connection g;
            lock (account)
            {
                if (!matching) return false;
                g = currentGate;
                if (g == null) return false;
                MatchResult(g, outq);
            }
            Flush(outq);
            return true;
        }

        /// <summary>
        /// SGC_NTF_BATTLE_END (5824) for the last battle entered, from the fight's result (every hero best first, with
        /// what the fight counted, and each hero's fight base): the player's own line, every hero in the ranking by
        /// that order, the battle reward, and after a ranked match the rank score by the player's place (first:
        /// +RankWinScore, else -RankLoseScore), pushed as SGC_LOAD_COMPETE_BASE. The character is back to
        /// BattleStateNormal. The end is recorded whether or not a gate is connected, and pushed only to a connected
        /// gate. False without a battle entered or the player in the result.
        /// </summary>
        public bool SendBattleEnd(BS_NTF_BattleEnd result, IList<DFightBase> players)
        {
            var outq = new List<KeyValuePair<Connection, byte[]>>();
            var g = currentGate;
            lock (account)
            {
                var b = lastBattle;
                if (b == null) return false;
                var a = account;
                var end = new SGC_NTF_BattleEnd { battleId = b.BattleId, matchType = b.MatchType };
                foreach (var info in result.playerInfos)
                {
                    bool self = info.charUid == b.CharUid;
                    if (self) end.selfInfo = info;
                    var fb = self ? FightBase(b.HeroId, b.FashionId) : null;
                    foreach (var p in players) if (fb == null && p.charUid == info.charUid) fb = p;
                    end.endBaseList.Add(new DPlayerEndBase { playerBase = fb, score = info.score, kill = info.kill, dead = info.dead, multiKill = info.multiKill });
                }
                if (end.selfInfo == null) return false;
                foreach (var it in Catalog.BattleReward)
                {
                    end.produces.Add(new DProduce { itemId = it.Id, itemNum = it.Num });
                    if (it.Id == Catalog.Diamond) a.BattleCoins += it.Num;
                }
                end.coinLimit = a.BattleCoins;
                bool ranked = b.MatchType == EMatchType.MatchSingleRank || b.MatchType == EMatchType.MatchGroupRank;
                int add = !ranked ? 0 : end.selfInfo.scoreRank == 1 ? Catalog.RankWinScore : -Math.Min(Catalog.RankLoseScore, Math.Max(0, a.RankScore - Catalog.SeasonStartRank));
                end.dRank = new DRankInfo { oldRank = a.RankScore, addRank = add, curRank = a.RankScore + add, addTotal = add };
                a.Char.BattleState = EBattleState.BattleStateNormal;
                a.RankScore = end.dRank.curRank;
                int lv = Catalog.RankLevel(a.RankScore);
                if (lv > a.SeasonTopRankLv) a.SeasonTopRankLv = lv;
                for (int i = 0; i < lv && i < a.RankRewards.Count; i++)
                    if (a.RankRewards[i] == EQuestDailyStatus.Doing) a.RankRewards[i] = EQuestDailyStatus.Completed;
                a.Overview.TotalCount++;
                var ctx = new Ctx(this, g, outq);
                ctx.Send(PktType.SGC_NTF_BATTLE_END, end);
                foreach (var p in end.produces) ctx.Grant(p.itemId, p.itemNum, true);
                if (ranked) ctx.Send(PktType.SGC_LOAD_COMPETE_BASE, CompeteBase());
                ctx.Finish();
            }
            if (g == null || g.IsClosed) return true;
            Say("push SGC_NTF_BATTLE_END");
            Flush(outq);
            return true;
        }

        /// <summary>
        /// SGC_NTF_SEASON_END (5842): the season ends. Its reward for the season's top rank level is granted, the rank
        /// score starts again from the first rank and the next season's rank rewards are open again; the new season's
        /// rank follows (SGC_LOAD_COMPETE_BASE).
        /// </summary>
        public bool EndSeason()
        {
            var outq = new List<KeyValuePair<Connection, byte[]>>();
            var g = currentGate;
            if (g == null || g.IsClosed) return false;
            lock (account)
            {
                var a = account;
                var end = new SGC_NTF_SeasonEnd
                {
                    oldRank = a.RankScore, oldSeason = a.CurSeason, oldSeasonStartTime = (int)a.SeasonStart, oldSeasonEndTime = (int)a.SeasonEnd,
                    seasonTopRankLv = a.SeasonTopRankLv, info = a.Overview,
                };
                end.produces.AddRange(Ctx.Produces(Catalog.SeasonReward(a.SeasonTopRankLv)));
                a.CurSeason++;
                a.SeasonStart = Now;
                a.SeasonEnd = Now + 60 * 86400;
                a.RankScore = Catalog.SeasonStartRank;
                a.SeasonTopRankLv = 1;
                for (int i = 0; i < a.RankRewards.Count; i++)
                    a.RankRewards[i] = i == 0 ? EQuestDailyStatus.Completed : EQuestDailyStatus.Doing;
                end.curRank = a.RankScore;
                end.rankRewards.AddRange(a.RankRewards);
                var ctx = new Ctx(this, g, outq);
                ctx.Send(PktType.SGC_NTF_SEASON_END, end);
                ctx.Send(PktType.SGC_LOAD_COMPETE_BASE, CompeteBase());
                ctx.GrantAll(end.produces);
                ctx.Finish();
            }
            Say("push SGC_NTF_SEASON_END");
            Flush(outq);
            return true;
        }

        // ------------------------------------------------------------------ connections

        void StartThread(ThreadStart body, string name)
        {
            var t = new Thread(body) { IsBackground = true, Name = name };
            lock (threads) threads.Add(t);
            t.Start();
        }

        void AcceptLoop(TcpListener listener, bool isGate)
        {
            while (running)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { break; }
                Connection c;
                lock (connections)
                {
                    connections.RemoveAll(x => x.IsClosed);
                    if (!running || connections.Count >= MaxConnections) { client.Close(); continue; }
                    c = new Connection(client, isGate, ++connectionCount);
                    connections.Add(c);
                }
                lock (threads) threads.RemoveAll(t => !t.IsAlive);
                StartThread(() => Serve(c), "lobby-" + (isGate ? "gate-" : "login-") + c.Number);
            }
        }

        void Serve(Connection c)
        {
            string name = (c.IsGate ? "gate#" : "login#") + c.Number;
            Say(name + " connected");
            try
            {
                if (DropHandshakes > 0 && Interlocked.Decrement(ref DropHandshakes) >= 0) { Thread.Sleep(300); return; }
                c.SendPreamble();
                ushort type;
                byte[] body;
                while (running && c.TryRead(out type, out body))
                {
                    var pt = (PktType)type;
                    lock (received)
                    {
                        if (received.Count >= 10000) received.RemoveRange(0, 5000); // bounded: heartbeats keep coming
                        received.Add(pt);
                    }
                    Say(name + " <- " + pt);
                    var outq = new List<KeyValuePair<Connection, byte[]>>();
                    BattleEntry entered = null;
                    lock (account)
                    {
                        try
                        {
                            if (c.IsGate) entered = HandleGate(c, pt, body, outq);
                            else HandleLogin(c, pt, body, outq);
                        }
                        catch (Exception e) { Say(name + " error on " + pt + ": " + e.Message); }
                    }
                    Flush(outq);
                    if (entered != null && BattleEntered != null) BattleEntered(entered);
                }
            }
            catch (Exception e) { Say(name + " " + e.Message); }
            finally
            {
                c.Close();
                if (currentGate == c) currentGate = null;
                Say(name + " closed");
            }
        }

        void Flush(List<KeyValuePair<Connection, byte[]>> outq)
        {
            foreach (var kv in outq) kv.Key.Write(kv.Value);
        }

        void Say(string s) { var log = Log; if (log != null) log("[lobby] " + s); }

        // ------------------------------------------------------------------ login port

        void HandleLogin(Connection c, PktType type, byte[] body, List<KeyValuePair<Connection, byte[]>> outq)
        {
            var ctx = new Ctx(this, c, outq);
            switch (type)
            {
                case PktType.CHECK_VERSION:
                    var cv = Connection.Read<CheckVersion>(body);
                    ctx.Send(PktType.VERSION_OK, new VersionOk { gameVersion = cv.gameVersion });
                    break;
                case PktType.AUTH_LOGIN:
                    var al = Connection.Read<AuthLogin>(body);
                    var ld = al.loginData;
                    if (ld == null || string.IsNullOrEmpty(ld.account) || string.IsNullOrEmpty(ld.token))
                    {
                        ctx.Send(PktType.AUTH_LOGIN_FAIL, new AuthLoginFail { reason = 1 });
                        break;
                    }
                    Account known;
                    if (!accounts.TryGetValue(ld.account, out known))
                    {
                        // a new SDK account: an account of its own, whose role the client creates (the first one takes the starting account)
                        known = accounts.Count == 0 ? account : Account.NewAccount(Now, Account.FirstCharUid + (ulong)accounts.Count);
                        known.AccountName = ld.account;
                        accounts[ld.account] = known;
                    }
                    account = known;
                    account.SessionKey = nextSessionKey++;
                    ctx.Send(PktType.AUTH_LOGIN_OK, new AuthLoginOk { sessionKey = account.SessionKey, expireTime = Now + 86400, regionUid = 1, accountName = ld.account });
                    var list = new AuthServerList();
                    list.serverList.Add(new AuthServerInfo { regionId = 1, regionName = "本地服", gateHost = "127.0.0.1", gatePort = GatePort });
                    ctx.Send(PktType.AUTH_SERVER_LIST, list);
                    break;
                default:
                    Say("login: no answer to " + type);
                    break;
            }
        }
    }
}
