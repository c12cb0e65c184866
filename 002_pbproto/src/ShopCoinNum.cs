/*
 * Coin price label. SetValue stores the currency type and amount, sets the currency icon and the
 * number, and centres the icon and number as a pair. It turns the number red when the player holds
 * less than the amount. An onCoinChange message runs SetValue again with the stored values.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopCoinNum : MonoBehaviour {
	public Image imgCoin;  // 代币
	public Text textNum;   // 数量

	int cType = 0;  // 类型
	int cNumber = 0;

	void Awake() {
		Messenger.AddListener("onCoinChange", UpdateValue);
	}

	void OnDestroy() {
		Messenger.RemoveListener("onCoinChange", UpdateValue);
	}

	public void SetValue(int coinType, int num)
	{
		cType = coinType;
		cNumber = num;

		GameUntils.ChangeImageSprite(imgCoin, string.Format("texture/common/PL_token_icon0{0}", coinType));
		textNum.text = num.ToString();

		//宽度自适应
		Vector2 size = textNum.rectTransform.sizeDelta;
		size.x = textNum.preferredWidth;
		textNum.rectTransform.sizeDelta = size;

		float image_width = 30f;
		float text_width = textNum.preferredWidth;
		float width = image_width + text_width;
		// This centres the pair on the origin. For example, with text 50 wide the total width is
		// 80, so the icon sits at -25 and the text at -25+15+25 = 15.
		float image_x = (image_width - width)/2f;
		float text_x = image_x + image_width/2f + text_width/2f;


		imgCoin.transform.localPosition = new Vector3(image_x, imgCoin.transform.localPosition.y, imgCoin.transform.localPosition.z);
		textNum.transform.localPosition = new Vector3(text_x, textNum.transform.localPosition.y, textNum.transform.localPosition.z);

		if (num > UserData.Instance.GetCoin(coinType)) {
			textNum.color = Color.red;
		} else {
			textNum.color = Color.white;
		}
	}

	private void UpdateValue()
	{
		SetValue(cType, cNumber);
	}
}
