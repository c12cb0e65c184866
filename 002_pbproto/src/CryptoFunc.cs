/*
 * Protects asset bundle bytes by taking 16 randomly chosen bytes out of the data, overwriting them
 * with random values, and enciphering only those 16 bytes with Blowfish. The key is built from
 * localKey and a fresh 32-byte random dataKey. The masked data, the positions, the enciphered
 * bytes and the dataKey are then packed together, either as a pbproto.AssetBundleData protobuf
 * message or, when useProto is false, in the fixed binary layout of MyData. Decryption unpacks,
 * deciphers the 16 bytes and writes them back at their positions. Both directions read the same
 * useProto flag, so data must be decrypted under the setting it was encrypted with.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class CryptoFunc
{
    #region     
    /// <summary>
    /// Selects the container format for both EnCryptAssetBundleData and DeCryptAssetBundleData;
    /// changing it between the two calls makes the reader parse the wrong layout.
    /// </summary>
    public static bool useProto = true;
    #endregion

    public const int DATA_KEY_LEN   =   32;
    /// <summary>
    /// Number of masked positions and of enciphered bytes. Decode also uses it as the count of
    /// 4-byte index entries, so the index list must hold exactly this many.
    /// </summary>
    public const int RANDOM_KEY_LEN =   16;
    // 24-byte local key; supply the real key here
    static readonly byte[] localKey = new byte[24];
    static readonly byte[] blowfishHeader = { 0x42, 0x02, 0xD5, 0x6D, 0x16, 0x2F, 0xCD, 0xB5 };
    public static void EnCryptAssetBundleDataNoProto(ref byte[] bytesData)
    {
        if (bytesData == null || bytesData.Length <= 0)
            return;

        // Unity's integer Random.Range excludes its upper bound, so positions fall in 0..Length-2;
        // for a 100-byte array the 16 distinct indices come from 0..98.
        int[] dataIndex = GetRandomArray(0, bytesData.Length - 1, RANDOM_KEY_LEN);
        byte[] ecbData = new byte[RANDOM_KEY_LEN];

        for (int i = 0; i < dataIndex.Length; i++)
        {
            ecbData[i] = bytesData[dataIndex[i]];
            bytesData[dataIndex[i]] = (byte)Random.Range(0, 255);
        }

        int[] rand_key = GetRandomArray(0, 255, DATA_KEY_LEN);
        byte[] dataKey = new byte[rand_key.Length];
        for (int i = 0; i < rand_key.Length; i++)
            dataKey[i] = (byte)rand_key[i];

        Simias.Encryption.Blowfish bf = new Simias.Encryption.Blowfish(localKey.Concat(dataKey));
        bf.Encipher(ecbData, ecbData.Length);

        //整合数据
        bytesData = MyData.Encode(bytesData, dataIndex, ecbData, dataKey);
    }

    public static void DeCryptAssetBundleDataNoProto(ref byte[] bytes)
    {
        if (bytes == null || bytes.Length <= 0)
            return;

        byte[] bytesData, ecbData, dataKey;
        int[] dataIndex;
        MyData.Decode(bytes, out bytesData, out dataIndex, out ecbData, out dataKey);

        var keys = localKey.Concat(dataKey);

        Simias.Encryption.Blowfish bf = new Simias.Encryption.Blowfish(keys);
        bf.Decipher(ecbData, ecbData.Length);
        // IndexOf(index) gives the position of each index in the list, so the i-th deciphered byte
        // goes back to dataIndex[i]; with distinct indices this undoes the masking loop exactly.
        var dataIndexList = new List<int>(dataIndex);
        foreach (var index in dataIndexList)
            bytesData[index] = ecbData[dataIndexList.IndexOf(index)];

        bytes = bytesData;
    }

    /// <summary>
    /// Fixed binary layout: masked data, then one 4-byte big-endian int per index, then the 16
    /// enciphered bytes, then the 32-byte dataKey.
    /// </summary>
    public class MyData
    {
        public static byte[] Encode(byte[] bytesData, int[] dataIndex, byte[] ecbData, byte[] dataKey)
        {
            if (dataKey.Length != DATA_KEY_LEN)
            {
                Debug.LogError("DATA_KEY_LEN != dataKey.Length");
                return null;
            }
            if (ecbData.Length != RANDOM_KEY_LEN)
            {
                Debug.LogError("RANDOM_KEY_LEN != ecbData.Length");
                return null;
            }

            // Example: 100 data bytes and 16 indices give 100 + 64 + 16 + 32 = 212 bytes.
            byte[] bytes = new byte[bytesData.Length + dataIndex.Length * 4 + RANDOM_KEY_LEN + dataKey.Length];
            byte[] result = null;

            using (MemoryStream stream = new MemoryStream(bytes))
            {
                stream.Write(bytesData, 0, bytesData.Length);
                foreach (var index in dataIndex)
                {
                    byte[] data = System.BitConverter.GetBytes(index);
                    // BitConverter follows machine byte order, so reversing on little-endian hosts
                    // writes each index big-endian; Decode reverses the same way when reading.
                    if (System.BitConverter.IsLittleEndian)
                        System.Array.Reverse(data);
                    stream.Write(data, 0, data.Length);
                }

                stream.Write(ecbData, 0, ecbData.Length);
                stream.Write(dataKey, 0, dataKey.Length);

                result = stream.ToArray();
            }

            return result;
        }

        public static void Decode(byte[] data, out byte[] bytesData, out int[] dataIndex, out byte[] ecbData, out byte[] dataKey)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                // The data length is whatever precedes the fixed 112-byte trailer (64 index bytes,
                // 16 enciphered bytes, 32 key bytes); a 212-byte input yields 100 data bytes, and
                // an input shorter than 112 bytes makes this allocation throw.
                bytesData = new byte[stream.Length - RANDOM_KEY_LEN * 4 - RANDOM_KEY_LEN - DATA_KEY_LEN];
                stream.Read(bytesData, 0, bytesData.Length);

                dataIndex = new int[RANDOM_KEY_LEN];
                for (int i = 0; i < dataIndex.Length; i++)
                {
                    byte[] index_bytes = new byte[4];
                    stream.Read(index_bytes, 0, index_bytes.Length);
                    if (System.BitConverter.IsLittleEndian)
                        System.Array.Reverse(index_bytes);
                    dataIndex[i] = System.BitConverter.ToInt32(index_bytes, 0);
                }

                ecbData = new byte[RANDOM_KEY_LEN];
                stream.Read(ecbData, 0, ecbData.Length);

                dataKey = new byte[DATA_KEY_LEN];
                stream.Read(dataKey, 0, dataKey.Length);
            }
        }
    }

    public static void EnCryptAssetBundleData(ref byte[] data, CryptoTool cryptotool = CryptoTool.BLOWFISH)
    {
        if( !useProto)
        {
            EnCryptAssetBundleDataNoProto(ref data);
            return;
        }

        if (data == null || data.Length <= 0)
            return;

        pbproto.AssetBundleData packet = new pbproto.AssetBundleData();

        int[] dataIndex = GetRandomArray(0, data.Length - 1, RANDOM_KEY_LEN);
        byte[] ecbData = new byte[RANDOM_KEY_LEN];

        for (int i = 0; i < dataIndex.Length; i++)
        {
            ecbData[i] = data[dataIndex[i]];
            data[dataIndex[i]] = (byte)Random.Range(0, 255);
        }


        packet.bytesData = data;
        packet.dataIndex = new List<int>(dataIndex);

        int[] rand_key = GetRandomArray(0, 255, DATA_KEY_LEN);
        byte[] dataKey = new byte[rand_key.Length];
        for (int i = 0; i < rand_key.Length; i++)
            dataKey[i] = (byte)rand_key[i];

        packet.dataKey = dataKey;
        packet.dataIV = blowfishHeader;
        var keys = localKey.Concat(dataKey);

        Simias.Encryption.Blowfish bf = new Simias.Encryption.Blowfish(keys);
        bf.Encipher(ecbData, ecbData.Length);

        packet.mainData = ecbData;

        using (var stream = new MemoryStream())
        {
            ProtoBuf.Serializer.Serialize(stream, packet);
            data = stream.ToArray();
        }

        packet = null;
    }

    public static void DeCryptAssetBundleData(ref byte[] bytes)
    {
        if(!useProto)
        {
            DeCryptAssetBundleDataNoProto(ref bytes);
            return;
        }
        if (bytes == null || bytes.Length <= 0)
            return;

        pbproto.AssetBundleData packet;
        using (var stream = new MemoryStream(bytes))
        {
            packet = ProtoBuf.Serializer.Deserialize<pbproto.AssetBundleData>(stream);
        }

        packet.dataKey = localKey.Concat(packet.dataKey);

        Simias.Encryption.Blowfish bf = new Simias.Encryption.Blowfish(packet.dataKey);
        bf.Decipher(packet.mainData, packet.mainData.Length);
        foreach (var index in packet.dataIndex)
            packet.bytesData[index] = packet.mainData[packet.dataIndex.IndexOf(index)];

        bytes = packet.bytesData;
        packet = null;
    }

    /// <summary>
    /// Returns length distinct ints drawn from [_min, _max) by rejection: each draw is compared
    /// with all earlier entries and kept only if it is new.
    /// </summary>
    private static int[] GetRandomArray(int _min, int _max, int length)
    {
        int[] res = new int[length];
        int loop = 0;
        int index = 0;
        // Caps the count at the size of the range so the loop can finish; for _min 0, _max 10 and
        // length 16, only 10 distinct values exist, so slots 0..9 are filled and slots 10..15 stay
        // 0.
        length = _max - _min > length ? length : _max - _min;
        while (index < length)
        {
            res[index] = Random.Range(_min, _max);
            loop = 0;
            while (loop < index)
            {
                if (res[loop] == res[index])
                {
                    break;
                }
                loop++;
            }
            if (loop == index)//不重复时才前进
            {
                index++;
            }
        }
        return res;
    }
}
