/*
 * Renders one row of the end-of-match ranking. AccountRankLayer instantiates a row and calls
 * SetUserValue with the player's entry and 1-based position. The local player's row gets
 * highlighted art and colours, and its button is hidden. Rank 1 and 2 show medal-style icons, and
 * any other rank gets a plain badge. GetKillTitle maps the best multi-kill streak to a title
 * sprite, or to none.
 */
using UnityEngine;
using UnityEngine.UI;
using pbproto;

public class AccountRankItem : MonoBehaviour
{
    public Image background;
    public Image rankIcon;
    public Image rankIcon2;
    public Text rankNumber;
    public Image imageHead;
    public Text textName;
    public Text textScore;
    public Text textKill;
    public Text textDead;
    public Image imageKillRim;
    public Text textKillTip;
    public Image imageKillTitle;

    public Button button;

    public Color color1;
    public Color color2;
    public Color nameColor1;
    public Color nameColor2;

    /// <summary>
    /// Becomes true only inside SetUserValue when the entry's charUid matches the local player. It
    /// later picks the badge art for ranks above 2.
    /// </summary>
    bool isSelf = false;

    private DPlayerEndBase playerEndBase;
    public DPlayerEndBase PlayerEndBase
    {
        get
        {
            return playerEndBase;
        }

        set
        {
            playerEndBase = value;
        }
    }

    /// <summary>
    /// Call this once per row on a freshly instantiated prefab. It only ever hides objects or swaps
    /// sprites, and never re-enables them, so reusing a row for different data would keep earlier
    /// changes.
    /// </summary>
    public void SetUserValue(DPlayerEndBase value,int rank)
    {
        var str = JsonUtility.ToJson(value);
        PlayerEndBase = value;
        if (value.playerBase.charUid == UserData.Instance.CharUid)
        {
            isSelf = true;
            GameUntils.ChangeImageSprite(background, "texture/account/JS_list_btn03");
            GameUntils.ChangeImageSprite(imageKillRim, "texture/account/JS_list_Kill01");
            textName.color = color1;
            textScore.color = color1;
            textKill.color = color1;
            textDead.color = color1;
            button.gameObject.SetActive(false);
        }
        
        // Rank 1 keeps the prefab's own icons. Rank 2 swaps both icons. Every other rank hides the
        // second icon and uses a self or other badge with a matching number colour.
        if (rank == 1)
        {
        }
        else if (rank == 2)
        {
            GameUntils.ChangeImageSprite(rankIcon, "texture/account/JS_list_rankbg02");
            GameUntils.ChangeImageSprite(rankIcon2, "texture/account/JS_list_rankicon02");
        }
        else
        {
            if (isSelf)
            {
                GameUntils.ChangeImageSprite(rankIcon, "texture/account/JS_list_rankbg03");
                rankNumber.color = nameColor1;
            }
            else
            {
                GameUntils.ChangeImageSprite(rankIcon, "texture/account/JS_list_rankbg04");
                rankNumber.color = nameColor2;
            }
            rankIcon2.gameObject.SetActive(false);
        }

        rankNumber.text = rank.ToString();

        GameUntils.ChangeImageSprite(imageHead, string.Format("texture/common/PL_hero_{0}", value.playerBase.useInfo.fashionId));
        textName.text = value.playerBase.name;
        textScore.text = value.score.ToString();
        textKill.text = value.kill.ToString();
        textDead.text = value.dead.ToString();

        // The kill rim stays visible only for the entry flagged isKillCham. For the local player
        // it was already swapped to the highlighted sprite above.
        if (!value.isKillCham)
        {
            imageKillRim.gameObject.SetActive(false);
        }

        var killTitle = GetKillTitle(value.multiKill);
        if (killTitle != null)
        {
            GameUntils.ChangeImageSprite(imageKillTitle, killTitle);
        }
        else
        {
            imageKillTitle.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Streaks come in bands of two starting at 4, and 12 or more share the top title. For example,
    /// 7 returns multikill02. Anything below 4 returns null, so the caller hides the title image.
    /// </summary>
    public string GetKillTitle(int maxComboKill)
    {
        string id = null;
        if (maxComboKill >= 4 && maxComboKill < 6)
        {
            id = "texture/account/JS_list_multikill01";
        }
        else if (maxComboKill >= 6 && maxComboKill < 8)
        {
            id = "texture/account/JS_list_multikill02";
        }
        else if (maxComboKill >= 8 && maxComboKill < 10)
        {
            id = "texture/account/JS_list_multikill03";
        }
        else if (maxComboKill >= 10 && maxComboKill < 12)
        {
            id = "texture/account/JS_list_multikill04";
        }
        else if (maxComboKill >= 12)
        {
            id = "texture/account/JS_list_multikill05";
        }
        return id;
    }

    public void onClickAttention()
    {
        AssertDialog.Instance.Show("暂未开放");
    }
}
