using UnityEngine;
using UnityEngine.UI;
using pbproto;

public class ShopOriginalPrice : MonoBehaviour {
    public Image imgCoin;
    public Text textNum;
    public RectTransform redLine;

    int cNumber;

    public void SetValue(int num) {
        cNumber = num;

        textNum.text = num.ToString();
        Vector2 rtSize = textNum.rectTransform.sizeDelta;
        rtSize.x = textNum.preferredWidth;
        textNum.rectTransform.sizeDelta = rtSize;

        float imgSize = 32;
        float txtSize = textNum.preferredWidth*textNum.transform.localScale.x;
        float alljSize = imgSize + txtSize;
        // Example: text 40 wide at scale 1 makes a 72-wide group, icon at -20 and text at 16,
        // spanning -36 to 36.
        float imgLocalX = (imgSize - alljSize) / 2;
        float txtLocalX = imgLocalX + imgSize / 2 + txtSize / 2;

        Vector2 lineSize = redLine.sizeDelta;
        lineSize.x = txtSize+4;
        redLine.sizeDelta = lineSize;

        imgCoin.transform.localPosition = new Vector3(imgLocalX, imgCoin.transform.localPosition.y, imgCoin.transform.localPosition.z);
        textNum.transform.localPosition = new Vector3(txtLocalX, textNum.transform.localPosition.y, textNum.transform.localPosition.z);
    }

}
