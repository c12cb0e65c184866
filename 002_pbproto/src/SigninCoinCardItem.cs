/*
 * Coin sign-in card: after the base setup, it shows an icon chosen by the reward's first item
 * entry and that entry's count.
 */
using UnityEngine;
using UnityEngine.UI;

public class SigninCoinCardItem : SigninCardItem {
    public Image imgIcon;
    public Text textNum;

    public override void SetValue(SignValue sv) {
        base.SetValue(sv);

        signValue = sv;

        GameUntils.ChangeImageSprite(imgIcon, string.Format("texture/ShopScene/SH_item_coin_{0}", sv.rewardValue.GetItemList()[0]));
        textNum.text = "x" + sv.rewardValue.GetItemNumList()[0];
    }

}
