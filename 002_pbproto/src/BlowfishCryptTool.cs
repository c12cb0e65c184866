/*
 * Implements ICryptTool over a Blowfish cipher. Init builds the cipher from a key, and Encrypt and
 * Decrypt then run it over whole 8-byte blocks. Input whose length is not a multiple of eight is
 * zero-padded first.
 */
using System;
using System.Collections.Generic;
using Simias.Encryption;

public class BlowfishCryptTool : ICryptTool{
    private static int BLOCK_SIZE = 8;

    private Blowfish blowfish;

    public BlowfishCryptTool()
    {
        
    }

    public void Init(byte[] key)
    {
        // Until this runs, Encrypt and Decrypt return their input unchanged.
        blowfish = new Blowfish(key);
    }
    /// <summary>
    /// 对数据加密
    /// </summary>
    /// <param name="buffer">数据块</param>
    /// <returns>加密的数据块</returns>
    public byte[] Encrypt(byte[] buffer)
    {
        if (blowfish == null)
        {
            return buffer;
        }
        int cnt = buffer.Length / BLOCK_SIZE;
        if (buffer.Length % BLOCK_SIZE == 0)
        {
            // Exact multiple of eight: the caller's own array is handed to Encipher and returned,
            // with no copy made.
            blowfish.Encipher(buffer, buffer.Length);
            return buffer;
        }
        else
        {
            // Rounds up to the next block in a zero-filled array. For example, 13 bytes gives cnt
            // 1 and a 16-byte result with 3 trailing zeros that are never stripped.
            byte[] b = new byte[(cnt + 1) * BLOCK_SIZE];
            buffer.CopyTo(b, 0);
            blowfish.Encipher(b, b.Length);
            return b;
        }
    }

    /// <summary>
    /// 对数据解密
    /// </summary>
    /// <param name="buffer">数据块</param>
    /// <returns>解密的数据块</returns>
    public byte[] Decrypt(byte[] buffer)
    {
        if (blowfish == null)
        {
            return buffer;
        }
        int cnt = buffer.Length / BLOCK_SIZE;
        if (buffer.Length % BLOCK_SIZE == 0)
        {
            blowfish.Decipher(buffer, buffer.Length);
            return buffer;
        }
        else
        {
            // Same rounding as Encrypt, so the caller must keep the real data length.
            byte[] b = new byte[(cnt + 1) * BLOCK_SIZE];
            buffer.CopyTo(b, 0);
            blowfish.Decipher(b, b.Length);
            return b;
        }
    }
}
