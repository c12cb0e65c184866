/*
 * Shows a currency icon and an amount as a pair centred on the parent's origin, without any
 * balance check.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinNumber2 : MonoBehaviour {
	public Image icon;
	public Text number;
	private int cType;
	private int cNumber;
	
	public void SetCoinNumber(int coinType,int coinNumber)
	{
		cType = coinType;
		cNumber = coinNumber;
		
		GameUntils.ChangeImageSprite(icon,string.Format("texture/common/PL_token_icon0{0}",coinType));
		number.text = coinNumber.ToString ();

		Vector2 size = number.rectTransform.sizeDelta;
		size.x = number.preferredWidth;
		number.rectTransform.sizeDelta = size;

		// The text rect is first sized to its preferred width w. With a 24-wide icon, the icon
		// centre goes to -w/2 and the text centre always to 12, e.g. w 40 puts them at -20 and 12.
		float iiconWidth = 24;
		float inumberWidth = number.preferredWidth;
		float totalWidth = iiconWidth + inumberWidth;
		float iconPosX = (iiconWidth-totalWidth)/2;
		float numberPosX = iconPosX+iiconWidth/2+inumberWidth/2;
		icon.transform.localPosition = new Vector3(iconPosX,icon.transform.localPosition.y,icon.transform.localPosition.z);
		number.transform.localPosition = new Vector3(numberPosX,number.transform.localPosition.y,number.transform.localPosition.z);

	}
	
	void onCoinChange()
	{

	}
	
	void Awake()
	{
	}
	
	void OnDestroy()
	{
	}
}
