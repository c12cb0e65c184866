/*
 * Thin wrappers over protobuf-net that turn any contract type into an exact-length byte array and
 * back, using an in-memory stream.
 */
using ProtoBuf;
using System;
using System.IO;

namespace MoBaCommon.Dto.Tool
{
    /// <summary>
    /// 序列化和反序列化模块（封装）
    /// </summary>
    public class SerializeAndDeSerialize
    {
        /// <summary>
        /// 序列化
        /// </summary>
        public static byte[] Serilize<T>(T instance)
        {
            byte[] bytes = null;
            using (MemoryStream stream = new MemoryStream())
            {
                Serializer.Serialize(stream, instance);
                // GetBuffer exposes the stream's whole internal buffer, which can be longer than
                // the data. Position after writing marks how many bytes are real, so only those
                // are copied.
                bytes = new byte[stream.Position];
                byte[] buffer = stream.GetBuffer();
                Array.Copy(buffer, bytes, bytes.Length);
            }
            return bytes;
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        public static T DeSerialize<T>(byte[] bytes)
        {
            // The stream reads the given array in place; a null array makes the MemoryStream
            // constructor throw ArgumentNullException.
            using (MemoryStream stream = new MemoryStream(bytes))
                return Serializer.Deserialize<T>(stream);
        }
    }
}
