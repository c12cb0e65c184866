// Stand-in for the game's fight server (the Photon application "MOBA", a game's server: a plain stand-in).
// One loopback TCP listener; every connection runs the Photon stand-in's handshake (PhotonServerConnection)
// and then gets a reader thread that answers the client's fight operations (op OpCode.FightCode, sub code
// at key SubCodeOpParameter.SubCode) with the responses and events FightReceiver handles. All game state
// lives behind one lock; responses and events are written while it is held, so they keep their order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ExitGames.Client.Photon;
using LitJson;
using MoBaCommon.Code;
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using MoBaCommon.Map;

namespace FightStub
{
    public sealed partial class FightServer : IDisposable
    {
        /// <summary>The client's own parameter key for the sub code (002_pbproto/src/SubCodeOpParameter.cs).</summary>
        public static readonly byte SubKey = (byte)SubCodeOpParameter.SubCode;
        public const string ApplicationName = "MOBA";

        // ---- settings (set before Start, or any time for the flags) ----

        /// <summary>Map the client loads from Resources Config/&lt;MapName&gt; (ClientMap JSON:
        /// {"mapWidth":60.0,"mapHeight":60.0,"clientMapItems":[],"clientGrassItems":[]}).</summary>
        public string MapName = "HookMap";
        /// <summary>The server's map of MapName (MoBaCommon.Map, as MapCreator writes it), read at Start from
        /// ServerMap/&lt;MapName&gt;.json beside this library: hooks bounce off its walls, its grasses give the heroes'
        /// grass tags; its traps do nothing.</summary>
        Map serverMap;
        /// <summary>Width and height of that map; heroes are kept inside, the safe area starts at this width.</summary>
        public double MapWidth = 60, MapHeight = 60;
        /// <summary>Logic frame length in ms: sent in resp 42 (key 2, float) and the period of the frame loop.</summary>
        public int FrameMs = 66;
        /// <summary>Frame loop thread on: movement, hooks, dashes, cooldowns, respawns and the walk stream run by
        /// themselves. Off: a test calls Tick() for each frame.</summary>
        public volatile bool AutoTick = true;
        /// <summary>Schedule on (run by Tick): mode 1 sends the clock (evt 21) each second and game over at 0;
        /// mode 2 sends the eat-chicken start (evt 45) and shrinks the safe area (evt 43/46/44); in both, items
        /// appear at free map points every ItemSeconds.</summary>
        public volatile bool Schedule = true;
        /// <summary>1 = normal match with a clock, 2 = eat-chicken (safe area): a hero outside the safe area loses
        /// ZoneDamage HP each second, the dead are out (no respawn) and ranked, the last one left wins and the game
        /// ends. The client mixes the modes up if both clock and eat-chicken events arrive.</summary>
        public int GameMode = 1;
        /// <summary>Mode 2: HP a hero outside the safe area loses each second.</summary>
        public int ZoneDamage = 100;
        /// <summary>Seconds between the items the schedule places (every RuneEvery-th a rune, when none lies on the
        /// map), at most MaxItems on the map at once.</summary>
        public double ItemSeconds = 5;
        public int MaxItems = 8;
        /// <summary>Runes: seconds from creation until one can be taken (the client counts 20), seconds a hero
        /// stands on it to take it (the client's timer bar fills over 3), seconds its effect lasts.</summary>
        public double RuneWaitSeconds = 20, PickRuneSeconds = 3, RuneSeconds = 30;
        /// <summary>Length of a mode-1 match in seconds.</summary>
        public float MatchSeconds = 300;
        /// <summary>Seconds from death to respawn (the client shows 4); negative = only Respawn() brings a hero back.</summary>
        public double RespawnSeconds = 4;

        readonly object gate = new object();
        readonly List<Session> sessions = new List<Session>();
        readonly List<Thread> threads = new List<Thread>();
        readonly ManualResetEventSlim stopping = new ManualResetEventSlim(false);
        TcpListener listener;
        volatile bool running;
        readonly int requestedPort;

        /// <summary>Invoked on a reader thread, outside the lock, for every fight operation received: (player id, sub code, request).</summary>
        public event Action<ulong, byte, OperationRequest> Received;

        sealed class Session
        {
            public PhotonServerConnection Conn;
            public ulong PlayerId;
            public bool Online;          // resp 42 sent on this connection
            public HashSet<ulong> Known; // heroes sent in resp 1; null before
            public bool Ready;           // req 3/1 received: the walk stream runs
        }

        /// <summary>A server on loopback; port 0 lets the OS choose (read Port after Start).</summary>
        public FightServer(int port = 0)
        {
            requestedPort = port;
            AddBot();
        }

        public int Port { get; private set; }

