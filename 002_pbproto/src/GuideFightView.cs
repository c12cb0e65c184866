/*
 * Drives the tutorial fight HUD. On start it picks a canvas scaling mode from the screen aspect.
 * Each frame, unless the guide controller is paused, it counts down the dash and hook cooldowns
 * kept on the guide player's model and shows them in radial fill images and the dash button's
 * look. The hook countdown runs only while isUpdateHookCD is set, which the hook object turns on
 * when it returns. Step arrays show one tutorial hint at a time, and a kill banner appears on
 * request.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class GuideFightView : MonoBehaviour
{
    /// <summary>
    /// Gates the hook cooldown countdown; Update clears it when the cooldown reaches zero.
    /// </summary>
    public bool isUpdateHookCD;

    [SerializeField]
    private Image hookCD;

    [SerializeField]
    private GameObject hookCDBG;

    public GuidePlayerController mGuidePlayerController;

    public GuideFightController mGuideFightController;

    public Text killPeopleText;

    [SerializeField]
    private Image dashCD;

    [SerializeField]
    private GameObject dashCDBG;

    public GuideBtnPress rushBtnPress;

    public Text guideText;

    public GameObject taptapCanvas;

    public GameObject Block;

    public GameObject startFight;

    public GameObject[] hookStep;

    public GameObject[] moveStep;

    public GameObject[] rushStep;

    public GameObject expBG;

    public GameObject levelUpPanel;

    public GameObject newSkillGuide;

    public GameObject allScreenBtn;

    public Canvas[] canvas;

    public GameObject restartBtn;

    private void Start()
    {
        // Both sizes are ints, so the ratio truncates: 2340/1080 gives 2 and matches height, while
        // 1920/1080 gives 1 and matches width.
        if (Screen.width / Screen.height >= 2)
        {
            for (int i = 0; i < canvas.Length; i++)
            {
                canvas[i].gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
            }
        }
        else
        {
            for (int j = 0; j < canvas.Length; j++)
            {
                canvas[j].gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
            }
        }
    }

    public void ResetHookGuide()
    {
        for (int i = 0; i < hookStep.Length; i++)
        {
            hookStep[i].SetActive(false);
        }
    }

    /// <summary>
    /// Clears every hook hint first so only the one at step stays visible; step must be a valid
    /// index into hookStep.
    /// </summary>
    public void HookGuideStep(int step)
    {
        ResetHookGuide();
        hookStep[step].SetActive(true);
    }

    public void ResetMoveGuide()
    {
        for (int i = 0; i < moveStep.Length; i++)
        {
            moveStep[i].SetActive(false);
        }
    }

    public void MoveGuideStep(int step)
    {
        ResetMoveGuide();
        moveStep[step].SetActive(true);
    }

    public void ResetRushGuide()
    {
        for (int i = 0; i < rushStep.Length; i++)
        {
            rushStep[i].SetActive(false);
        }
    }

    public void RushGuideStep(int step)
    {
        ResetRushGuide();
        rushStep[step].SetActive(true);
    }

    private void Update()
    {
        if (mGuideFightController.guidePause)
        {
            return;
        }
        if (mGuidePlayerController.Model.currentDashCD <= 0f)
        {
            dashCDBG.SetActive(false);
            rushBtnPress.BG.transform.DOScale(1, 0);
            rushBtnPress.BG.sprite = rushBtnPress.BGs[0];
            rushBtnPress.pic[1].DOColor(new Color(1, 1, 1), 0);
        }
        else
        {
            dashCDBG.SetActive(true);
            // Counts down by the controller's frame value once per Update, not by elapsed time;
            // the fill is the remaining share, e.g. 0.6 of 1.2 gives 0.5.
            mGuidePlayerController.Model.currentDashCD -= mGuideFightController.frame;
            dashCD.fillAmount = (mGuidePlayerController.Model.currentDashCD / mGuidePlayerController.Model.dashCD);
            rushBtnPress.IsInCD();
        }
        if (mGuidePlayerController.Model.currentHookCD <= 0f)
        {
            isUpdateHookCD = false;
            hookCDBG.SetActive(false);
            // Called on every unpaused frame while the hook is ready.
            mGuidePlayerController.UpdateHookParameter();
        }
        else
        {
            hookCDBG.SetActive(true);
            if (isUpdateHookCD)
            {
                mGuidePlayerController.Model.currentHookCD -= mGuideFightController.frame;
            }
            hookCD.fillAmount = (mGuidePlayerController.Model.currentHookCD / mGuidePlayerController.Model.hookCD);
        }
    }

    public void UpdateMyKillMessage(string km)
    {
        killPeopleText.text = km;
        killPeopleText.transform.parent.gameObject.SetActive(true);
        // The 3-second scale tween on this view serves as the timer that hides the banner in its
        // completion callback.
        transform.DOScaleX(1, 3).OnComplete(() =>
        {
            killPeopleText.transform.parent.gameObject.SetActive(false);
        });
    }
}
