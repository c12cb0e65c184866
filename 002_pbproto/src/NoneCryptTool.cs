using UnityEngine;

/// <summary>
/// Pass-through tool: Init ignores the key, and both methods return the same array they receive.
/// </summary>
public class NoneCryptTool : ICryptTool{

    public NoneCryptTool()
    {
    }

    public void Init(byte[] key)
    {
    }

    /// <summary>
    /// 对数据加密
    /// </summary>
    /// <param name="buffer">数据块</param>
    /// <returns>加密的数据块</returns>
    public byte[] Encrypt(byte[] buffer)
    {
        return buffer;
    }

    /// <summary>
    /// 对数据解密
    /// </summary>
    /// <param name="buffer">数据块</param>
    /// <returns>解密的数据块</returns>
    public byte[] Decrypt(byte[] buffer)
    {
        return buffer;
    }
}
