/*
 * Runs an upgrade-choice step. Each of three handlers, one per offered slot, hides the choice
 * panel two levels up, shows the chosen upgrade's label in a banner, advances the guide and hides
 * the banner after 3 seconds. Start fixes the offers as indices 2, 4 and 5 of a 12-entry label
 * table. Update fires a Tips animation every 5 seconds and maps the 1 and 2 keys to the first two
 * slots.
 */
using MoBaCommon;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Profiling;

public class GuideAddGiftController : MonoBehaviour
{
    public Image t1;
    public Image t2;
    public Image t3;
    public Sprite[] allSkill;

    /// <summary>
    /// Upgrade index for each slot; every AddGirft handler reads only its own entry.
    /// </summary>
    private int[] skillNum = new int[3];

    int curLevel;

    public Animator mAnimator;
    public Text addSkillTtext;

    public GameObject addSkill;

    public GuideFightController mGuideFightController;

    private void Start()
    {
        // Fixed offers: 2 is hook speed, 4 is hook damage and 5 is extra health.
        skillNum[0] = 2;
        skillNum[1] = 4;
        skillNum[2] = 5;
    }

    /// <summary>
    /// Plays the sound, hides the panel, shows the banner, advances the guide, then starts the hide
    /// timer. AddGirft2 and AddGirft3 follow the same steps and differ only in the skillNum entry
    /// they read.
    /// </summary>
    public void AddGirft1()
    {
        AudioManager.Instance.GuideSoundPlay("eff_growClick");
        transform.parent.parent.gameObject.SetActive(false);

        string name = string.Empty;

        // Indices 0 to 11 map to labels, and any other value leaves name empty, so the banner
        // shows blank. Slot 0 holds 2, which gives "钩子速度".
        switch (skillNum[0])
        {
            case 0:
                name = "钩子长度";
                break;
            case 1:
                name = "钩子大小";
                break;
            case 2:
                name = "钩子速度";
                break;
            case 3:
                name = "移动速度";
                break;
            case 4:
                name = "钩子伤害";
                break;
            case 5:
                name = "增加血量";
                break;
            case 6:
                name = "冲刺距离";
                break;
            case 7:
                name = "冲刺冷却";
                break;
            case 8:
                name = "钩子吸血";
                break;
            case 9:
                name = "扩大视野";
                break;
            case 10:
                name = "穿墙钩";
                break;
            case 11:
                name = "缩小体型";
                break;
            default:
                break;
        }
        addSkillTtext.text = name;
        addSkill.SetActive(true);
        mGuideFightController.UpdateGuideStep();
        // The tween scales X to 1 over 3 seconds and only serves as a delay; when it completes,
        // the banner is hidden.
        TweenSettingsExtensions.OnComplete(ShortcutExtensions.DOScaleX(transform, 1, 3), () =>
        {
            addSkill.SetActive(false);
        });
    }

    public void AddGirft3()
    {
        transform.parent.parent.gameObject.SetActive(false);
        AudioManager.Instance.GuideSoundPlay("eff_growClick");

        string name = string.Empty;
        switch (skillNum[2])
        {
            case 0:
                name = "钩子长度";
                break;
            case 1:
                name = "钩子大小";
                break;
            case 2:
                name = "钩子速度";
                break;
            case 3:
                name = "移动速度";
                break;
            case 4:
                name = "钩子伤害";
                break;
            case 5:
                name = "增加血量";
                break;
            case 6:
                name = "冲刺距离";
                break;
            case 7:
                name = "冲刺冷却";
                break;
            case 8:
                name = "钩子吸血";
                break;
            case 9:
                name = "扩大视野";
                break;
            case 10:
                name = "穿墙钩";
                break;
            case 11:
                name = "缩小体型";
                break;
            default:
                break;
        }
        addSkillTtext.text = name;
        addSkill.SetActive(true);
        mGuideFightController.UpdateGuideStep();
        TweenSettingsExtensions.OnComplete(ShortcutExtensions.DOScaleX(transform, 1, 3), () =>
        {
            addSkill.SetActive(false);
        });
    }
    public void AddGirft2()
    {
        AudioManager.Instance.GuideSoundPlay("eff_growClick");
        transform.parent.parent.gameObject.SetActive(false);

        string name = string.Empty;

        switch (skillNum[1])
        {
            case 0:
                name = "钩子长度";
                break;
            case 1:
                name = "钩子大小";
                break;
            case 2:
                name = "钩子速度";
                break;
            case 3:
                name = "移动速度";
                break;
            case 4:
                name = "钩子伤害";
                break;
            case 5:
                name = "增加血量";
                break;
            case 6:
                name = "冲刺距离";
                break;
            case 7:
                name = "冲刺冷却";
                break;
            case 8:
                name = "钩子吸血";
                break;
            case 9:
                name = "扩大视野";
                break;
            case 10:
                name = "穿墙钩";
                break;
            case 11:
                name = "缩小体型";
                break;
            default:
                break;
        }
        addSkillTtext.text = name;
        addSkill.SetActive(true);
        mGuideFightController.UpdateGuideStep();
        TweenSettingsExtensions.OnComplete(ShortcutExtensions.DOScaleX(transform, 1, 3), () =>
        {
            addSkill.SetActive(false);
        });
    }

    /// <summary>
    /// Counts down by frame time. At zero the Tips trigger fires and the timer restarts, so the
    /// hint repeats about every 5 seconds.
    /// </summary>
    public float tipTime = 5;
    private void Update()
    {
        if (tipTime <= 0)
        {
            mAnimator.SetTrigger("Tips");
            tipTime = 5;
        }
        else
        {
            tipTime -= Time.deltaTime;
        }

        // A key press runs the whole handler again, including the guide step.
        if (Input.GetKeyDown(KeyCode.Alpha1))
        {
            AddGirft1();
        }
        if (Input.GetKeyDown(KeyCode.Alpha2))
        {
            AddGirft2();
        }

    }


}
