/*
 * Static helpers for loading text, sprites and materials from Resources, Unix time, color
 * conversion, an Android exit call and a coin check that can offer tickets instead. Instance
 * methods write and read text files and can pass the text through Rijndael encryption with Base64
 * encoding. Encrypt and Decrypt share the same key and settings, so a file written by
 * CreateTextFile with encryption on must be read by LoadTextFile with it on.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using System;
using System.IO;
using UnityEngine.Networking;
using System.Security.Cryptography;

public class GameUntils {
	/// <summary>
	/// Gray material, loaded once on the first SetImageToGray and then shared by every image it is
	/// applied to.
	/// </summary>
	public static Material material;

	/// <summary>
	/// The path is relative to a Resources folder; a missing file makes textAsset null, and reading
	/// .text then throws.
	/// </summary>
	public static string LoadJson(string file)
	{
        TextAsset textAsset = AssetManager.Load<TextAsset>(file);
		return textAsset.text;
	}

	public static byte[] LoadJsonToByte(string file)
	{
		TextAsset textAsset = AssetManager.Load<TextAsset>(file);

		return textAsset.bytes;
	}

	public static void ChangeImageSprite(Image image , string file)
	{
		Sprite sprite = AssetManager.Load<Sprite>(file);
		image.sprite = sprite;
	}

	public static void SetImageToGray(Image image)
	{
        if (material == null)
        {
            material = AssetManager.Load<Material>("Material/DefaultGrayMaterial");
        }
        image.material = material;
	}
	public static void RemoveImageMaterial(Image image)
	{
		image.material = null;
	}

	/// <summary>
	/// Whole seconds since 1970-01-01 UTC, with the fraction dropped; for example, 90.7 seconds
	/// past the epoch gives 90.
	/// </summary>
	public static uint GetTime() {
		DateTime utc_net = new DateTime(1970, 1, 1, 0, 0, 0, 0);

		return (uint)(DateTime.UtcNow - utc_net).TotalSeconds;
	}

	/// <summary>
	/// Calls an ExitGame method on the current Android activity through the Java bridge; it works
	/// only on Android builds.
	/// </summary>
	public static void ExitGame() {
		AndroidJavaClass jc = new AndroidJavaClass("com.calvoro.TinyHook.UnityPlayerActivity");
		AndroidJavaObject jo = ((AndroidJavaObject)jc).GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call ("ExitGame");
	}

	/// <summary>
	/// Maps 0–255 channels to Unity's 0–1 range with alpha 1; for example, (255, 128, 0) becomes
	/// about (1, 0.502, 0).
	/// </summary>
	public static Color CreateColor(int r , int g , int b) {
		return new Color (r / 255f, g / 255f, b / 255f);
	}

	/// <summary>
	/// Recurses into subdirectories first, then deletes this directory's files; the directories
	/// themselves are left in place.
	/// </summary>
	private static void deleteDirs (DirectoryInfo dirs)
	{
		if (dirs == null || !dirs.Exists)
		{
			return;
		}

		DirectoryInfo[] dir = dirs.GetDirectories();
		if (dir != null)
		{
			for (int i = 0; i < dir.Length; i++)
			{
				if (dir[i] != null)
				{
					deleteDirs(dir[i]);
				}
			}
			dir = null;
		}
		FileInfo[] file = dirs.GetFiles();
		if (file != null)
		{
			for (int i = 0; i < file.Length; i++)
			{
				if (file[i] != null)
				{
					Debug.Log("删除文件:"+file[i].FullName + "__over");
					file[i].Delete();
					file[i] = null;
				}
			}
			file = null;
		}
	}

    /// <summary>
    /// File.CreateText replaces any existing file; with isEncryption set, the file holds Base64
    /// text, not plain text.
    /// </summary>
    public void CreateTextFile(string fileName, string strFileData,bool isEncryption)
    {
        string strWriteData = "";
        if(isEncryption)
        {
            strWriteData = Encrypt(strFileData);
        }else{
            strWriteData = strFileData;
        }
        StreamWriter sr = File.CreateText(fileName);
        sr.Write(strWriteData);
        sr.Close();
    }

    public string LoadTextFile(string fileName,bool isEncryption)
    {
        StreamReader sr = File.OpenText(fileName);

        string temp = sr.ReadToEnd();
        sr.Close();

        if (isEncryption)
        {
            return Decrypt(temp);
        }
        return temp;
    }

	/// <summary>
	/// Returns true only when the balance already covers coinNumber; every other path returns
	/// false. If this coin type can be paid with tickets and enough tickets exist, a dialog offers
	/// the swap and action runs on its right button. For example, needing 250 with 100 held at 100
	/// coins per ticket gives CeilToInt(150/100) = 2 tickets.
	/// </summary>
	public static bool CheckCoinNumber( int coinType , int coinNumber , UnityEngine.Events.UnityAction action )
	{
		if (UserData.Instance.GetCoin (coinType) >= coinNumber) {
			return true;
		}
		int ticket_to_coin;
		if(!ParamTable.Instance.isTicketToCoin( coinType , out ticket_to_coin)) {
			
			string tip = ItemTable.Instance.Find(coinType).sName;

			string tip1 = Language.LanguageService.Instance.GetStringByKey ("TipNoEnough" , "{0}不足");

			DebugI.ShowTips(string.Format (tip1 , tip));
			return false;
		}
		int ticket_number = UserData.Instance.GetCoin (GAME_COIN_TYPE.TICKER);
		int coin_number = UserData.Instance.GetCoin (coinType);
		int total = Mathf.CeilToInt( (float)(coinNumber - coin_number) / ticket_to_coin);
		if (ticket_number >= total) {
			string tip = ItemTable.Instance.Find(coinType).sName;

			DialogData data ;
			data = new DialogData ();
            data.left_text = Language.LanguageService.Instance.GetStringByKey("BtnCancel", "取 消");
			data.right_text = string.Format (Language.LanguageService.Instance.GetStringByKey("BtnTicketNum", "点券{0}"), total);
			string tip1 = Language.LanguageService.Instance.GetStringByKey ("Tip1" ,"缺少{0}{1},是否使用{2}点券代替");
			data.tip_text = string.Format( tip1
				, tip , (coinNumber-coin_number) , total);
			data.right_action = action;
			AssertDialog.Instance.ShowDialog (data);
			return false;
		} else {
			string tip = ItemTable.Instance.Find(coinType).sName;

			string tip1 = Language.LanguageService.Instance.GetStringByKey ("TipNoEnough" , "{0}不足");

			DebugI.ShowTips(string.Format (tip1 , tip));
			return false;
		}
	}

	/// <summary>
	/// Maps 1 to 7 to Chinese numerals; any other value gives "?".
	/// </summary>
	public static string GetTextForNumber(int number) {
		string str_r = "?";

		switch (number) {
			case 1:
				str_r = "一";
				break;
			case 2:
				str_r = "二";
				break;
			case 3:
				str_r = "三";
				break;
			case 4:
				str_r = "四";
				break;
			case 5:
				str_r = "五";
				break;
			case 6:
				str_r = "六";
				break;
			case 7:
				str_r = "七";
				break;
			default:
				break;
		}

		return str_r;
	}

    /// <summary>
    /// Uses RijndaelManaged in ECB mode with PKCS7 padding, keyed by the UTF-8 bytes of a fixed
    /// string, and returns the ciphertext as Base64. Decrypt reverses it and throws on input that
    /// is not valid Base64 or was made with a different key.
    /// </summary>
    public string Encrypt(string toE)
    {


        string key = "REPLACE_WITH_32_CHARACTER_KEY___";
        byte[] keyArray = System.Text.Encoding.UTF8.GetBytes(key);
        RijndaelManaged rDel = new RijndaelManaged();  //进行实例化
        rDel.Key = keyArray;
        rDel.Mode = CipherMode.ECB;
        rDel.Padding = PaddingMode.PKCS7;

        ICryptoTransform cTransform = rDel.CreateEncryptor();
        byte[] toEncryptArray = Encoding.UTF8.GetBytes(toE); //将toEncrypt->byte[] 字节数组
        byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
        return Convert.ToBase64String(resultArray, 0, resultArray.Length);
    }


    /// <summary>
    /// 解密
    /// </summary>
    /// <param name="toD">需要解密的字符串</param>
    /// <returns></returns>
    public string Decrypt(string toD)
    {
        string key = "REPLACE_WITH_32_CHARACTER_KEY___";
        byte[] keyArray = System.Text.Encoding.UTF8.GetBytes(key);
        RijndaelManaged rDel = new RijndaelManaged();//进行实例化
        rDel.Key = keyArray;
        rDel.Mode = CipherMode.ECB;
        rDel.Padding = PaddingMode.PKCS7;

        ICryptoTransform cTransform = rDel.CreateDecryptor();
        byte[] toEncryptArray = Convert.FromBase64String(toD);
        byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
        return System.Text.Encoding.UTF8.GetString(resultArray);
    }
}
