/*
 * Loads the avatar sprite for a head id, e.g. headId 3 loads texture/common/PL_user_img3.
 */
using UnityEngine;
using UnityEngine.UI;

//宝箱头像物品
public class ChestHeadItem : MonoBehaviour
{	public Image image_head;
	public void SetInfo(int headId)
    {
        GameUntils.ChangeImageSprite(image_head, $"texture/common/PL_user_img{headId}");
    }
}
