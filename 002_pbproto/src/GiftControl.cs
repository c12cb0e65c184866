/*
 * Shows a level-up choice of three skills, each drawn from allSkill by index, and sends the
 * player's pick to the server. Init or InitWithHide fills the three images and stores the indices
 * and level. An AddGirft method then requests the upgrade for its slot and returns this panel to
 * the pool. It also plays a click sound, logs an analytics event and shows a tip with the skill's
 * name, and finally activates the next queued panel through ListAdd. Update fires a Tips animation
 * every five seconds and maps the 1 and 2 keys to the first two slots.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Obberel;

public class GiftControl : MonoBehaviour {
    public Image t1;
    public Image t2;
    public Image t3;
    public Sprite[] allSkill;
    /// <summary>
    /// Skill indices for slots 0, 1 and 2, read by the matching AddGirft method to pick the event
    /// and tip text.
    /// </summary>
    private int[] skillNum = new int[3];

    /// <summary>
    /// Level sent with the pick request; set by Init or InitWithHide.
    /// </summary>
    private int curLevel;
    public Animator mAnimator;
    /// <summary>
    /// Seconds left until the next Tips trigger; Update counts it down and resets it to 5.
    /// </summary>
    public float tipTime = 5;
	void Start () {
	
	}

    /// <summary>
    /// Each skill index must be a valid position in allSkill, or the sprite lookup throws. Unlike
    /// InitWithHide, this also activates the panel.
    /// </summary>
    public void Init(int skill1, int skill2, int skill3, int level)
    {
        t1.sprite = allSkill[skill1];
        t2.sprite = allSkill[skill2];
        t3.sprite = allSkill[skill3];

        skillNum[0] = skill1;
        skillNum[1] = skill2;
        skillNum[2] = skill3;
        curLevel = level;
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Same as Init but leaves the panel's active state alone, so the caller decides when it
    /// appears, for example ListAdd activating the first queued panel.
    /// </summary>
    public void InitWithHide(int skill1, int skill2, int skill3, int level)
    {
        t1.sprite = allSkill[skill1];
        t2.sprite = allSkill[skill2];
        t3.sprite = allSkill[skill3];

        skillNum[0] = skill1;
        skillNum[1] = skill2;
        skillNum[2] = skill3;
        curLevel = level;
    }


    /// <summary>
    /// Takes this panel out of the local soldier's levelUplist and activates whichever panel is now
    /// first, so queued choices appear one at a time. An empty list leaves nothing shown.
    /// GameData.MyControl must be a Soldier or the cast throws.
    /// </summary>
    void ListAdd()
    {
        Soldier S = (Soldier)GameData.MyControl;
        S.levelUplist.Remove(gameObject);
        if(S.levelUplist.Count > 0)
        {
            S.levelUplist[0].SetActive(true);
        }
    }

    public void AddGirft1()
    {
        // The third argument is the chosen slot, 0 here, matching skillNum[0] below; curLevel is
        // sent with it.
        PhotonManager.Instance.Request(3, 20, 0, curLevel);
        BatterObjectPool.Instance.HideLevelUp(gameObject);
        AudioManager.Instance.SoundPlay("eff_growClick");
        // Stays empty if the stored index is outside 0 to 11, in which case no event is logged and
        // the tip gets an empty name.
        string skillName = string.Empty;
        switch (skillNum[0])
        {
            case 0:
                AppLogger.onEvent("D1-钩子长度加点数", "@last");
                skillName = "钩子长度";
                break;
            case 1:
                AppLogger.onEvent("D2-钩子大小加点数", "@last");
                skillName = "钩子大小";
                break;
            case 2:
                AppLogger.onEvent("D3-钩子速度加点数", "@last");
                skillName = "钩子速度";
                break;
            case 3:
                AppLogger.onEvent("D4-移动速度加点数", "@last");
                skillName = "移动速度";
                break;
            case 4:
                AppLogger.onEvent("D5-钩子伤害加点数", "@last");
                skillName = "钩子伤害";
                break;
            case 5:
                AppLogger.onEvent("D6-增加血量加点数", "@last");
                skillName = "增加血量";
                break;
            case 6:
                AppLogger.onEvent("D7-冲刺距离加点数", "@last");
                skillName = "冲刺距离";
                break;
            case 7:
                AppLogger.onEvent("D8-冲刺冷却加点数", "@last");
                skillName = "冲刺冷却";
                break;
            case 8:
                AppLogger.onEvent("D9-钩子吸血加点数", "@last");
                skillName = "钩子吸血";
                break;
            case 9:
                AppLogger.onEvent("D10-扩大视野加点数", "@last");
                skillName = "扩大视野";
                break;
            case 10:
                AppLogger.onEvent("D11-穿墙钩加点数", "@last");
                skillName = "穿墙钩";
                break;
            case 11:
                AppLogger.onEvent("D12-缩小体型加点数", "@last");
                skillName = "缩小体型";
                break;
            default:
                break;
        }
        // This object's parent must carry a LevelUpControl when this line runs.
        transform.parent.GetComponent<LevelUpControl>().KMC.ShowAddSkillTips(skillName);
        // Runs last, so the next panel is shown only after this choice has been sent and logged.
        ListAdd();
    }

    public void AddGirft3()
    {
        // Slot 2: sends index 2 and reads skillNum[2]; otherwise the same steps as AddGirft1.
        PhotonManager.Instance.Request(3, 20, 2, curLevel);
        BatterObjectPool.Instance.HideLevelUp(gameObject);
        AudioManager.Instance.SoundPlay("eff_growClick");
        string skillName = string.Empty;
        switch (skillNum[2])
        {
            case 0:
                AppLogger.onEvent("D1-钩子长度加点数", "@last");
                skillName = "钩子长度";
                break;
            case 1:
                AppLogger.onEvent("D2-钩子大小加点数", "@last");
                skillName = "钩子大小";
                break;
            case 2:
                AppLogger.onEvent("D3-钩子速度加点数", "@last");
                skillName = "钩子速度";
                break;
            case 3:
                AppLogger.onEvent("D4-移动速度加点数", "@last");
                skillName = "移动速度";
                break;
            case 4:
                AppLogger.onEvent("D5-钩子伤害加点数", "@last");
                skillName = "钩子伤害";
                break;
            case 5:
                AppLogger.onEvent("D6-增加血量加点数", "@last");
                skillName = "增加血量";
                break;
            case 6:
                AppLogger.onEvent("D7-冲刺距离加点数", "@last");
                skillName = "冲刺距离";
                break;
            case 7:
                AppLogger.onEvent("D8-冲刺冷却加点数", "@last");
                skillName = "冲刺冷却";
                break;
            case 8:
                AppLogger.onEvent("D9-钩子吸血加点数", "@last");
                skillName = "钩子吸血";
                break;
            case 9:
                AppLogger.onEvent("D10-扩大视野加点数", "@last");
                skillName = "扩大视野";
                break;
            case 10:
                AppLogger.onEvent("D11-穿墙钩加点数", "@last");
                skillName = "穿墙钩";
                break;
            case 11:
                AppLogger.onEvent("D12-缩小体型加点数", "@last");
                skillName = "缩小体型";
                break;
            default:
                break;
        }
        transform.parent.GetComponent<LevelUpControl>().KMC.ShowAddSkillTips(skillName);
        ListAdd();
    }


    public void AddGirft2()
    {
        // Slot 1: sends index 1 and reads skillNum[1]; otherwise the same steps as AddGirft1.
        PhotonManager.Instance.Request(3, 20, 1, curLevel);
        BatterObjectPool.Instance.HideLevelUp(gameObject);
        AudioManager.Instance.SoundPlay("eff_growClick");
        string skillName = string.Empty;
        switch (skillNum[1])
        {
            case 0:
                AppLogger.onEvent("D1-钩子长度加点数", "@last");
                skillName = "钩子长度";
                break;
            case 1:
                AppLogger.onEvent("D2-钩子大小加点数", "@last");
                skillName = "钩子大小";
                break;
            case 2:
                AppLogger.onEvent("D3-钩子速度加点数", "@last");
                skillName = "钩子速度";
                break;
            case 3:
                AppLogger.onEvent("D4-移动速度加点数", "@last");
                skillName = "移动速度";
                break;
            case 4:
                AppLogger.onEvent("D5-钩子伤害加点数", "@last");
                skillName = "钩子伤害";
                break;
            case 5:
                AppLogger.onEvent("D6-增加血量加点数", "@last");
                skillName = "增加血量";
                break;
            case 6:
                AppLogger.onEvent("D7-冲刺距离加点数", "@last");
                skillName = "冲刺距离";
                break;
            case 7:
                AppLogger.onEvent("D8-冲刺冷却加点数", "@last");
                skillName = "冲刺冷却";
                break;
            case 8:
                AppLogger.onEvent("D9-钩子吸血加点数", "@last");
                skillName = "钩子吸血";
                break;
            case 9:
                AppLogger.onEvent("D10-扩大视野加点数", "@last");
                skillName = "扩大视野";
                break;
            case 10:
                AppLogger.onEvent("D11-穿墙钩加点数", "@last");
                skillName = "穿墙钩";
                break;
            case 11:
                AppLogger.onEvent("D12-缩小体型加点数", "@last");
                skillName = "缩小体型";
                break;
            default:
                break;
        }
        transform.parent.GetComponent<LevelUpControl>().KMC.ShowAddSkillTips(skillName);
        ListAdd();
    }

    void Update()
    {
        // Resets to 5 rather than adding 5, so any overshoot below zero is dropped. With frames of
        // 0.02 seconds, the trigger fires after about 250 frames.
        if(tipTime <= 0)
        {
            mAnimator.SetTrigger("Tips");
            tipTime = 5;
        }
        else
        {
            tipTime -= Time.deltaTime;
        }

        // Keys 1 and 2 choose the first and second slots without a click.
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
