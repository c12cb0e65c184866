// Stand-in for the Photon wire protocol (ExitGames.Client.Photon): the frame format that this client peer
// and the fight server stand-in speak over TCP. It is not Photon's own protocol.
//
// A frame on the stream:
//   int32 little-endian  length of the body in bytes (at most MaxBodyLength)
//   body:
//     byte   kind         PhotonFrameKind
//     byte   code         operation code (Init, OperationRequest, OperationResponse) or event code (Event)
//     int16  returnCode   little-endian; OperationResponse and InitResponse only, else 0
//     string debugMessage (see "string" below; may be null)
//     uint16 count        number of parameters, then count times:
//       byte key, value
//   value: byte tag (PhotonFrame.Tag*), then
//     null: nothing | byte, sbyte, bool: 1 byte | short, ushort: 2 | int, uint, float: 4 | long, ulong, double: 8
//     (all little-endian) | string: int32 byte count (-1 = null) + UTF-8 | byte[]: int32 length + bytes
//     | int[], long[], ulong[], float[], double[], string[], object[]: int32 length + the elements
//       (object[] elements are values with their own tag) | Dictionary<byte,object>: uint16 count + (key, value)*
//
// A connection: the client sends an Init frame whose Parameters[0] is the application name ("MOBA");
// the server answers with an InitResponse frame, ReturnCode 0 = accepted (anything else = refused, and
// the server closes). Afterwards the client sends OperationRequest frames; the server sends
// OperationResponse and Event frames, in any order and at any time. Either side ends by closing the socket.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ExitGames.Client.Photon
{
    /// <summary>What a frame carries.</summary>
    public enum PhotonFrameKind : byte
    {
        /// <summary>Client to server, first frame: Parameters[0] = application name.</summary>
        Init = 0,
        /// <summary>Server to client, answer to Init: ReturnCode 0 = accepted.</summary>
        InitResponse = 1,
        /// <summary>Client to server: an operation (PhotonPeer.OpCustom).</summary>
        OperationRequest = 2,
        /// <summary>Server to client: the answer to an operation.</summary>
        OperationResponse = 3,
        /// <summary>Server to client: an event.</summary>
        Event = 4,
    }

    /// <summary>
    /// One frame between the Photon peer stand-in and the fight server stand-in; Write/Read put it on and
    /// take it off a stream. Not thread-safe: one writer and one reader per stream at a time.
    /// </summary>
    public sealed class PhotonFrame
    {
        public const int MaxBodyLength = 64 * 1024 * 1024;
        public const byte ApplicationNameKey = 0;

        public const byte TagNull = 0, TagByte = 1, TagBool = 2, TagShort = 3, TagInt = 4, TagLong = 5,
            TagFloat = 6, TagDouble = 7, TagString = 8, TagByteArray = 9, TagIntArray = 10, TagStringArray = 11,
            TagDictionary = 12, TagULong = 13, TagLongArray = 14, TagULongArray = 15, TagFloatArray = 16,
            TagDoubleArray = 17, TagObjectArray = 18, TagSByte = 19, TagUShort = 20, TagUInt = 21;

        public PhotonFrameKind Kind;
        public byte Code;
        public short ReturnCode;
        public string DebugMessage;
        public Dictionary<byte, object> Parameters = new Dictionary<byte, object>();

        public PhotonFrame()
        {
        }

        public PhotonFrame(PhotonFrameKind kind, byte code, Dictionary<byte, object> parameters)
        {
            Kind = kind;
            Code = code;
            Parameters = parameters ?? new Dictionary<byte, object>();
        }

        // ---- conversions to and from the message types ----

        public static PhotonFrame Init(string applicationName)
        {
            PhotonFrame f = new PhotonFrame(PhotonFrameKind.Init, 0, null);
            f.Parameters[ApplicationNameKey] = applicationName;
            return f;
        }

        public static PhotonFrame InitResponse(short returnCode, string debugMessage)
        {
            PhotonFrame f = new PhotonFrame(PhotonFrameKind.InitResponse, 0, null);
            f.ReturnCode = returnCode;
            f.DebugMessage = debugMessage;
            return f;
        }

        public static PhotonFrame From(OperationRequest request)
        {
            return new PhotonFrame(PhotonFrameKind.OperationRequest, request.OperationCode, request.Parameters);
        }

        public static PhotonFrame From(OperationResponse response)
        {
            PhotonFrame f = new PhotonFrame(PhotonFrameKind.OperationResponse, response.OperationCode, response.Parameters);
            f.ReturnCode = response.ReturnCode;
            f.DebugMessage = response.DebugMessage;
            return f;
        }

        public static PhotonFrame From(EventData eventData)
        {
            return new PhotonFrame(PhotonFrameKind.Event, eventData.Code, eventData.Parameters);
        }

        public OperationRequest ToOperationRequest()
        {
            return new OperationRequest { OperationCode = Code, Parameters = Parameters };
        }

        public OperationResponse ToOperationResponse()
        {
            return new OperationResponse { OperationCode = Code, ReturnCode = ReturnCode, DebugMessage = DebugMessage, Parameters = Parameters };
        }

        public EventData ToEventData()
        {
            return new EventData { Code = Code, Parameters = Parameters };
        }

        // ---- encoding ----

        /// <summary>The whole frame (length prefix and body) as bytes. Throws ArgumentException for a value type the format lacks.</summary>
        public byte[] ToBytes()
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms, Encoding.UTF8);
            w.Write(0); // length, filled in below
            w.Write((byte)Kind);
            w.Write(Code);
            w.Write(ReturnCode);
            WriteString(w, DebugMessage);
            WriteTable(w, Parameters);
            w.Flush();
            int body = (int)ms.Length - 4;
            if (body > MaxBodyLength)
                throw new ArgumentException("Photon frame body of " + body + " bytes exceeds " + MaxBodyLength);
            byte[] bytes = ms.ToArray();
            BitConverter.TryWriteBytes(new Span<byte>(bytes, 0, 4), body);
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(bytes, 0, 4);
            return bytes;
        }

        /// <summary>Writes the frame to the stream in one Write call and flushes.</summary>
        public static void Write(Stream stream, PhotonFrame frame)
        {
            byte[] bytes = frame.ToBytes();
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        /// <summary>
        /// Reads one frame; null when the stream ends cleanly before a frame starts. Throws EndOfStreamException when
        /// it ends inside a frame and InvalidDataException for a malformed frame.
        /// </summary>
        public static PhotonFrame Read(Stream stream)
        {
            byte[] head = new byte[4];
            int got = ReadFully(stream, head, 0, 4);
            if (got == 0)
                return null;
            if (got < 4)
                throw new EndOfStreamException("Photon frame: stream ended inside the length prefix");
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(head);
            int length = BitConverter.ToInt32(head, 0);
            if (length < 7 || length > MaxBodyLength)
                throw new InvalidDataException("Photon frame: bad body length " + length);
            byte[] body = new byte[length];
            if (ReadFully(stream, body, 0, length) < length)
                throw new EndOfStreamException("Photon frame: stream ended inside a frame");
            return Parse(body);
        }

        /// <summary>Parses a frame body (the bytes after the length prefix).</summary>
        public static PhotonFrame Parse(byte[] body)
        {
            try
            {
                BinaryReader r = new BinaryReader(new MemoryStream(body), Encoding.UTF8);
                PhotonFrame f = new PhotonFrame();
                byte kind = r.ReadByte();
                if (kind > (byte)PhotonFrameKind.Event)
                    throw new InvalidDataException("Photon frame: unknown kind " + kind);
                f.Kind = (PhotonFrameKind)kind;
                f.Code = r.ReadByte();
                f.ReturnCode = r.ReadInt16();
                f.DebugMessage = ReadString(r);
                f.Parameters = ReadTable(r);
                if (r.BaseStream.Position != body.Length)
                    throw new InvalidDataException("Photon frame: " + (body.Length - r.BaseStream.Position) + " bytes left after the parameters");
                return f;
            }
            catch (EndOfStreamException e)
            {
                throw new InvalidDataException("Photon frame: body shorter than its contents", e);
            }
        }

        public override string ToString()
        {
            return Kind + " " + Code + " (ReturnCode " + ReturnCode + "): " + ParameterTable.Describe(Parameters);
        }

        private static int ReadFully(Stream stream, byte[] buffer, int offset, int count)
        {
            int total = 0;
            while (total < count)
            {
                int n = stream.Read(buffer, offset + total, count - total);
                if (n <= 0)
                    break;
                total += n;
            }
            return total;
        }

        private static void WriteTable(BinaryWriter w, Dictionary<byte, object> table)
        {
            int count = table == null ? 0 : table.Count;
            if (count > ushort.MaxValue)
                throw new ArgumentException("Photon frame: more than 65535 parameters");
            w.Write((ushort)count);
            if (table == null)
                return;
            foreach (KeyValuePair<byte, object> kv in table)
            {
                w.Write(kv.Key);
                WriteValue(w, kv.Value);
            }
        }

        private static Dictionary<byte, object> ReadTable(BinaryReader r)
        {
            int count = r.ReadUInt16();
            Dictionary<byte, object> table = new Dictionary<byte, object>(count);
            for (int i = 0; i < count; i++)
            {
                byte key = r.ReadByte();
                table[key] = ReadValue(r);
            }
            return table;
        }

        private static void WriteString(BinaryWriter w, string s)
        {
            if (s == null)
            {
                w.Write(-1);
                return;
            }
            byte[] b = Encoding.UTF8.GetBytes(s);
            w.Write(b.Length);
            w.Write(b);
        }

        private static string ReadString(BinaryReader r)
        {
            int n = r.ReadInt32();
            if (n == -1)
                return null;
            return Encoding.UTF8.GetString(ReadBytes(r, n));
        }

        private static byte[] ReadBytes(BinaryReader r, int n)
        {
            if (n < 0 || n > r.BaseStream.Length - r.BaseStream.Position)
                throw new InvalidDataException("Photon frame: bad length " + n);
            return r.ReadBytes(n);
        }

        private static int ReadCount(BinaryReader r, int elementSize)
        {
            int n = r.ReadInt32();
            if (n < 0 || (long)n * elementSize > r.BaseStream.Length - r.BaseStream.Position)
                throw new InvalidDataException("Photon frame: bad array length " + n);
            return n;
        }

        private static void WriteValue(BinaryWriter w, object v)
        {
            switch (v)
            {
                case null: w.Write(TagNull); break;
                case byte x: w.Write(TagByte); w.Write(x); break;
                case sbyte x: w.Write(TagSByte); w.Write(x); break;
                case bool x: w.Write(TagBool); w.Write(x); break;
                case short x: w.Write(TagShort); w.Write(x); break;
                case ushort x: w.Write(TagUShort); w.Write(x); break;
                case int x: w.Write(TagInt); w.Write(x); break;
                case uint x: w.Write(TagUInt); w.Write(x); break;
                case long x: w.Write(TagLong); w.Write(x); break;
                case ulong x: w.Write(TagULong); w.Write(x); break;
                case float x: w.Write(TagFloat); w.Write(x); break;
                case double x: w.Write(TagDouble); w.Write(x); break;
                case string x: w.Write(TagString); WriteString(w, x); break;
                // Arrays by exact type: the runtime lets ulong[] pass as long[] (and int[]/uint[], byte[]/sbyte[]).
                case Array a when a.GetType() == typeof(byte[]): { byte[] x = (byte[])a; w.Write(TagByteArray); w.Write(x.Length); w.Write(x); break; }
                case Array a when a.GetType() == typeof(int[]): { w.Write(TagIntArray); w.Write(a.Length); foreach (int e in (int[])a) w.Write(e); break; }
                case Array a when a.GetType() == typeof(long[]): { w.Write(TagLongArray); w.Write(a.Length); foreach (long e in (long[])a) w.Write(e); break; }
                case Array a when a.GetType() == typeof(ulong[]): { w.Write(TagULongArray); w.Write(a.Length); foreach (ulong e in (ulong[])a) w.Write(e); break; }
                case Array a when a.GetType() == typeof(float[]): { w.Write(TagFloatArray); w.Write(a.Length); foreach (float e in (float[])a) w.Write(e); break; }
                case Array a when a.GetType() == typeof(double[]): { w.Write(TagDoubleArray); w.Write(a.Length); foreach (double e in (double[])a) w.Write(e); break; }
                case Array a when a.GetType() == typeof(string[]): { w.Write(TagStringArray); w.Write(a.Length); foreach (string e in (string[])a) WriteString(w, e); break; }
                case Array a when a.GetType() == typeof(object[]): { w.Write(TagObjectArray); w.Write(a.Length); foreach (object e in (object[])a) WriteValue(w, e); break; }
                case Dictionary<byte, object> x: w.Write(TagDictionary); WriteTable(w, x); break;
                default:
                    throw new ArgumentException("Photon frame: parameter values of type " + v.GetType().FullName + " are not supported");
            }
        }

        private static object ReadValue(BinaryReader r)
        {
            byte tag = r.ReadByte();
            int n;
            switch (tag)
            {
                case TagNull: return null;
                case TagByte: return r.ReadByte();
                case TagSByte: return r.ReadSByte();
                case TagBool: return r.ReadBoolean();
                case TagShort: return r.ReadInt16();
                case TagUShort: return r.ReadUInt16();
                case TagInt: return r.ReadInt32();
                case TagUInt: return r.ReadUInt32();
                case TagLong: return r.ReadInt64();
                case TagULong: return r.ReadUInt64();
                case TagFloat: return r.ReadSingle();
                case TagDouble: return r.ReadDouble();
                case TagString: return ReadString(r);
                case TagByteArray: return ReadBytes(r, r.ReadInt32());
                case TagIntArray:
                    {
                        n = ReadCount(r, 4); int[] a = new int[n];
                        for (int i = 0; i < n; i++) a[i] = r.ReadInt32();
                        return a;
                    }
                case TagLongArray:
                    {
                        n = ReadCount(r, 8); long[] a = new long[n];
                        for (int i = 0; i < n; i++) a[i] = r.ReadInt64();
                        return a;
                    }
                case TagULongArray:
                    {
                        n = ReadCount(r, 8); ulong[] a = new ulong[n];
                        for (int i = 0; i < n; i++) a[i] = r.ReadUInt64();
                        return a;
                    }
                case TagFloatArray:
                    {
                        n = ReadCount(r, 4); float[] a = new float[n];
                        for (int i = 0; i < n; i++) a[i] = r.ReadSingle();
                        return a;
                    }
                case TagDoubleArray:
                    {
                        n = ReadCount(r, 8); double[] a = new double[n];
                        for (int i = 0; i < n; i++) a[i] = r.ReadDouble();
                        return a;
                    }
                case TagStringArray:
                    {
                        n = ReadCount(r, 4); string[] a = new string[n];
                        for (int i = 0; i < n; i++) a[i] = ReadString(r);
                        return a;
                    }
                case TagObjectArray:
                    {
                        n = ReadCount(r, 1); object[] a = new object[n];
                        for (int i = 0; i < n; i++) a[i] = ReadValue(r);
                        return a;
                    }
                case TagDictionary: return ReadTable(r);
                default:
                    throw new InvalidDataException("Photon frame: unknown value tag " + tag);
            }
        }
    }
}
