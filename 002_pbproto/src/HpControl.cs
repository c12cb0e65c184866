using UnityEngine.UI;
using UnityEngine;

public class HpControl : MonoBehaviour {

    [SerializeField]
    private Image barHp; /// Player的当前血量Image
    public Sprite mBlood;
    public Sprite eBlood;

    public Text lvT;
    /// <summary>
    /// 设置血量颜色
    /// </summary>
    /// <param name="friend"></param>
    public void SetColor(bool friend)
    {
        // Friendly units use mBlood, all others eBlood.
        barHp.sprite = friend ? mBlood : eBlood;
    }

    /// <summary>
    /// 设置血条当前量，值影响的是Player上端Image的Image.fillAmount属性，取值范围0~1
    /// </summary>
    /// <param name="value"></param>
    public void SetHp(float value)
    {
        // Image clamps fillAmount to 0~1, so 1 is a full bar.
        barHp.fillAmount = value;
    }
    /// <summary>
    /// 显示英雄等级
    /// </summary>
    /// <param name="lv"></param>
    public void SetLV(int lv)
    {
        lvT.text = lv.ToString();
    }
}
