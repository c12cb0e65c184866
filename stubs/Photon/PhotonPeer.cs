// Stand-in for the Photon client library's PhotonPeer (ExitGames.Client.Photon): one TCP connection to the
// fight server stand-in, speaking PhotonFrame. A background thread connects and reads; operations wait in an
// outgoing queue; Service() sends them and delivers status changes, responses and events to the listener
// on the caller's thread, as Photon does.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ExitGames.Client.Photon
{
    public class PhotonPeer
    {
        /// <summary>How long a TCP connect may take before it counts as failed.</summary>
        public static int ConnectTimeoutMs = 10000;

        private enum State { Disconnected, Connecting, Connected, Disconnecting }

        // One TCP connection; items queued by an older link than the current one are ignored.
        private sealed class Link
        {
            public TcpClient Tcp;
            public NetworkStream Stream;
            public volatile bool ClosedLocally; // by Disconnect(): frames not yet delivered are dropped
            public bool Reported;               // the Disconnect status is queued (guarded by sync)
        }

        private sealed class Incoming
        {
            public Link Link;
            public PhotonFrame Frame;        // a response or event, or
            public StatusCode? Status;       // a status change
            public string Debug;             // with this message for DebugReturn, if any
        }

        private readonly IPhotonPeerListener listener;
        private readonly ConcurrentQueue<Incoming> incoming = new ConcurrentQueue<Incoming>();
        private readonly Queue<byte[]> outgoing = new Queue<byte[]>();
        private readonly object sync = new object();
        private Link current;
        private State state = State.Disconnected;

        public PhotonPeer(IPhotonPeerListener listener, ConnectionProtocol protocolType)
        {
            if (listener == null)
                throw new ArgumentNullException(nameof(listener));
            this.listener = listener;
            TransportProtocol = protocolType;
        }

        public IPhotonPeerListener Listener { get { return listener; } }

        /// <summary>The protocol asked for; the stand-in always uses TCP.</summary>
        public ConnectionProtocol TransportProtocol { get; private set; }

        public string ServerAddress { get; private set; }
        public string AppId { get; private set; }

        /// <summary>
        /// Starts connecting to "host:port" (also "[v6addr]:port") for the application; the result arrives in
        /// Service() as StatusCode.Connect or StatusCode.Disconnect. False when the peer is not disconnected (a
        /// Disconnect status not yet delivered still counts as connected) or the address is unusable.
        /// </summary>
        public bool Connect(string serverAddress, string applicationName)
        {
            string host;
            int port;
            lock (sync)
            {
                if (state != State.Disconnected)
                    return false;
                if (!TryParseAddress(serverAddress, out host, out port))
                {
                    incoming.Enqueue(new Incoming { Debug = "Connect: cannot parse server address \"" + serverAddress + "\"" });
                    return false;
                }
                ServerAddress = serverAddress;
                AppId = applicationName;
                outgoing.Clear();
                Link link = new Link();
                current = link;
                state = State.Connecting;
                Thread t = new Thread(() => Run(link, host, port, applicationName));
                t.IsBackground = true;
                t.Name = "PhotonPeer " + serverAddress;
                t.Start();
            }
            return true;
        }

        /// <summary>
        /// Closes the connection (or stops connecting). Frames not yet delivered are dropped; the next Service()
        /// delivers StatusCode.Disconnect.
        /// </summary>
        public void Disconnect()
        {
            Link link;
            lock (sync)
            {
                if (state == State.Disconnected || state == State.Disconnecting)
                    return;
                link = current;
                state = State.Disconnecting;
                outgoing.Clear();
                link.ClosedLocally = true;
                if (!link.Reported)
                {
                    link.Reported = true;
                    incoming.Enqueue(new Incoming { Link = link, Status = StatusCode.Disconnect });
                }
            }
            Close(link);
        }

        /// <summary>
        /// Queues an operation; Service() sends it. False when not connected. The parameter table is encoded now, so
        /// later changes to it are not sent. Reliability is not modelled: TCP delivers everything in order.
        /// </summary>
        public bool OpCustom(byte customOpCode, Dictionary<byte, object> customOpParameters, bool sendReliable)
        {
            byte[] bytes = new PhotonFrame(PhotonFrameKind.OperationRequest, customOpCode, customOpParameters).ToBytes();
            lock (sync)
            {
                if (state != State.Connected)
                {
                    incoming.Enqueue(new Incoming { Debug = "OpCustom(" + customOpCode + ") while not connected: not sent" });
                    return false;
                }
                outgoing.Enqueue(bytes);
            }
            return true;
        }

        /// <summary>
        /// Sends the queued operations, then delivers everything received so far to the listener, on this thread.
        /// </summary>
        public void Service()
        {
            SendOutgoing();
            Incoming item;
            while (incoming.TryDequeue(out item))
            {
                if (item.Debug != null)
                    listener.DebugReturn(item.Status == null && item.Frame == null ? DebugLevel.WARNING : DebugLevel.ERROR, item.Debug);
                if (item.Link == null)
                    continue;
                if (item.Status != null)
                {
                    lock (sync)
                    {
                        if (item.Link != current)
                            continue;
                        if (item.Status == StatusCode.Connect)
                        {
                            if (state != State.Connecting)
                                continue;
                            state = State.Connected;
                        }
                        else
                        {
                            state = State.Disconnected;
                            current = null;
                        }
                    }
                    listener.OnStatusChanged(item.Status.Value);
                }
                else if (item.Frame != null)
                {
                    if (item.Link != current || item.Link.ClosedLocally)
                        continue;
                    if (item.Frame.Kind == PhotonFrameKind.OperationResponse)
                        listener.OnOperationResponse(item.Frame.ToOperationResponse());
                    else if (item.Frame.Kind == PhotonFrameKind.Event)
                        listener.OnEvent(item.Frame.ToEventData());
                }
            }
        }

        private void SendOutgoing()
        {
            Link link;
            byte[][] frames;
            lock (sync)
            {
                if (state != State.Connected || outgoing.Count == 0)
                    return;
                link = current;
                frames = outgoing.ToArray();
                outgoing.Clear();
            }
            try
            {
                foreach (byte[] f in frames)
                    link.Stream.Write(f, 0, f.Length);
                link.Stream.Flush();
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException)
            {
                Lost(link, "send failed: " + e.Message);
            }
        }

        // The connection thread: connect, handshake, then read frames until the connection ends.
        private void Run(Link link, string host, int port, string applicationName)
        {
            TcpClient tcp = new TcpClient();
            tcp.NoDelay = true;
            lock (sync)
            {
                // Disconnect() closes link.Tcp once it is set; before that it is seen here.
                if (link.ClosedLocally)
                {
                    tcp.Dispose();
                    return;
                }
                link.Tcp = tcp;
            }
            try
            {
                if (!tcp.ConnectAsync(host, port).Wait(ConnectTimeoutMs))
                    throw new TimeoutException("connect timed out after " + ConnectTimeoutMs + " ms");
                link.Stream = tcp.GetStream();
                PhotonFrame.Write(link.Stream, PhotonFrame.Init(applicationName));
                PhotonFrame answer = PhotonFrame.Read(link.Stream);
                if (answer == null)
                    throw new IOException("server closed the connection during the handshake");
                if (answer.Kind != PhotonFrameKind.InitResponse)
                    throw new InvalidDataException("expected InitResponse, got " + answer.Kind);
                if (answer.ReturnCode != 0)
                    throw new IOException("server refused application \"" + applicationName + "\" (" + answer.ReturnCode + "): " + answer.DebugMessage);
                incoming.Enqueue(new Incoming { Link = link, Status = StatusCode.Connect });
            }
            catch (Exception e)
            {
                Exception inner = e is AggregateException ae && ae.InnerException != null ? ae.InnerException : e;
                Lost(link, "connect to " + host + ":" + port + " failed: " + inner.Message);
                return;
            }

            try
            {
                while (true)
                {
                    PhotonFrame frame = PhotonFrame.Read(link.Stream);
                    if (frame == null)
                    {
                        Lost(link, null);
                        return;
                    }
                    if (frame.Kind == PhotonFrameKind.OperationResponse || frame.Kind == PhotonFrameKind.Event)
                        incoming.Enqueue(new Incoming { Link = link, Frame = frame });
                    else
                        incoming.Enqueue(new Incoming { Link = link, Frame = frame, Debug = "unexpected " + frame.Kind + " frame from the server ignored" });
                }
            }
            catch (Exception e)
            {
                Lost(link, "connection lost: " + e.Message);
            }
        }

        // The connection ended or failed: report it once (Service delivers StatusCode.Disconnect after the frames
        // received before it), unless Disconnect() already did.
        private void Lost(Link link, string message)
        {
            lock (sync)
            {
                if (!link.Reported)
                {
                    link.Reported = true;
                    incoming.Enqueue(new Incoming { Link = link, Status = StatusCode.Disconnect, Debug = link.ClosedLocally ? null : message });
                }
            }
            Close(link);
        }

        private static void Close(Link link)
        {
            try
            {
                TcpClient tcp = link.Tcp;
                if (tcp != null)
                    tcp.Dispose();
            }
            catch (Exception)
            {
            }
        }

        private static bool TryParseAddress(string address, out string host, out int port)
        {
            host = null;
            port = 0;
            if (string.IsNullOrEmpty(address))
                return false;
            int colon = address.LastIndexOf(':');
            if (colon <= 0 || !int.TryParse(address.Substring(colon + 1), out port) || port <= 0 || port > 65535)
                return false;
            host = address.Substring(0, colon);
            if (host.StartsWith("[") && host.EndsWith("]"))
                host = host.Substring(1, host.Length - 2);
            return host.Length > 0;
        }
    }
}
