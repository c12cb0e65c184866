/*
 * Fills one reward icon. Type 100 items get a talent icon, a quality outline and an "x" count (3
 * becomes "x3"). Other items get a token icon at native size and a bare count.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardItem : MonoBehaviour
{
    public Image imageIcon;
    public Image imageIconK;
    public Text textNumber;
    public void SetValue(ItemValue itemValue, int num)
    {
        if (itemValue.iType == 100)
        {
            GameUntils.ChangeImageSprite(imageIcon, string.Format("texture/talent/TL_telent_icon_{0}", itemValue.id));
            GameUntils.ChangeImageSprite(imageIconK, string.Format("texture/talent/TL_bag_outline0{0}", itemValue.iQuality));
            textNumber.text = "x" + num;
        }
        else
        {
            GameUntils.ChangeImageSprite(imageIcon, string.Format("texture/common/PL_token_icon0{0}", itemValue.id));
            imageIcon.SetNativeSize();
            textNumber.text = num.ToString();
        }

    }
}
