/*
 * Drives the dash button in the guided tutorial. Start registers touch callbacks that set or clear
 * isPress and scale pic[0] down on press and back on release or exit. A dash fires only when the
 * press ends on the button, the hero in mGuidePlayerController is alive and its dash cooldown has
 * reached zero. Dash writes dash state into that shared controller and, at guide step 10, advances
 * the guide.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 冲刺和技能圆盘点击脚本
/// </summary>
public class GuideBtnPress : MonoBehaviour
{
    public Image[] pic;                //冲刺和技能圆盘的动态相关图片集合
    public Image BG;                  //动态背景图片

    public Sprite[] BGs;              //圆盘背景图片

    /// <summary>
    /// Set on touch down and cleared on exit, by Dash and by RoleSkill, so a finger dragged off the
    /// button before lifting never dashes.
    /// </summary>
    public bool isPress;              //用于记录是否按下冲刺或技能

    public Rotate active;             //用于激活的转动脚本 加速转圈

    public GuidePlayerController mGuidePlayerController;

    public int skillType = 1;

    // Use this for initialization
    void Start()
    {
        //给冲刺按钮添加 按下，抬起，离开三种事件的回调方法，详见BtnTouchHandle.cs

        gameObject.GetComponent<BtnTouchHandle>().AddOnTouchDown(delegate
        {
            isPress = true;
            BtnDownAction();
        });

        gameObject.GetComponent<BtnTouchHandle>().AddOnTouchUp(delegate
        {
            if (isPress && !mGuidePlayerController.Model.isDead)        //确定是按下之后抬起
            {
                // Only skillType 1 dashes; any other value only restores the button scale.
                if (skillType == 1 && mGuidePlayerController.Model.currentDashCD <= 0)
                {
                    Dash();
                }
            }
            BtnUpAction();
        });

        gameObject.GetComponent<BtnTouchHandle>().AddOnTouchExit(delegate
        {
            isPress = false;    //离开则不冲刺
            BtnUpAction();
        });
    }

    //冲刺
    public void Dash()
    {
        // At guide step 14 dashing is blocked entirely, for the Space key as well as touch.
        if (mGuidePlayerController.mGuideFightController.currentGuideStep == 14)
        {
            return;
        }
        AudioManager.Instance.GuideSoundPlay("eff_sprint");
        mGuidePlayerController.Model.isDash = true;
        // Example: dashDis 3 and dashSpeed 0.5 give 3 / 0.5 * 0.06 = 0.36; GuideFightController
        // subtracts frame from this each tick until it reaches zero.
        mGuidePlayerController.dashTime = mGuidePlayerController.Model.dashDis / mGuidePlayerController.Model.dashSpeed * 0.06f;
        mGuidePlayerController.dashObject.SetActive(true);
        mGuidePlayerController.Model.currentDashCD = 8.0f;  //冲刺CD时间

        isPress = false;

        // A dash made during step 10 closes the rush hint and moves the guide on to step 11.
        if (mGuidePlayerController.mGuideFightController.currentGuideStep == 10)
        {
            mGuidePlayerController.mGuideFightController.mGuideFightView.ResetRushGuide();
            mGuidePlayerController.mGuideFightController.UpdateGuideStep();
        }
    }

    //启用冷却状态，改变技能按钮状态显示
    public void IsInCD()
    {
        BG.transform.DOScale(0.69f, 0);

        BG.sprite = BGs[1];

        pic[1].DOColor(new Color(0.30588f, 0.392f, 0.494f), 0);
    }

    //冲刺技能动画
    public void RoleSkillActive()
    {
        BG.transform.DOScale(0.69f, 0);
    }
    public void RoleSkill()
    {
        isPress = false;
    }

    public void BtnDownAction()
    {
        pic[0].gameObject.transform.DOScale(0.9f, 0);
    }

    public void BtnUpAction()
    {
        pic[0].gameObject.transform.DOScale(1f, 0);
    }

    // Update is called once per frame
    void Update()
    {
        // The keyboard path skips the isPress and isDead checks that the touch path makes.
        if (Input.GetKeyDown(KeyCode.Space) && mGuidePlayerController.Model.currentDashCD <= 0)
        {
            Dash();
        }
        if (Input.GetKeyDown(KeyCode.R))
        {
            RoleSkill();
        }
    }
}
