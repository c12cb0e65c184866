/*
 * Shows one rank emblem at a 1-based sub-rank and plays its animator triggers. The disappear
 * methods store a follow-up action that DisappearSEvent or DisappearJEvent later runs once. This
 * is how RankLevel waits for the animation to finish before switching band.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class RankLevel1 : MonoBehaviour {

    public Animator animator;
    public Image subLevel;
    /// <summary>
    /// Sprites indexed by sub-rank minus one.
    /// </summary>
    public System.Collections.Generic.List<Sprite> subRankLevelList;
    private UnityAction actionDisappearS;
    private UnityAction actionDisappearJ;
    private int level;
    /// <summary>
    /// 进入闲置状态
    /// </summary>
    /// <param name="lv">等级</param>
    public void ShowIdle(int lv)
    {
        gameObject.SetActive(true);
        setLv(lv);
    }

    public void setLv(int lv)
    {
        // When subLevel is set, lv must lie between 1 and the sprite count; without a subLevel
        // image only the level is stored.
        level = lv;
        if (subLevel != null)
        {
            subLevel.sprite = subRankLevelList[lv - 1];
        }

    }
    /// <summary>
    /// 播放出现动画
    /// </summary>
    /// <param name="lv">等级</param>
    public void ShowAppear(int lv)
    {
        // Same effect as ShowAppearS.
        setLv(lv);
        animator.SetTrigger("AppearS");
    }

    /// <summary>
    /// 播放消失动画 下一级
    /// </summary>
    /// <param name="lv"></param>
    /// <param name="e"></param>
    public void ShowDisappearS(int lv, UnityAction e)
    {
        // Does not change the sprite; the stored action replaces any pending one and is run by
        // DisappearSEvent.
        level = lv;
        animator.SetTrigger("DisappearS");
        actionDisappearS = e;
    }

    /// <summary>
    /// 播放消失动画 上一级
    /// </summary>
    /// <param name="lv"></param>
    /// <param name="e"></param>
    public void ShowDisappearJ(int lv, UnityAction e)
    {
        level = lv;
        animator.SetTrigger("DisappearJ");
        actionDisappearJ = e;
    }

    /// <summary>
    /// 进入出现动画
    /// </summary>
    /// <param name="lv"></param>
    public void ShowAppearS(int lv)
    {
        setLv(lv);
        animator.SetTrigger("AppearS");
    }

    /// <summary>
    /// 进入出现动画
    /// </summary>
    /// <param name="lv"></param>
    public void ShowAppearJ(int lv)
    {
        setLv(lv);
        animator.SetTrigger("AppearJ");
    }

    public void DisappearSEvent()
    {
        DebugI.Log("DisappearSEvent");
        // The action is cleared after running, so it fires at most once per ShowDisappearS; the J
        // pair below works the same way.
        if (actionDisappearS != null)
        {
            DebugI.Log("DisappearSEvent111");
            actionDisappearS.Invoke();
            actionDisappearS = null;
        }
    }
    /// <summary>
    /// 消失动画更换上一级
    /// </summary>
    public void DisappearJEvent()
    {
        DebugI.Log("DisappearJEvent");
        if (actionDisappearJ != null)
        {
            DebugI.Log("DisappearJEvent111");
            actionDisappearJ.Invoke();
            actionDisappearJ = null;
        }
    }
}
