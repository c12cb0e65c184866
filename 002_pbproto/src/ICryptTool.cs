/// <summary>
/// 网络包加解密工具
/// </summary>
public interface ICryptTool
{
    /// <summary>
    /// Receives the key; Encrypt and Decrypt take no key of their own.
    /// </summary>
    void Init(byte[] key);
    byte[] Encrypt(byte[] buffer);
    byte[] Decrypt(byte[] buffer);
}
