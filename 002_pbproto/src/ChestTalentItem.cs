/*
 * Fills one talent entry in the chest reward list with its count, its talent icon chosen by id and
 * its quality outline.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChestTalentItem : MonoBehaviour
{
    public Text text_num;
    public Image image_icon;
    public Image image_icon_k;
    
    public void SetInfo(int num,ItemValue value)
    {
        text_num.text = "x" + num;
        // Level data is read at lv - 1 but never below entry 1; for example, lv 2 and lv 0 both
        // read entry 1, and lv 5 reads entry 4.
        int index = 1;
        if (value.lv - 1 > 1)
        {
            index = value.lv - 1;
        }
        TelentLvValue lv = value.telentLvData[index];
        GameUntils.ChangeImageSprite(image_icon, string.Format("texture/talent/TL_telent_icon_{0}", value.id));
        GameUntils.ChangeImageSprite(image_icon_k, string.Format("texture/talent/TL_set_outline0{0}", value.iQuality));
    }
    
}
