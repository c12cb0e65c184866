/*
 * Season-end popup that takes the player through three screens using the SGC_NTF_SeasonEnd data
 * kept in UserData. Show instantiates the prefab and opens layer1 with the old rank, season label,
 * dates and reward list. The receive button moves to layer2, which plays the reward sound and
 * lists the same rewards again. A click on the layer while layer2 is visible opens layer3 with the
 * new rank and a spinning light, and the start-new-season button clears the stored data and
 * destroys the popup.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using pbproto;

public class SeasonEndLayer : MonoBehaviour, IPointerClickHandler
{
    public GameObject pKeyItem;
    public GameObject pGoldItem;
    public GameObject layer1;
    public GameObject layer2;
    public GameObject layer3;

    public RankLevel rankLevel;
    public Text seasonNum;
    public Text seasonTime;

    public RankLevel newRankLevel;

    public Image light2;

    public Transform rewardContent;
    public Transform rewardListContent;

    SGC_NTF_SeasonEnd seasonData;

    public static void Show()
    {
        // Static entry point; seasonData has to be assigned before ShowLayer1 because ShowLayer1
        // reads it straight away.
        GameObject prefab = AssetManager.Load<GameObject>("Prefabs/common/layer_season_end");
        GameObject panel = Instantiate(prefab);
        SeasonEndLayer kmrpl = panel.transform.GetComponent<SeasonEndLayer>();
        kmrpl.seasonData = UserData.Instance.seasonEndData;
        kmrpl.ShowLayer1();
    }

    private void ShowLayer1()
    {
        // Destroy is deferred to the end of the frame, so childCount stays constant here and
        // indexing by i reaches every old child.
        for (int i = 0; i < rewardContent.childCount; i++)
        {
            Destroy(rewardContent.GetChild(i).gameObject);
        }
        rankLevel.SetValue2(seasonData.oldRank, false);
        seasonNum.text = string.Format("S{0}赛季段位", seasonData.oldSeason);
        seasonTime.text = string.Format("{0}-{1}", seasonData.oldSeasonStartTime.ToFormatTime(), seasonData.oldSeasonEndTime.ToFormatTime());

        // Only item types 1 and 2 get a widget, the gold prefab and the key prefab; entries
        // missing from ItemTable or of any other type are skipped.
        foreach (DProduce dp in seasonData.produces)
        {
            ItemValue iv = ItemTable.Instance.Find(dp.itemId);
            if (iv == null)
            {
                continue;
            }
            if (iv.iType == 1)
            {
                GameObject obj = Instantiate(pGoldItem);
                ChestGoldItem v = obj.transform.GetComponent<ChestGoldItem>();
                v.SetInfo(dp.itemNum);
                obj.transform.SetParent(rewardContent, false);

            }
            else if (iv.iType == 2)
            {
                GameObject obj = Instantiate(pKeyItem);
                ChestGemItem v = obj.transform.GetComponent<ChestGemItem>();
                v.SetInfo(dp.itemNum);
                obj.transform.SetParent(rewardContent, false);
            }
        }

        layer1.gameObject.SetActive(true);
        layer2.gameObject.SetActive(false);
        layer3.gameObject.SetActive(false);
    }

    private void ShowLayer2()
    {
        Sound.PlayRewardSound();
        for (int i = 0; i < rewardListContent.childCount; i++)
        {
            Destroy(rewardListContent.GetChild(i).gameObject);
        }

        // Same filtering as layer1, built into the second screen's list container.
        foreach (DProduce dp in seasonData.produces)
        {
            ItemValue iv = ItemTable.Instance.Find(dp.itemId);
            if (iv == null)
            {
                continue;
            }
            if (iv.iType == 1)
            {
                GameObject obj = Instantiate(pGoldItem);
                ChestGoldItem v = obj.transform.GetComponent<ChestGoldItem>();
                v.SetInfo(dp.itemNum);
                obj.transform.SetParent(rewardListContent, false);

            }
            else if (iv.iType == 2)
            {
                GameObject obj = Instantiate(pKeyItem);
                ChestGemItem v = obj.transform.GetComponent<ChestGemItem>();
                v.SetInfo(dp.itemNum);
                obj.transform.SetParent(rewardListContent, false);
            }
        }

        layer1.gameObject.SetActive(false);
        layer2.gameObject.SetActive(true);
        layer3.gameObject.SetActive(false);

    }

    private void ShowLayer3()
    {
        Vector3 angle = new Vector3(0, 0, 180);
        // Rotates light2 by 180 degrees every 6 seconds; with -1 loops and Incremental mode each
        // lap builds on the last, giving an endless linear spin.
        DOTween.To(() => light2.transform.localRotation, r => light2.transform.localRotation = r, angle, 6).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
        newRankLevel.SetValue2(seasonData.curRank, false);
        layer1.gameObject.SetActive(false);
        layer2.gameObject.SetActive(false);
        layer3.gameObject.SetActive(true);
    }


    public void onClickReceiveEvent()
    {
        ShowLayer2();
    }

    public void onClickStartNewSeason()
    {
        UserData.Instance.seasonEndData = null;
        Destroy(gameObject);
    }

    /// <summary>
    /// Clicks while layer1 or layer3 is showing do nothing; only layer2 advances.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        if (layer2.activeSelf)
        {
            ShowLayer3();
        }
    }
}
