/*
 * Drives an on-screen skill button for the local hero. A BtnTouchHandle on the same object reports
 * press, release and drag-off, and a release fires the dash or the role skill by sending a
 * THookSkillModel request through PhotonManager. A press counts only while isPress stays true, so
 * dragging off the button cancels it. For skillType 2, holding longer than pressTime shows the
 * skill description, and releasing hides it.
 */
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameNetwork;
using ProjectGaia.Controller;

public class BtnPress : MonoBehaviour
{
    public Image[] pic;
    public Image BG;
    public Sprite[] BGs;
    public bool isPress;
    public Rotate active;
    public float pressTime;//按住不动多少秒
    private float currentPressTime;
    public GameObject roleSkillDescribe;
    public Text roleSkillDescribeT;
    public string[] roleSkillDescribeText;

    public int skillType = 1;//1是疾跑。2是大招

    // Use this for initialization
    private void Start()
    {
        currentPressTime = pressTime;
        // Handlers are added in Start, so the BtnTouchHandle on this object must exist by then or
        // GetComponent returns null.
        gameObject.GetComponent<BtnTouchHandle>().AddOnTouchDown(delegate
        {
            isPress = true;


            BtnDownAction();

        });
        gameObject.GetComponent<BtnTouchHandle>().AddOnTouchUp(delegate
        {
            // The skill fires only if the press was not cancelled by a drag-off, the hero is alive
            // and the chosen skill's cooldown has reached zero.
            if (isPress && !GameData.MyControl.Model.isDead)
            {

                if (skillType == 1 && GameData.MyControl.Model.currentDashCD <= 0)
                {
                    Dash();
                }
                else if (skillType == 2 && GameData.MyControl.Model.currentRoleSkillCD <= 0)
                {
                    RoleSkill();
                }
            }
            isPress = false;
            BtnUpAction();
        });
        gameObject.GetComponent<BtnTouchHandle>().AddOnTouchExit(delegate
        {
            isPress = false;
            BtnUpAction();
        });
    }

    public void Dash()
    {
        THeroModel model = GameData.MyControl.Model;
        int skillId = 1003;
        ulong switchHeroId = model.Id;
        // Dash and RoleSkill send the same skill id 1003 and differ only in the last argument: -2
        // here and -3 in RoleSkill.
        THookSkillModel thookSkill = new THookSkillModel(switchHeroId, skillId, 1f, 1f, 1f, 0f, 0, -2);

        AudioManager.Instance.SetNoBattleTime();

        PhotonManager.Instance.Request(3, 3, SerializeAndDeSerialize.Serilize<THookSkillModel>(thookSkill)); //发送释放技能信息
        isPress = false;
    }

    public void IsInCD()
    {
        BG.gameObject.transform.DOScale(0.69f, 0f);
        BG.sprite = BGs[1];
        // Needs at least two entries in both BGs and pic, since it reads index 1 of each; the
        // zero-length tweens apply immediately.
        pic[1].DOColor(new Color(0.30588f, 0.392f, 0.494f), 0f);
    }

    public void RoleSkillActive()
    {
        BG.gameObject.transform.DOScale(0.69f, 0f);
    }

    public void RoleSkill()
    {
        AudioManager.Instance.SetNoBattleTime();
        THeroModel model = GameData.MyControl.Model;
        int skillId = 1003;
        ulong switchHeroId = model.Id;
        THookSkillModel thookSkill = new THookSkillModel(switchHeroId, skillId, 1f, 1f, 1f, 0f, 0, -3);

        PhotonManager.Instance.Request(3, 3, SerializeAndDeSerialize.Serilize<THookSkillModel>(thookSkill)); //发送释放技能信息
        AudioManager.Instance.SoundPlay("eff_skill");
        isPress = false;
    }

    public void BtnDownAction()
    {
        pic[0].gameObject.transform.DOScale(0.9f, 0f);
    }

    public void BtnUpAction()
    {
        pic[0].gameObject.transform.DOScale(1, 0f);
        // Resetting the countdown here makes every new hold wait the full pressTime again.
        currentPressTime = pressTime;
        if (skillType == 2)
        {
            print("隐藏技能说明");
            roleSkillDescribe.SetActive(false);
        }
    }

    // Update is called once per frame
    private void Update()
    {
        if (skillType == 2 && isPress)
        {
            if (currentPressTime <= 0)
            {
                print("显示大招提示");
                roleSkillDescribe.SetActive(true);
            }
            else
            {
                currentPressTime -= Time.deltaTime;
            }
        }
        // Space and R call Dash and RoleSkill directly, without the alive and cooldown checks made
        // on touch release.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            Dash();
        }
        if (Input.GetKeyDown(KeyCode.R))
        {
            RoleSkill();
        }
    }
}
