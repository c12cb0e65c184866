/*
 * Fills one reward slot from an ItemValue, choosing the icon, and for some types a quality frame
 * and a count, by item type. MailLayer picks the matching prefab for the same types.
 */
using UnityEngine;
using UnityEngine.UI;


public class MailRewardItem : MonoBehaviour {
    public Image imgIcon;
    public Image imgIconK;
    public Text textNum;


    /// <summary>
    /// num defaults to 0 and is displayed only for currency, as a plain number, and for talents,
    /// with an "x" prefix. For example, a type 2 currency loads "texture/common/PL_token_icon02".
    /// </summary>
    public void SetValue(ItemValue iv, int num = 0)
    {
        switch (iv.iType)
        {
            // 货币
            case 1:
            case 2:
            case 3:
            case 4:
                imgIcon.ChangeImageSprite(string.Format("texture/common/PL_token_icon0{0}", iv.iType));
                textNum.text = num.ToString();
                break;
            // 天赋
            case 100:
                imgIcon.ChangeImageSprite(string.Format("texture/talent/TL_telent_icon_{0}", iv.id));
                imgIconK.ChangeImageSprite(string.Format("texture/talent/TL_pop_outline0{0}", iv.iQuality));
                textNum.text = "x" + num;
                break;
            // 创建一个角色 脱外套
            case 102:
            {
                // Hero rewards look up the hero by iValue1 and show its default fashion's icon,
                // with no quality frame.
                HeroValue hero = HeroTable.Instance.Find(iv.iValue1);
                imgIcon.ChangeImageSprite(string.Format("texture/common/PL_hero_{0}", hero.defaultFashion.id));
            }
                break;
            case 103:
            {
                FashionValue fashion = FashionTable.Instance.Find(iv.iValue1);
                imgIcon.ChangeImageSprite(string.Format("texture/common/PL_hero_{0}", fashion.id));
                imgIconK.ChangeImageSprite(string.Format("texture/common/EM_item_outline0{0}", fashion.iQuality));
            }
                break;
            // 流星飘带 引擎
            case 104:
            case 105:
                // Trail rewards, like fashion rewards, take the icon and the frame quality from
                // the table entry found by iValue1.
                TrailAndSprintValue trailValue = TrailAndSprintTable.Instance.Find(iv.iValue1);
                imgIcon.ChangeImageSprite(string.Format("texture/common/RO_trail_icon{0}", trailValue.id));
                imgIconK.ChangeImageSprite(string.Format("texture/common/EM_item_outline0{0}", trailValue.iQuality));
                break;
            default:
                break;
        }
    }
}
