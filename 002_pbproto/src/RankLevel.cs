/*
 * Drives a rank progress widget. A score is mapped to a rank band from RankTable, and the widget
 * shows that band's emblem panel, 3 to 6 progress dots and a fill bar, then animates score
 * changes. SetValue or SetValue2 fixes the starting score, SetShowValue records the target, and
 * ShowRankAnimation builds a DOTween sequence that stops at the band edge. Its end callback, call,
 * starts a disappear animation on the emblem whose completion runs one of the show methods. Those
 * commit the new band and call ShowRankAnimation again, so a large change walks band by band until
 * oldScore equals nowScore.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using pb;
using System.Linq;

public class RankLevel : MonoBehaviour {

    /// <summary>
    /// Emblem panels indexed by rank minus one, so rank values from the table are treated as
    /// 1-based.
    /// </summary>
    public List<RankLevel1> rankLevelList;
    /// <summary>
    /// Containers for the 3-, 4-, 5- and 6-dot layouts; UpdateRankImage activates exactly one of
    /// them when the dot count is in range.
    /// </summary>
    public GameObject dot3;
    public GameObject dot4;
    public GameObject dot5;
    public GameObject dot6;
    /// <summary>
    /// Animators of the individual dots for each layout, in order from the first threshold upward;
    /// dot i is lit once the offset within the band reaches (i+1)*10.
    /// </summary>
    public List<Animator> rankDot3;
    public List<Animator> rankDot4;
    public List<Animator> rankDot5;
    public List<Animator> rankDot6;

    /// <summary>
    /// Dot list of the layout last chosen by UpdateRankImage; it stays null until then, and
    /// UpdateRankDot and the animation callbacks check for that.
    /// </summary>
    private List<Animator> showDotList;
    /// <summary>
    /// Starting score of the current animation step; SetValue overwrites the initial 120, and each
    /// commit in call or the show methods moves it to the band edge just reached.
    /// </summary>
    private int oldScore = 120;
    /// <summary>
    /// Target score set by SetShowValue; ShowRankAnimation does nothing while it equals oldScore.
    /// </summary>
    private int nowScore;
    /// <summary>
    /// Band the animation currently starts from; nowRankInfo is the band or edge it is heading to,
    /// filled by ShowRankAnimation and read by call.
    /// </summary>
    private RankInfo oldRankInfo;
    private RankInfo nowRankInfo;
    public UnityEngine.UI.Image imageScoreK;
    public UnityEngine.UI.Image imageScore;
    public UnityEngine.UI.Text textRankScore;
    public UnityEngine.UI.Text textRankName;
    public UnityEngine.UI.Text textTem;
    /// <summary>
    /// Returns the first RankTable row whose half-open range [iRankMin, iNextRankMin) holds the
    /// score; a score in no row falls back to the first row but keeps the given score. For example,
    /// with a row from 100 to 150, a score of 120 gives that row's rank and sub-rank with score
    /// 120.
    /// </summary>
    public RankInfo ScoreToRankInfo(int score)
    {
        RankInfo info = new RankInfo();
        foreach (var item in RankTable.Instance.Data)
        {
            if (score >= item.iRankMin && score < item.iNextRankMin)
            {
                info.score = score;
                info.rank = item.iRank;
                info.subRank = item.iSubRank;
                info.value = item;
                return info;
            }
        }

        RankValue value = RankTable.Instance.Data[0];
        info.score = score;
        info.rank = value.iRank;
        info.subRank = value.iSubRank;
        info.value = value;
        return info;
    }


    public int getOldScore()
    {
        return oldScore;
    }

    /// <summary>
    /// Maps a 0..1 ratio onto 0.09..1.0 of the bar: 0 gives 0.09, 0.5 gives 0.545 and 1 gives 1.0.
    /// </summary>
    private float valueToAmount(float value)
    {
        return value * 0.91f + 0.09f;
    }

    /// <summary>
    /// Returns the RankDot table of fill segments for a 3- to 6-dot band; any other count logs an
    /// error and yields an empty array.
    /// </summary>
    private float[][] getDotList(int dotNum)
    {
        float[][] list ;
        switch (dotNum)
        {
            case 3:
                list = RankDot.Instance.rank3;
                break;
            case 4:
                list = RankDot.Instance.rank4;
                break;
            case 5:
                list = RankDot.Instance.rank5;
                break;
            case 6:
                list = RankDot.Instance.rank6;
                break;
            default:
                DebugI.LogError("段位参数错误");
                list = new float[0][];
                break;
        }
        return list;
    }

    /// <summary>
    /// Converts a score offset within a band to a bar fill amount. Each band is split into dotNum
    /// segments of 10 points, and row i-1 of the RankDot table holds the start and end fill of
    /// segment i. The offset is placed linearly inside the first segment whose range [(i-1)*10,
    /// i*10] contains it; offsets outside 0..dotNum*10 leave the result at 0.
    /// </summary>
    private float valueToAmount(int score,int dotNum)
    {
        float v = 0.0f;
        float[][] list;
        switch (dotNum)
        {
            case 3:
                list = RankDot.Instance.rank3;
                break;
            case 4:
                list = RankDot.Instance.rank4;
                break;
            case 5:
                list = RankDot.Instance.rank5;
                break;
            case 6:
                list = RankDot.Instance.rank6;
                break;
            default:
                list = new float[0][];
                DebugI.LogError("段位参数错误");
                break;
        }
        for (int i = 1; i <= dotNum; i++)
        {
            // Bounds are inclusive on both sides, so an exact multiple of 10 matches the lower
            // segment and lands on its end: offset 10 gives i = 1 and (9 % 10 + 1) / 10 = 1.0, the
            // end fill of segment 1.
            if (score >=(i-1) * 10 && score <= i * 10)
            {
                // The (score-1)%10+1 form maps offsets 1..10 of a segment to tenths 0.1..1.0,
                // while offset 0 gives (-1 % 10) + 1 = 0 in C#, the segment start. For offset 15:
                // segment 2, (14 % 10 + 1) / 10 = 0.5, halfway between row 1's start and end.
                v = (((score - 1) % 10 + 1) / 10.0f) * (list[i - 1][1] - list[i - 1][0]) + list[i - 1][0];
                break;
            }
        }
        DebugI.Log("v:"+v);
        return v;
    }

    void Awake()
    {
        // Only logs when oldRankInfo still equals the default value, meaning no score has been set
        // yet.
        if (oldRankInfo.Equals(default(RankInfo)))
        {
            DebugI.Log("oldRankInfo为空..");
        }
    }

    /// <summary>
    /// 初始化进度条信息
    /// </summary>
    public void SetValue(int score,bool isShowScore=true)
    {
        // Sets the starting point without animation: the old score and band are recorded, the
        // band's emblem, dots and texts are refreshed, and the score widgets are shown or hidden.
        oldScore = score;
        oldRankInfo = ScoreToRankInfo(oldScore);

        // The emblem and fill are only initialised when this band's panel is inactive; if it is
        // already visible, the fill amount is left as it is.
        if (!rankLevelList[oldRankInfo.rank - 1].gameObject.activeSelf)
        {
            rankLevelList[oldRankInfo.rank - 1].ShowIdle(oldRankInfo.subRank);
            float amount = ((float)(oldRankInfo.score - oldRankInfo.value.iRankMin)) / ((float)(oldRankInfo.value.iNextRankMin - oldRankInfo.value.iRankMin));
            // The fill uses the offset within the band: score 125 in a 100 to 150 band with 5 dots
            // gives offset 25, the middle of segment 3.
            imageScore.fillAmount = valueToAmount(score-oldRankInfo.value.iRankMin,oldRankInfo.value.GetDotNum());
        }
        setRankScore(oldRankInfo);
        UpdateRankImage(oldRankInfo);
        // All four score widgets follow isShowScore, overriding whatever UpdateRankImage just did
        // to imageScoreK.
        if (isShowScore==false)
        {
            imageScoreK.gameObject.SetActive(false);
            imageScore.gameObject.SetActive(false);
            textRankScore.gameObject.SetActive(false);
            textRankName.gameObject.SetActive(false);
     
        }
        else
        {
            imageScoreK.gameObject.SetActive(true);
            imageScore.gameObject.SetActive(true);
            textRankScore.gameObject.SetActive(true);
            textRankName.gameObject.SetActive(true);
          
        }

    

    }
    /// <summary>
    /// Same as SetValue, except that the rank name text stays hidden even when isShowScore is true.
    /// </summary>
    public void SetValue2(int score, bool isShowScore = true)
    {
        oldScore = score;
        oldRankInfo = ScoreToRankInfo(oldScore);

        if (!rankLevelList[oldRankInfo.rank - 1].gameObject.activeSelf)
        {
            rankLevelList[oldRankInfo.rank - 1].ShowIdle(oldRankInfo.subRank);
            float amount = ((float)(oldRankInfo.score - oldRankInfo.value.iRankMin)) / ((float)(oldRankInfo.value.iNextRankMin - oldRankInfo.value.iRankMin));
            imageScore.fillAmount = valueToAmount(score - oldRankInfo.value.iRankMin, oldRankInfo.value.GetDotNum());
           
        }
        setRankScore(oldRankInfo);
        UpdateRankImage(oldRankInfo);
        if (isShowScore == false)
        {
            imageScoreK.gameObject.SetActive(false);
            imageScore.gameObject.SetActive(false);
            textRankScore.gameObject.SetActive(false);
            textRankName.gameObject.SetActive(false);

        }
        else
        {
            imageScoreK.gameObject.SetActive(true);
            imageScore.gameObject.SetActive(true);
            textRankScore.gameObject.SetActive(true);
            textRankName.gameObject.SetActive(false);

        }



    }

    /// <summary>
    /// 显示点数动态分数
    /// </summary>
    /// <param name="info"></param>
    public void setRankScore(RankInfo info)
    {

        // Shows the band name and the progress within it as offset / band width, so score 125 in
        // 100 to 150 gives 25/50 with the first number styled larger; textTem mirrors the raw
        // oldScore and nowScore fields.
        textRankName.text = info.value.iRankDesc;

        textRankScore.text = string.Format("<size=64><color=#91F3FFFF>{0}</color></size>/{1}", info.score-info.value.iRankMin, info.value.iNextRankMin-info.value.iRankMin);
        textTem.text = string.Format("oldScore:{0}  nowScore:{1}", oldScore, nowScore);
    }

    /// <summary>
    /// 根据新分数更新界面
    /// </summary>
    /// <param name="info"></param>
    public void UpdateRankImage(RankInfo info)
    {
        // Band width in tens picks the layout, so 100 to 150 gives 5. Widths outside 3 to 6 hide
        // the frame and leave the dots and showDotList unchanged.
        int dotNum = (info.value.iNextRankMin - info.value.iRankMin) / 10;
        if (dotNum > 6 || dotNum < 3)
        {
            imageScoreK.gameObject.SetActive(false);
        }
        else
        {
            imageScoreK.gameObject.SetActive(true);
            // Sprite suffixes run from 1 to 4 for 3 to 6 dots, via n - 2.
            GameUntils.ChangeImageSprite(imageScoreK, GetImageKForRankNode(dotNum));
            GameUntils.ChangeImageSprite(imageScore, GetImageForRankNode(dotNum));

            List<Animator> list;
            // The layout is chosen by GetDotNum rather than by the width computed above; an
            // unmatched count gives an empty dot list, so UpdateRankDot then lights nothing.
            switch (info.value.GetDotNum())
            {
                case 3:
                    dot3.SetActive(true);
                    dot4.SetActive(false);
                    dot5.SetActive(false);
                    dot6.SetActive(false);
                    list = rankDot3;
                    break;
                case 4:
                    dot3.SetActive(false);
                    dot4.SetActive(true);
                    dot5.SetActive(false);
                    dot6.SetActive(false);
                    list = rankDot4;
                    break;
                case 5:
                    dot3.SetActive(false);
                    dot4.SetActive(false);
                    dot5.SetActive(true);
                    dot6.SetActive(false);
                    list = rankDot5;
                    break;
                case 6:
                    dot3.SetActive(false);
                    dot4.SetActive(false);
                    dot5.SetActive(false);
                    dot6.SetActive(true);
                    list = rankDot6;
                    break;
                default:
                    list = new List<Animator>();
                    break;
            }
            showDotList = list;
            UpdateRankDot(info);
        }

    }

    /// <summary>
    /// 更新点数状态
    /// </summary>
    public void UpdateRankDot(RankInfo info)
    {
        if (showDotList == null)
        {
            return;
        }
        // Dot i is lit and reset to idle when the band offset reaches (i+1)*10, otherwise hidden:
        // offset 25 lights dots 0 and 1 and hides the rest.
        int score = info.score - info.value.iRankMin;

        for (int i = 0; i < showDotList.Count; i++)
        {

            if (score >= (i + 1) * 10)
            {
                showDotList[i].gameObject.SetActive(true);
                showDotList[i].SetTrigger("idle");
            }
            else
            {
                showDotList[i].gameObject.SetActive(false);
            }
        }

    }

    /// <summary>
    /// 根据段位获取显示的图片
    /// </summary>
    /// <param name="n"></param>
    /// <returns></returns>
    public string GetImageKForRankNode(int n)
    {
        // n = 3 gives the BG01 frame and n = 6 the BG04 frame; GetImageForRankNode builds the
        // matching fill sprite path the same way.
        return string.Format("texture/account/JS_LevelJD_BG0{0}", n - 2);
    }

    /// <summary>
    /// 根据段位获取显示的图片
    /// </summary>
    /// <param name="n"></param>
    /// <returns></returns>
    public string GetImageForRankNode(int n)
    {
        return string.Format("texture/account/JS_LevelJD_0{0}", n - 2);
    }

    /// <summary>
    /// 战斗中修改分数
    /// </summary>
    /// <param name="score"></param>
    public void SetShowValue(int score)
    {
        // Records the target score for ShowRankAnimation; an equal score is only stored, with no
        // sound.
        if (score == oldScore)
        {
            nowScore = score;
            return;
        }

        Sound.PlayChangeRankScoreSound();

        nowScore = score;
        // As in SetValue, the emblem and fill are only touched when the panel is inactive, and the
        // fill then reflects the new score measured against the old band's minimum. The animation
        // itself is left to ShowRankAnimation.
        if (!rankLevelList[oldRankInfo.rank - 1].gameObject.activeSelf)
        {
            rankLevelList[oldRankInfo.rank - 1].ShowIdle(oldRankInfo.subRank);
            float amount = ((float)(oldRankInfo.score - oldRankInfo.value.iRankMin)) / ((float)(oldRankInfo.value.iNextRankMin - oldRankInfo.value.iRankMin));
            imageScore.fillAmount = valueToAmount(score - oldRankInfo.value.iRankMin, oldRankInfo.value.GetDotNum());
        }
    }

    /// <summary>
    /// 段位点数显示动画
    /// </summary>
    public void ShowRankAnimation()
    {

        // Animates only within oldRankInfo's band: the target is clamped to the band edge, and
        // call at the end of the sequence decides whether to switch bands and run again. This
        // equality check is what ends that repetition.
        if (oldScore == nowScore)
        {
            return;
        }
        //判断分数 如果产生段位变化 将下一段位的开始分数当做结束分数,判断是否动画完成后是否需要改变段位

        int score = nowScore;
        // os is where the bar starts and ns is where it must end, both as offsets from the old
        // band's minimum.
        int os = oldRankInfo.score - oldRankInfo.value.iRankMin;
        int ns = oldRankInfo.value.iNextRankMin - oldRankInfo.value.iRankMin;
        // Moving up past the band stops at iNextRankMin, where ScoreToRankInfo yields the next
        // band, and the bar animates to the full width.
        if (nowScore >= oldRankInfo.value.iNextRankMin)
        {
            score = oldRankInfo.value.iNextRankMin;
            nowRankInfo = ScoreToRankInfo(score);
            os = oldRankInfo.score - oldRankInfo.value.iRankMin;
            ns = oldRankInfo.value.iNextRankMin - oldRankInfo.value.iRankMin;
            DebugI.Log("os:"+os+" ns:"+ns);
        }
        else if (nowScore < oldRankInfo.value.iRankMin)
        {
            // Moving down below the band: nowRankInfo takes the band holding iRankMin - 1, the one
            // below, but its score is pinned to the old band's minimum, and the bar runs down to
            // offset 0.
            score = oldRankInfo.value.iRankMin;
            nowRankInfo = ScoreToRankInfo(score);
            nowRankInfo = ScoreToRankInfo(oldRankInfo.value.iRankMin - 1);
            nowRankInfo.score = oldRankInfo.value.iRankMin;
            os = oldRankInfo.score - oldRankInfo.value.iRankMin;
            ns = 0;
        }
        else
        {
            // When the target is inside the same band, ns is simply the new offset.
            nowRankInfo = ScoreToRankInfo(score);
            os = oldRankInfo.score - oldRankInfo.value.iRankMin;
            ns = nowRankInfo.score - nowRankInfo.value.iRankMin;
        }
        DebugI.Log("os:" + os + " ns:" + ns);
        Sequence s = DOTween.Sequence();
        List<DotInfo> list = new List<DotInfo>();
        float[][] dot;
        // Filling up uses one entry per dot threshold strictly above os and not above ns. Each
        // tween ends on its threshold and is followed by a jump to the next segment's start and
        // the dot's appear trigger.
        if (ns > os)
        {
            dot = getDotList(oldRankInfo.value.GetDotNum());
            int fs = os;
            // Only thresholds up to (dotNum-1)*10 are listed; the band top is reached by the
            // closing tween. With 5 dots, os 5 and ns 27, the entries are 10 (from 5) and 20 (from
            // 10), and the loop stops at 30 > 27.
            for (int i = 0; i < oldRankInfo.value.GetDotNum() - 1; i++)
            {
                if ((i + 1) * 10 > ns)
                {
                    break;
                }

                if ((i + 1) * 10 > os)
                {
                    DotInfo info = new DotInfo();
                    info.score = (i + 1) * 10;
                    info.dotIndex = i;
                    info.frontScore = fs;
                    info.nextValue = dot[i + 1][0];
                    list.Add(info);
                    fs = info.score;
                }
            }
            for (int i=0;i<list.Count;i++)
            {
                var dInfo = list[i];
                float v = valueToAmount(dInfo.score, oldRankInfo.value.GetDotNum());
                // Duration is proportional to the points covered, with a whole band taking 2
                // seconds, so 5 points out of 50 take 0.2 s.
                float time = 2.0f*Mathf.Abs((float)(dInfo.score - dInfo.frontScore) / (float)((float)oldRankInfo.value.GetDotNum() * 10.0f));
                s.Append(DOTween.To(() => imageScore.fillAmount, x => imageScore.fillAmount = x, v, time));
                // dInfo is declared inside the loop, so each callback captures its own entry.
                s.AppendCallback(() =>
                {
                    imageScore.fillAmount = dInfo.nextValue;
                    if (showDotList != null&& dInfo.dotIndex< showDotList.Count)
                    {
                        showDotList[dInfo.dotIndex].gameObject.SetActive(true);
                        showDotList[dInfo.dotIndex].SetTrigger("appear");
                    }
                    
                });
            }

            // Closing tween from the last threshold fs to the target; in the example above, 20 to
            // 27 takes 2 * 7 / 50 = 0.28 s. call then updates the texts and may switch band.
            float v1 = valueToAmount(nowRankInfo.score - oldRankInfo.value.iRankMin, oldRankInfo.value.GetDotNum());
            float time1 = 2.0f * Mathf.Abs((float)(fs - (nowRankInfo.score - oldRankInfo.value.iRankMin)) / (float)((float)oldRankInfo.value.GetDotNum() * 10.0f));
            s.Append(DOTween.To(() => imageScore.fillAmount, x => imageScore.fillAmount = x, v1, time1));
            s.AppendCallback(call);
        }
        else if (ns <= os)
        {
            // Falling or equal: the walk goes from the top dot down, skips thresholds above os and
            // stops at the first threshold at or below ns. With 5 dots, os 27 and ns 12, the
            // entries are 20 (from 27) and 10 (from 20), and the walk ends there.
            dot = getDotList(oldRankInfo.value.GetDotNum());
            int fs = os;
            for (int i = oldRankInfo.value.GetDotNum()-1; i >= 0; i--)
            {
                DebugI.Log("i:"+i);
                //当前刻度已经超过旧分数大小 则不需要播消失 直接取下一个刻度作为值显示
                if (i*10 > os)
                {
                    continue;
                }
                DotInfo info = new DotInfo();
                info.score = i * 10;
                info.dotIndex = i;
                info.frontScore = fs;
                if (i > 0)
                {
                    // nextValue is the end fill of the segment below; the lowest dot has none and
                    // gets -1.
                    info.nextValue = dot[i - 1][1];
                }
                else
                {
                    info.nextValue = -1;
                }
  
                list.Add(info);
                fs = info.score;
                if (info.score <= ns)
                {
                    info.score = ns;
                    break;
                }
            }
            for (int i=0;i<list.Count; i++)
            {
                var dInfo = list[i];

                // The disappear step is only scheduled when the entry starts at or above the dot's
                // own threshold, meaning the dot was lit. It snaps the fill to the lower segment's
                // end and then the tween continues down.
                if (showDotList != null && dInfo.dotIndex < showDotList.Count&&dInfo.frontScore >= (dInfo.dotIndex+1) * 10)
                {
                    s.AppendCallback(() =>
                    {
                        imageScore.fillAmount = dInfo.nextValue;
                        showDotList[dInfo.dotIndex].SetTrigger("disappear");
                    });
                }
                
                float v = valueToAmount(dInfo.score, oldRankInfo.value.GetDotNum());
                float time = 2.0f * Mathf.Abs((float)(dInfo.frontScore - dInfo.score) / (float)((float)oldRankInfo.value.GetDotNum() * 10.0f));
                s.Append(DOTween.To(() => imageScore.fillAmount, x => imageScore.fillAmount = x, v, time));

            }
            // Both branches end the sequence with call.
            s.AppendCallback(call);
        }
    }
   /// <summary>
   /// Simpler variant without dot steps: it clamps the target the same way, tweens the fill to it
   /// in one second and then runs call.
   /// </summary>
   public void ShowRankAnimation1()
    {
        DebugI.Log("oldScore:"+oldScore+"  nowScore:"+ nowScore);
        if (oldScore == nowScore)
        {
            return;
        }
        //判断分数 如果产生段位变化 将下一段位的开始分数当做结束分数,判断是否动画完成后是否需要改变段位

        int score = nowScore;
        if (nowScore >= oldRankInfo.value.iNextRankMin)
        {
            score = oldRankInfo.value.iNextRankMin;
            nowRankInfo = ScoreToRankInfo(score);
        }
        else if (nowScore < oldRankInfo.value.iRankMin)
        {
            score = oldRankInfo.value.iRankMin;
            nowRankInfo = ScoreToRankInfo(score);
            nowRankInfo = ScoreToRankInfo(oldRankInfo.value.iRankMin - 1);
            nowRankInfo.score = oldRankInfo.value.iRankMin;
        }
        else
        {
            nowRankInfo = ScoreToRankInfo(score);
        }

        float porcent = (float)(nowRankInfo.score - oldRankInfo.value.iRankMin) / (float)(oldRankInfo.value.iNextRankMin - oldRankInfo.value.iRankMin);
        // The linear ratio above is replaced by the segment-based fill, so the bar matches the dot
        // layout.
        porcent = valueToAmount(nowRankInfo.score - oldRankInfo.value.iRankMin, oldRankInfo.value.GetDotNum());
        int os = oldRankInfo.score - oldRankInfo.value.iRankMin;
        int ns = nowRankInfo.score - nowRankInfo.value.iRankMin;
        Sequence s = DOTween.Sequence();
        s.Append(DOTween.To(() => imageScore.fillAmount, x => imageScore.fillAmount = x, porcent,1));           
        s.AppendCallback(call);
    }

    /// <summary>
    /// Runs when a sequence ends. It shows nowRankInfo's texts and compares bands. A higher or
    /// lower sub-rank in the same rank, or a different rank, starts the matching disappear
    /// animation on the current panel, with the follow-up to run when it finishes. An unchanged
    /// band just commits nowRankInfo, which ends the chain.
    /// </summary>
    void call()
    {
        setRankScore(nowRankInfo);
        if (oldRankInfo.rank == nowRankInfo.rank)
        {
            if (oldRankInfo.subRank < nowRankInfo.subRank)
            {
                rankLevelList[oldRankInfo.rank - 1].ShowDisappearS(nowRankInfo.subRank, showNextLevel);
            }
            else if (oldRankInfo.subRank > nowRankInfo.subRank)
            {
                rankLevelList[oldRankInfo.rank - 1].ShowDisappearJ(nowRankInfo.subRank, showFrontLevel);
            }
            else
            {
                oldScore = nowRankInfo.score;
                oldRankInfo = nowRankInfo;
            }
        }
        else if (oldRankInfo.rank > nowRankInfo.rank)
        {
            // Rank changes also start on the old rank's panel, since that is the visible one; the
            // follow-up swaps panels.
            rankLevelList[oldRankInfo.rank - 1].ShowDisappearJ(nowRankInfo.subRank, showFrontAppear);
        }
        else if (oldRankInfo.rank < nowRankInfo.rank)
        {
            rankLevelList[oldRankInfo.rank - 1].ShowDisappearS(nowRankInfo.subRank, showNextAppear);
        }
    }

    /**显示下一阶段等级动画  下一等级显示、当前等级消失*/
    void showNextLevel()
    {
        // Runs after the disappear animation of a sub-rank rise. The same panel reappears at the
        // new sub-rank, the new band becomes the starting point with an empty bar, and
        // ShowRankAnimation continues toward nowScore.
        Sound.PlayLevelUpSound();

        rankLevelList[oldRankInfo.rank - 1].ShowAppearS(nowRankInfo.subRank);

        //更新数据
        oldScore = nowRankInfo.score;

        oldRankInfo = nowRankInfo;
        //比例改变为当前开始
        imageScore.fillAmount = 0.0f;
        UpdateRankImage(nowRankInfo);
        //继续显示下一分数
        ShowRankAnimation();
    }

    //显示上一阶段等级动画  当前等级显示、前一等级消失
    void showFrontLevel()
    {
        // Counterpart of showNextLevel for a sub-rank drop: the bar starts full, since the walk
        // continues down from the top of the lower band.
        Sound.PlayLevelUpSound();
        rankLevelList[oldRankInfo.rank - 1].ShowAppearJ(nowRankInfo.subRank);
        //更新数据
        oldScore = nowRankInfo.score;
        oldRankInfo = nowRankInfo;
        //比例改变为当前结束
        imageScore.fillAmount = 1.0f;
        UpdateRankImage(nowRankInfo);
        //继续显示下一分数
        ShowRankAnimation();

    }

    /**显示下一大阶段等级动画  下一大阶段等级区域显示、当前等级消失*/
    void showNextAppear()
    {
        // Rank rise: the old rank's panel is hidden and the new one shown before its appear
        // animation, so nowRankInfo.rank must still index rankLevelList.
        Sound.PlayLevelUpSound();

        rankLevelList[oldRankInfo.rank - 1].gameObject.SetActive(false);
        rankLevelList[nowRankInfo.rank - 1].gameObject.SetActive(true);
        rankLevelList[nowRankInfo.rank - 1].ShowAppearS(nowRankInfo.subRank);

        //更新数据
        oldScore = nowRankInfo.score;
        oldRankInfo = nowRankInfo;
        //比例改变为当前开始
        imageScore.fillAmount = 0.0f;
        UpdateRankImage(nowRankInfo);
        //继续显示下一分数
        ShowRankAnimation();
    }

    //显示上一大阶段等级动画  当前大阶段等级区域显示、前一等级消失
    void showFrontAppear()
    {
        // Rank drop: the same panel swap as showNextAppear, but with the J animation and a full
        // bar, so the walk continues downward.
        Sound.PlayLevelUpSound();

        rankLevelList[oldRankInfo.rank - 1].gameObject.SetActive(false);
        rankLevelList[nowRankInfo.rank - 1].gameObject.SetActive(true);
        rankLevelList[nowRankInfo.rank - 1].ShowAppearJ(nowRankInfo.subRank);
        //更新数据
        oldScore = nowRankInfo.score;
        oldRankInfo = nowRankInfo;
      
        //比例改变为当前结束
        imageScore.fillAmount = 1.0f;
        UpdateRankImage(nowRankInfo);
        //继续显示下一分数
        ShowRankAnimation();
    }
}
