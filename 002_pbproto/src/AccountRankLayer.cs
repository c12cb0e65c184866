/*
 * Builds the ranking screen from UserData.Instance.battleData.endBaseList. Awake walks the list in
 * order, treating list order as rank. It instantiates an AccountRankItem row under the scroll
 * content for every entry. When the entry belongs to the local player, it also fills the fixed
 * summary header with that player's rank, stats and kill title. It then resizes the content to fit
 * the rows.
 */
using UnityEngine;
using pbproto;
using UnityEngine.UI;

public class AccountRankLayer : MonoBehaviour
{
    public RectTransform scrollViewContent;
    public GameObject rankItemPrefab;
    public Image rankIcon1;
    public Image rankIcon2;
    public Text rankText;
    public Image imageHead;
    public Text textName;
    public Text textScore;
    public Text textKill;
    public Text textDead;
    public Image imageKillTitle;
    public Color nameColor1;
    public Color nameColor2;

    void Awake()
    {
        var end = UserData.Instance.battleData;
        // Keeps the list count unless the local player is found. The header fields are only
        // written inside the match branch, so if no entry matches, the header keeps its prefab
        // content.
        int rank = end.endBaseList.Count;
        DPlayerEndBase value;
        for (int i = 0; i < end.endBaseList.Count; i++)
        {
            if (end.endBaseList[i].playerBase.charUid == UserData.Instance.CharUid)
            {
                value = end.endBaseList[i];
                rank = i + 1;
                // Rank 1 keeps the prefab's own art; any rank above 2 falls into the last
                // branch.
                if (rank == 2)
                {
                    GameUntils.ChangeImageSprite(rankIcon1, "texture/account/JS_list_merankbg02");
                    GameUntils.ChangeImageSprite(rankIcon2, "texture/account/JS_list_rankicon02");
                }
                else if (rank != 1)
                {
                    GameUntils.ChangeImageSprite(rankIcon1, "texture/account/JS_list_merankbg03");
                    rankText.color = nameColor1;
                    rankIcon2.gameObject.SetActive(false);
                }
                DebugI.Log("value.playerBase.useInfo.heroId:" + value.playerBase.useInfo.heroId);
                // Position is i + 1, so the first list entry is rank 1.
                rankText.text = rank.ToString();
                GameUntils.ChangeImageSprite(imageHead, string.Format("texture/common/PL_hero_{0}", value.playerBase.useInfo.fashionId));
                textName.text = value.playerBase.name;
                textScore.text = value.score.ToString();
                textKill.text = value.kill.ToString();
                textDead.text = value.dead.ToString();
                // This uses the same streak bands as AccountRankItem.GetKillTitle. A null result
                // hides the header title image.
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

            var item = GameObject.Instantiate(rankItemPrefab);
            item.transform.SetParent(scrollViewContent, false);
            var playerItem = item.transform.GetComponent<AccountRankItem>();
            playerItem.SetUserValue(end.endBaseList[i], i + 1);
        }
        var size = scrollViewContent.sizeDelta;
        // Each row adds 92 units of height plus 6 overall. For example, 10 entries give 10 × 92 +
        // 6 = 926.
        size.y = end.endBaseList.Count * 92 + 6;
        scrollViewContent.sizeDelta = size;
    }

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

    public void onClickExit()
    {
        AssetManager.LoadScene("MainScene");
        
    }
}
