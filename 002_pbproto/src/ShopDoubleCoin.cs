/*
 * Two-currency price label. SetValue stores both currency types and amounts, sets both icons and
 * numbers, and sizes the number and connector texts to their preferred widths. It then lays the
 * five parts out left to right around the centre and resizes the root to the total width. On an
 * onCoinChange message, UpdateCoin only recolours each number red when the player holds less than
 * that amount, and it does not redo the layout.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopDoubleCoin : MonoBehaviour {
	public Image imgCoin;  // 代币
	public Text textNum;   // 数量

	public Text text;      // 连接符号

	public Image imgCoin2;
	public Text textNum2;

	int cType = 0;  // 类型
	int cNumber = 0;

	int cType2 = 0;  // 类型
	int cNumber2 = 0;

	void Awake() {
		Messenger.AddListener("onCoinChange", UpdateCoin);
	}

	void OnDestroy() {
		Messenger.RemoveListener("onCoinChange", UpdateCoin);
	}

	private void UpdateCoin() {

		if (cNumber > UserData.Instance.GetCoin(cType)) {
			textNum.color = Color.red;
		} else {
			textNum.color = Color.white;
		}

		if (cNumber2 > UserData.Instance.GetCoin(cType2)) {
			textNum2.color = Color.red;
		} else {
			textNum2.color = Color.white;
		}
	}

	public void SetValue(int coinType, int num, int coinType2, int num2)
	{
		cType = coinType;
		cNumber = num;
		cType2 = coinType2;
		cNumber2 = num2;

		GameUntils.ChangeImageSprite(imgCoin, string.Format("texture/common/PL_token_icon0{0}", coinType));
		GameUntils.ChangeImageSprite(imgCoin2, string.Format("texture/common/PL_token_icon0{0}", coinType2));

		textNum.text = num.ToString();
		textNum2.text = num2.ToString();

		//宽度自适应
		Vector2 size = textNum.rectTransform.sizeDelta;
		size.x = textNum.preferredWidth;
		textNum.rectTransform.sizeDelta = size;

		Vector2 size2 = textNum2.rectTransform.sizeDelta;
		size2.x = textNum2.preferredWidth;
		textNum2.rectTransform.sizeDelta = size2;

		Vector2 textSize = text.rectTransform.sizeDelta;
		textSize.x = text.preferredWidth;
		text.rectTransform.sizeDelta = textSize;

		// 计算位置
		float text_width = 20; // 连接文本
		float image_w = textNum.preferredWidth * 0.8f;   // 图片和文本大小
		float image2_w = 20;
		float image2_w2 = textNum2.preferredWidth * 0.8f;
		float text_w = text.preferredWidth + 4;	// 文本长度需要+4
		float total_w = text_width + image_w + image2_w + image2_w2 + text_w;

		// Each part's centre is the previous centre plus both half widths. For example, number
		// widths of 50 and 25 with a connector of 16 become 40, 20 and 20, for a total of 120. The
		// centres are then -52, -22, 8, 28 and 48.
		float image_x = text_width/2f - total_w/2 - 2;
		float text_x = image_x + text_width/2f + image_w/2;
		float text2_x = text_x + image_w/2 + text_w/2;
		float image2_x = text2_x + text_w/2 + image2_w/2;
		float text2_x2 = image2_x + image2_w/2 + image2_w2/2;

		// 边框
		RectTransform rect = base.transform.GetComponent<RectTransform>();
		// The root rect takes the computed total width so its frame matches the laid-out content.
		Vector2 rect_size = rect.sizeDelta;
		rect_size.x = total_w;
		rect.sizeDelta = rect_size;


		text.transform.localPosition = new Vector3(text2_x, text.transform.localPosition.y, text.transform.localPosition.z);
		imgCoin.transform.localPosition = new Vector3(image_x, imgCoin.transform.localPosition.y, imgCoin.transform.localPosition.z);
		textNum.transform.localPosition = new Vector3(text_x, textNum.transform.localPosition.y, textNum.transform.localPosition.z);
		imgCoin2.transform.localPosition = new Vector3(image2_x, imgCoin2.transform.localPosition.y, imgCoin2.transform.localPosition.z);
		textNum2.transform.localPosition = new Vector3(text2_x2, textNum2.transform.localPosition.y, textNum2.transform.localPosition.z);

		if (num > UserData.Instance.GetCoin(coinType)) {
			textNum.color = Color.red;
		} else {
			textNum.color = Color.white;
		}

		if (num2 > UserData.Instance.GetCoin(coinType2)) {
			textNum2.color = Color.red;
		} else {
			textNum2.color = Color.white;
		}
	}




}