        public void Start()
        {
            if (running)
                return;
            serverMap = JsonMapper.ToObject<Map>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "ServerMap", MapName + ".json")));
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            running = true;
            stopping.Reset();
            StartThread(AcceptLoop, "FightServer accept");
            StartThread(FrameLoop, "FightServer frames");
        }

        public void Stop()
        {
            if (!running)
                return;
            running = false;
            stopping.Set();
            try { listener.Stop(); } catch (SocketException) { }
            lock (gate)
            {
                foreach (Session s in sessions)
                    s.Conn.Close();
            }
            Thread[] all;
            lock (threads) all = threads.ToArray();
            foreach (Thread t in all)
                if (t != Thread.CurrentThread)
                    t.Join(2000);
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>Number of open client connections.</summary>
        public int ClientCount { get { lock (gate) return sessions.Count; } }

        /// <summary>True once the player's client has sent req 3/1 (heroes spawned) on an open connection.</summary>
        public bool IsReady(ulong playerId)
        {
            lock (gate)
            {
                Session s = FindSession(playerId);
                return s != null && s.Ready;
            }
        }

        /// <summary>Waits until IsReady(playerId) or the timeout passes.</summary>
        public bool WaitForReady(ulong playerId, int timeoutMs)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (gate)
            {
                while (true)
                {
                    Session s = FindSession(playerId);
                    if (s != null && s.Ready)
                        return true;
                    int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                    if (left <= 0)
                        return false;
                    Monitor.Wait(gate, left);
                }
            }
        }

        void StartThread(ThreadStart body, string name)
        {
            Thread t = new Thread(body) { IsBackground = true, Name = name };
            lock (threads) threads.Add(t);
            t.Start();
        }

        void AcceptLoop()
        {
            while (running)
            {
                TcpClient tcp;
                try { tcp = listener.AcceptTcpClient(); }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) { break; }
                StartThread(() => Serve(tcp), "FightServer client");
            }
        }

        void FrameLoop()
        {
            while (running)
            {
                if (AutoTick)
                    Tick();
                if (stopping.Wait(Math.Max(1, FrameMs)))
                    break;
            }
        }

        void Serve(TcpClient tcp)
        {
            PhotonServerConnection conn = PhotonServerConnection.Accept(tcp, ApplicationName);
            if (conn == null)
                return;
            Session s = new Session { Conn = conn };
            lock (gate)
            {
                if (!running) { conn.Close(); return; }
                sessions.Add(s);
            }
            try
            {
                OperationRequest req;
                while (running && (req = conn.ReceiveRequest()) != null)
                {
                    if (req.OperationCode != OpCode.FightCode || !(req[SubKey] is byte))
                        continue;
                    byte sub = (byte)req[SubKey];
                    try
                    {
                        lock (gate) Handle(s, sub, req);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("FightServer: request 3/" + sub + " failed: " + e.Message);
                    }
                    Action<ulong, byte, OperationRequest> h = Received;
                    if (h != null)
                        h(s.PlayerId, sub, req);
                }
            }
            finally
            {
                conn.Close();
                lock (gate)
                {
                    sessions.Remove(s);
                    Monitor.PulseAll(gate);
                }
            }
        }

        Session FindSession(ulong playerId)
        {
            for (int i = sessions.Count - 1; i >= 0; i--)
                if (sessions[i].Online && sessions[i].PlayerId == playerId && sessions[i].Conn.Connected)
                    return sessions[i];
            return null;
        }

        // ---- the client's operations (PhotonManager / FightReceiver / input handlers); caller holds the lock ----

        void Handle(Session s, byte sub, OperationRequest req)
        {
            switch (sub)
            {
                case OpFight.OnLine: // ReconnectCorrect on every connect, and BattleReconnect: TPlayerIDModel
                    {
                        if (s.Online)
                            return; // a second 42 on one connection would make the client build the map twice
                        s.PlayerId = SerializeAndDeSerialize.DeSerialize<TPlayerIDModel>((byte[])req[0]).mID;
                        foreach (Session old in sessions.ToArray())
                            if (old != s && old.Online && old.PlayerId == s.PlayerId)
                                old.Conn.Close(); // a reconnect replaces the old connection
                        s.Online = true;
                        EnsurePlayer(s.PlayerId);
                        Respond(s, OpFight.OnLine, null, MapName, (float)FrameMs);
                        return;
                    }
                case OpFight.Enter: // -> resp 1: every hero
                    {
                        if (!s.Online)
                            return;
                        HeroModelTable table = new HeroModelTable { heroModelTable = new List<THeroModel>(), logicFrame = LogicFrame };
                        s.Known = new HashSet<ulong>();
                        foreach (Hero h in heroes.Values)
                        {
                            table.heroModelTable.Add(h.M.ConvertToTHeroModel());
                            s.Known.Add(h.M.Id);
                        }
                        Respond(s, OpFight.GetInfo, SerializeAndDeSerialize.Serilize(table));
                        return;
                    }
                case OpFight.GetInfo: // the client spawned the heroes: start the walk stream
                    {
                        if (s.Known == null || s.Ready)
                            return;
                        s.Ready = true;
                        if (!matchStarted || matchOver) // the first player in, or back in after a game over: a new match
                        {
                            matchStarted = true;
                            ResetSchedule();
                            if (Schedule)
                                StepSchedule(0); // the match clock's first second goes out before the first walk
                        }
                        if (Schedule && GameMode == 2)
                            SendEvent(s, OpFight.EatChicken, SerializeAndDeSerialize.Serilize(new TEatChickenModel(s.PlayerId, -1, AliveCount())));
                        SendItems(s);
                        SendWalk(s, true);
                        Monitor.PulseAll(gate);
                        return;
                    }
                case OpFight.StartWalk: // (double x, double y, 0d): the stick's previous direction
                    {
                        Hero h = PlayerHero(s);
                        if (h == null)
                            return;
                        SetDirection(h, Convert.ToDouble(req[0]), Convert.ToDouble(req[1]), true);
                        Respond(s, OpFight.StartWalk, SerializeAndDeSerialize.Serilize(new TStartWalkModel(h.M.Id, (float)h.M.MoveDirection.x, (float)h.M.MoveDirection.y)));
                        return;
                    }
                case OpFight.Walk: // (double x, double y, 0d): new direction; shown through the walk stream
                    {
                        Hero h = PlayerHero(s);
                        if (h != null)
                            SetDirection(h, Convert.ToDouble(req[0]), Convert.ToDouble(req[1]), false);
                        return;
                    }
                case OpFight.StopWalk:
                    {
                        Hero h = PlayerHero(s);
                        if (h == null)
                            return;
                        h.M.isMoveing = false;
                        h.M.MoveDirection = new PointModel(0, 0);
                        Respond(s, OpFight.StopWalk, SerializeAndDeSerialize.Serilize(new TPlayerIDModel(h.M.Id)));
                        return;
                    }
                case OpFight.Skill: // THookSkillModel: targetID -1 hook, -2 dash, -3 role skill, -4 aim (5001/5002)
                    {
                        Hero h = PlayerHero(s);
                        if (h != null)
                            UseSkill(h, SerializeAndDeSerialize.DeSerialize<THookSkillModel>((byte[])req[0]));
                        return;
                    }
                case OpFight.PlayerLevelUp: // (int slot 0..2, int level): the level-up card picked
                    {
                        Hero h = PlayerHero(s);
                        if (h == null)
                            return;
                        int slot = (int)req[0], level = (int)req[1];
                        int[] gifts;
                        if (!h.Gifts.TryGetValue(level, out gifts))
                            gifts = new[] { 0, 1, 2 };
                        h.Gifts.Remove(level);
                        ApplyGift(h, gifts[Math.Max(0, Math.Min(2, slot))]);
                        return;
                    }
                case OpFight.Ping: // int ms within the hour -> echoed
                    if (req[0] is int)
                        Respond(s, OpFight.Ping, (int)req[0]);
                    return;
                case OpFight.HeroAttribute: // practice panel: TAttributeModel, values x10000 except MaxHP
                    {
                        Hero h = PlayerHero(s);
                        if (h == null)
                            return;
                        TAttributeModel a = SerializeAndDeSerialize.DeSerialize<TAttributeModel>((byte[])req[0]);
                        ApplyAttributes(h, a);
                        Respond(s, OpFight.HeroAttribute, SerializeAndDeSerialize.Serilize(a));
                        return;
                    }
                case OpFight.AddExp: // practice: int 1000
                    {
                        Hero h = PlayerHero(s);
                        if (h != null && req[0] is int)
                            AddExpLocked(h, (int)req[0]);
                        return;
                    }
                default: // 4 Damage, 5 Buy (legacy paths): no answer
                    return;
            }
        }

        Hero PlayerHero(Session s)
        {
            Hero h;
            if (s.Known == null || !s.Known.Contains(s.PlayerId) || !heroes.TryGetValue(s.PlayerId, out h))
                return null;
            return h;
        }

        // ---- sending; caller holds the lock ----

        static Dictionary<byte, object> Parameters(byte sub, object[] values)
        {
            Dictionary<byte, object> d = new Dictionary<byte, object>();
            d[SubKey] = sub;
            for (int i = 0; values != null && i < values.Length; i++)
                if (values[i] != null)
                    d[(byte)i] = values[i];
            return d;
        }

        /// <summary>Response with the sub code and the values at keys 0..n-1 (null values are left out).</summary>
        static void Respond(Session s, byte sub, params object[] values)
        {
            s.Conn.SendResponse(new OperationResponse { OperationCode = OpCode.FightCode, ReturnCode = 0, Parameters = Parameters(sub, values) });
        }

        static void SendEvent(Session s, byte sub, params object[] values)
        {
            s.Conn.SendEvent(new EventData { Code = OpCode.FightCode, Parameters = Parameters(sub, values) });
        }

        /// <summary>Event to every client that got resp 1 and knows all heroes in <paramref name="about"/>.</summary>
        void Broadcast(byte sub, object[] values, params ulong[] about)
        {
            foreach (Session s in sessions)
            {
                if (s.Known == null)
                    continue;
                bool knows = true;
                foreach (ulong id in about)
                    knows &= s.Known.Contains(id);
                if (knows)
                    SendEvent(s, sub, values);
            }
        }

        void BroadcastModel<T>(byte sub, T model, params ulong[] about)
        {
            Broadcast(sub, new object[] { SerializeAndDeSerialize.Serilize(model) }, about);
        }
    }
}
