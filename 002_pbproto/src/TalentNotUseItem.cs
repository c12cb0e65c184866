/*
 * Shows a level requirement text on a talent item.
 */
using UnityEngine;
using UnityEngine.UI;

public class TalentNotUseItem : MonoBehaviour {
    public Text text_lv;

    
    public void SetLv(int lv)
    {
        text_lv.text = string.Format("升级到{0}级", lv);
    }
}
