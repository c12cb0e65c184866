/*
 * Fills the personal result panel from UserData.Instance.battleData when the object wakes, and
 * sends analytics events for the final rank and hook hit rate. Start schedules SetToNextLayer one
 * second later, which sets isToNextLayer and reveals touchNode. Until then OnPointerClick only
 * plays the click sound. After that, a click opens one of two follow-up nodes, chosen by match
 * type, and hides this panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class AccountPersonalInfo : MonoBehaviour, IPointerClickHandler
{
    public Text textRankNum;
    public Text textScore;
    public Text textKill;
    public Text textTerrainKill;
    public Text textHitRate;
    public Text textExp;
    public Text textCoinNum;
    public Image imageCoinIcon;
    public GameObject weeksCapNode;
    public Text textWeeksCapNum;
    public GameObject nextShowNode1;
    public GameObject nextShowNode2;
    public GameObject touchNode;

    /// <summary>
    /// Set only by SetToNextLayer. It gates OnPointerClick so that early clicks during the first
    /// second are ignored.
    /// </summary>
    private bool isToNextLayer = false;

    public void OnPointerClick(PointerEventData eventData)
    {
        Sound.PlayClickSound();
        if (!isToNextLayer)
        {
            return;
        }
        // Relax and chicken modes open nextShowNode2, and rank modes open nextShowNode1. Any other
        // match type opens neither node, but the panel is still hidden below.
        switch (UserData.Instance.battleData.matchType)
        {
            case pbproto.EMatchType.MatchSingleRelax:
            case pbproto.EMatchType.MatchSingleChicken:
            case pbproto.EMatchType.MatchGroupRelax:
            case pbproto.EMatchType.MatchGroupChicken:
                nextShowNode2.SetActive(true);
                break;
            case pbproto.EMatchType.MatchSingleRank:
            case pbproto.EMatchType.MatchGroupRank:
                nextShowNode1.SetActive(true);
                break;
        }
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Logs at most one rank event and one hit-rate event. A rank of 0 or below logs no rank event.
    /// Awake passes whole-number percentages, so the ten bands cover 0–100 with no gaps, and a
    /// value above 100 logs no hit-rate event.
    /// </summary>
    void GameOverStatistics(int rank, float fitRate)
    {
        if (rank == 1)
        {
            Obberel.AppLogger.onEvent("E1-名次1次数", "@last");
        }
        else if (rank == 2)
        {
            Obberel.AppLogger.onEvent("E2-名次2次数", "@last");
        }
        else if (rank == 3)
        {
            Obberel.AppLogger.onEvent("E3-名次3次数", "@last");
        }
        else if (rank >= 4 && rank <= 6)
        {
            Obberel.AppLogger.onEvent("E4-名次4~6次数", "@last");
        }
        else if (rank > 6)
        {
            Obberel.AppLogger.onEvent("E5-名次7以后次数", "@last");
        }

        if (fitRate >= 0 && fitRate <= 9)
        {
            Obberel.AppLogger.onEvent("F1-0%~9%钩子命中率局数", "@last");
        }
        else if (fitRate >= 10 && fitRate <= 19)
        {
            Obberel.AppLogger.onEvent("F2-10%~19%钩子命中率局数", "@last");
        }
        else if (fitRate >= 20 && fitRate <= 29)
        {
            Obberel.AppLogger.onEvent("F3-20%~29%钩子命中率局数", "@last");
        }
        else if (fitRate >= 30 && fitRate <= 39)
        {
            Obberel.AppLogger.onEvent("F4-30%~39%钩子命中率局数", "@last");
        }
        else if (fitRate >= 40 && fitRate <= 49)
        {
            Obberel.AppLogger.onEvent("F5-40%~49%钩子命中率局数", "@last");
        }
        else if (fitRate >= 50 && fitRate <= 59)
        {
            Obberel.AppLogger.onEvent("F6-50%~59%钩子命中率局数", "@last");
        }
        else if (fitRate >= 60 && fitRate <= 69)
        {
            Obberel.AppLogger.onEvent("F7-60%~69%钩子命中率局数", "@last");
        }
        else if (fitRate >= 70 && fitRate <= 79)
        {
            Obberel.AppLogger.onEvent("F8-70%~79%钩子命中率局数", "@last");
        }
        else if (fitRate >= 80 && fitRate <= 89)
        {
            Obberel.AppLogger.onEvent("F9-80%~89%钩子命中率局数", "@last");
        }
        else if(fitRate >= 90 && fitRate <= 100)
        {
            Obberel.AppLogger.onEvent("F10-90%~100%钩子命中率局数", "@last");
        }
    }

    void Awake()
    {
        touchNode.SetActive(false);
        var end = UserData.Instance.battleData;
        var rank = end.selfInfo.scoreRank;
        textRankNum.text = string.Format("第{0}名", rank);
        textScore.text = end.selfInfo.score.ToString();
        textKill.text = end.selfInfo.kill.ToString();
        textTerrainKill.text = end.selfInfo.terrainKill.ToString();

        // The check skips a division by zero when no hooks were thrown. The panel shows 0% and
        // reports 0 in that case.
        if (end.selfInfo.hookCount == 0)
        {
            textHitRate.text = string.Format("0%");
            GameOverStatistics(rank, 0);
        }
        else
        {
            // Integer division truncates the rate. For example, 7 hits out of 20 hooks gives 700 /
            // 20 = 35, shown as "35%" and logged in the 30–39 band.
            textHitRate.text = string.Format("{0:D}%", end.selfInfo.hitCount * 100 / end.selfInfo.hookCount);
            GameOverStatistics(rank, end.selfInfo.hitCount * 100 / end.selfInfo.hookCount);
        }

        // Only item ids 4 and 2 are shown. If an id appears more than once, the last entry wins,
        // and if it is absent, the text keeps its prefab value.
        foreach (var p in end.produces)
        {
            if (p.itemId == 4)
            {
                textExp.text = string.Format("+{0}EXP", p.itemNum);
            }
            else if (p.itemId == 2)
            {
                textCoinNum.text = string.Format("+{0}", p.itemNum);
            }
        }

        // The cap text shows end.coinLimit over a fixed 10000.
        textWeeksCapNum.text = string.Format("{0}/10000", end.coinLimit);
    }

    void Start()
    {
        // Start runs after Awake has hidden touchNode, so the touch area appears one second after
        // the panel starts.
        Invoke("SetToNextLayer", 1);
    }

    void SetToNextLayer()
    {
        isToNextLayer = true;
        touchNode.SetActive(true);
    }
}
