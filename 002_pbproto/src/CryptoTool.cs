/// <summary>
/// Cipher used by CryptoFunc.EnCryptAssetBundleData; numbered as CRYPT_MODE, where 0 is no
/// encryption.
/// </summary>
public enum CryptoTool
{
    BLOWFISH = 1,
}
