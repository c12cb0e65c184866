/*
 * Shows a price with its currency icon and colours the amount red whenever it exceeds the player's
 * balance of that currency, and color1 otherwise. The onCoinChange message re-runs this check, and
 * the listener added in Awake is removed in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinNumber : MonoBehaviour {

	public Color color1;
	public Image icon;
	public Text number;
	private int cType;
	private int cNumber;

	public void SetCoinNumber(int coinType,int coinNumber)
	{
		cType = coinType;
		cNumber = coinNumber;

		GameUntils.ChangeImageSprite(icon,string.Format("texture/common/PL_token_icon0{0}",coinType));
		icon.SetNativeSize();
		number.text = coinNumber.ToString ();


		if (coinNumber > UserData.Instance.GetCoin (coinType)) {
			number.color = Color.red;
		}else{
			number.color = color1;
		}
	}

	void onCoinChange()
	{
		if (cNumber > UserData.Instance.GetCoin (cType)) {
			number.color = Color.red;
		}else{
			number.color = color1;
		}
	}

	void Awake()
	{
		Messenger.AddListener ("onCoinChange", onCoinChange);
	}

	void OnDestroy()
	{
		Messenger.RemoveListener ("onCoinChange", onCoinChange);
	}
}
