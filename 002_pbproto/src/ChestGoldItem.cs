/*
 * Shows a gold amount as "x" followed by the number, e.g. 120 becomes "x120".
 */
using UnityEngine;
using UnityEngine.UI;

// 开宝箱gold
public class ChestGoldItem : MonoBehaviour
{
    public Text text_gold;
	public void SetInfo(int gold)
    {
        text_gold.text = "x" + gold.ToString();
    }
}
