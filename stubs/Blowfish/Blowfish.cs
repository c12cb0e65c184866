// Stand-in for Simias.Encryption.Blowfish, the Blowfish block cipher class that BlowfishCryptTool.cs and
// CryptoFunc.cs call: ECB on 8-byte blocks, in place, same key both ways, no IV. The cipher itself is
// BouncyCastle.Cryptography's BlowfishEngine (32-bit halves read big-endian, key bytes cycled through the
// key schedule; keys of 1 to 56 bytes).
using System;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace Simias.Encryption
{
    public class Blowfish
    {
        private const int BlockSize = 8;
        private readonly BlowfishEngine encryptor = new BlowfishEngine();
        private readonly BlowfishEngine decryptor = new BlowfishEngine();

        /// <summary>Sets up the cipher with the key bytes.</summary>
        public Blowfish(byte[] key)
        {
            // BlowfishEngine wants 4 to 56 bytes. The key schedule cycles the key bytes, so a 1-3 byte key is the
            // same key repeated to 4 bytes or more (a classic Blowfish accepts it); longer than 56 is refused.
            byte[] k = key;
            while (k.Length < 4)
                k = Concat(k, key);
            KeyParameter p = new KeyParameter(k);
            encryptor.Init(true, p);
            decryptor.Init(false, p);
        }

        /// <summary>Encrypts data[0..length) in place, block by block; length must be a multiple of 8.</summary>
        public void Encipher(byte[] data, int length)
        {
            Process(encryptor, data, length);
        }

        /// <summary>Decrypts data[0..length) in place, block by block; length must be a multiple of 8.</summary>
        public void Decipher(byte[] data, int length)
        {
            Process(decryptor, data, length);
        }

        private static byte[] Concat(byte[] a, byte[] b)
        {
            byte[] r = new byte[a.Length + b.Length];
            Buffer.BlockCopy(a, 0, r, 0, a.Length);
            Buffer.BlockCopy(b, 0, r, a.Length, b.Length);
            return r;
        }

        private static void Process(BlowfishEngine engine, byte[] data, int length)
        {
            for (int i = 0; i < length; i += BlockSize)
                engine.ProcessBlock(data, i, data, i);
        }
    }
}
