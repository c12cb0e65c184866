/*
 * Shows a gem amount as "x" followed by the number, e.g. 5 becomes "x5".
 */
using UnityEngine;
using UnityEngine.UI;

// 开宝箱gem
public class ChestGemItem : MonoBehaviour
{
    public Text text_gem;

	public void SetInfo(int gem)
    {
        text_gem.text = "x" + gem.ToString();
    }
}
