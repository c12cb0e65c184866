/*
 * Task reward token cell. setValue loads the icon named by the id, sets the count color and shows
 * the count as "x" plus the number, for example "x3".
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/**
 * @description: 任务层 - 任务道具
 */
public class TaskPropItem : MonoBehaviour
{
    public Image imageIcon;
    public Text textNumber;

    public void setValue(int id,int num,Color color)
    {
        GameUntils.ChangeImageSprite(imageIcon, string.Format("texture/common/PL_token_icon0{0}", id));
        textNumber.color = color;
        textNumber.text = "x" + num;
    }

    public void setColor(Color color)
    {
        textNumber.color = color;
    }
}
