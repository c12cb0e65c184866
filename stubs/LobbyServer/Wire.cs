// Stand-in for the game's login and gate servers: the wire side of one client connection. It writes the
// preamble the client reads first (SocketConnectorNew.ReadConnInfo) and reads/writes frames exactly as
// SocketConnectorNew does: a 14-byte little-endian header (mark 2018, bufLen, protoLen, packet id) and a
// payload [u16 PktType][protobuf-net body], in crypt mode none (the payload is not encrypted or padded).
using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using ProtoBuf;
using pbproto;

namespace LobbyStub
{
    /// <summary>One accepted TCP connection, login or gate.</summary>
    public sealed class Connection
    {
        public const ushort Mark = 2018;
        public const int HeadLen = 14;
        /// <summary>CRYPT_MODE.CRYPT_NONE (NetDefine.cs).</summary>
        public const byte CryptNone = 0;

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly BinaryReader reader;
        readonly object writeLock = new object();
        ulong nextId;
        volatile bool closed;

        public readonly bool IsGate;
        public readonly int Number;
        /// <summary>Set once a gate login or relogin has succeeded on this connection.</summary>
        public bool Authed;

        public Connection(TcpClient client, bool isGate, int number)
        {
            this.client = client;
            IsGate = isGate;
            Number = number;
            client.NoDelay = true;
            stream = client.GetStream();
            reader = new BinaryReader(stream);
        }

        public bool IsClosed { get { return closed; } }

        /// <summary>Byte 0 ignored, byte 1 crypt mode, byte 2 key length, then the key (none here).</summary>
        public void SendPreamble()
        {
            lock (writeLock) stream.Write(new byte[] { 0, CryptNone, 0 }, 0, 3);
        }

        /// <summary>Reads one frame; false when the peer closed or the frame is malformed.</summary>
        public bool TryRead(out ushort type, out byte[] body)
        {
            type = 0; body = null;
            try
            {
                ushort mark = reader.ReadUInt16();
                ushort bufLen = reader.ReadUInt16();
                ushort protoLen = reader.ReadUInt16();
                reader.ReadUInt64(); // packet id, counted by the client from 0 per connection
                if (mark != Mark || bufLen < HeadLen + 2 || protoLen < 2 || protoLen > bufLen - HeadLen) return false;
                byte[] payload = reader.ReadBytes(bufLen - HeadLen);
                if (payload.Length != bufLen - HeadLen) return false;
                type = (ushort)(payload[0] | payload[1] << 8);
                body = new byte[protoLen - 2];
                Array.Copy(payload, 2, body, 0, body.Length);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>Writes one already framed packet (see Frame); false when the socket is gone.</summary>
        public bool Write(byte[] frame)
        {
            if (closed) return false;
            try
            {
                lock (writeLock)
                {
                    // The id field is ignored by the client; it is filled here so each frame gets its own.
                    ulong id = nextId++;
                    for (int i = 0; i < 8; i++) frame[6 + i] = (byte)(id >> (8 * i));
                    stream.Write(frame, 0, frame.Length);
                }
                return true;
            }
            catch (Exception) { Close(); return false; }
        }

        public bool Send(PktType type, object message) { return Write(Frame(type, message)); }

        public void Close()
        {
            closed = true;
            try { client.Close(); } catch (Exception) { }
        }

        /// <summary>Header + [u16 type][protobuf body], as SocketConnectorNew.SendPacketData builds it.</summary>
        public static byte[] Frame(PktType type, object message)
        {
            var body = new MemoryStream();
            if (message != null) Serializer.NonGeneric.Serialize(body, message);
            int protoLen = 2 + (int)body.Length;
            if (HeadLen + protoLen > ushort.MaxValue) throw new InvalidOperationException("packet too long: " + type);
            var frame = new byte[HeadLen + protoLen];
            var w = new BinaryWriter(new MemoryStream(frame));
            w.Write(Mark);
            w.Write((ushort)(HeadLen + protoLen));
            w.Write((ushort)protoLen);
            w.Write(0UL);
            w.Write((ushort)type);
            w.Write(body.ToArray());
            return frame;
        }

        public static T Read<T>(byte[] body) where T : new()
        {
            if (body.Length == 0) return new T();
            return Serializer.Deserialize<T>(new MemoryStream(body));
        }

        /// <summary>The PktType a message class carries in its pktType property (as NetManager.SendPacket reads it).</summary>
        public static PktType TypeOf(object message)
        {
            PropertyInfo p = message.GetType().GetProperty("pktType");
            if (p == null) throw new ArgumentException(message.GetType().Name + " has no pktType");
            return (PktType)Convert.ToInt32(p.GetValue(message, null));
        }
    }
}
