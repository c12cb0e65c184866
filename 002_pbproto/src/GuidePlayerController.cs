/*
 * Drives a hero in the tutorial fight: its movement, camera and facing each frame, its health bar
 * and the divider lines on it, experience and level display, the hook range indicator, and what
 * happens when it dies. Update does nothing while GuideFightController.guidePause is set.
 * Otherwise the hero with playerID 0 eases toward targetPos, pulls the main camera along and faces
 * by the sign of the static GuideMoveController.movePos, while other heroes face toward their own
 * targetPos. Level-up and most deaths advance the tutorial through UpdateGuideStep.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class GuidePlayerController : MonoBehaviour
{
    [SerializeField] protected HpControl hpControl;
    public SpriteRenderer selfMark;
    public Sprite[] selfMarkS;
    public GameObject moveArrow;
    public Text heroName;
    public GameObject mBody;
    public GameObject mEye;
    public GameObject mItemBody;
    [SerializeField] private Canvas heroUI;
    public SpriteRenderer hookRange;
    public GameObject hookDirection;
    public Sprite[] hookRangeList;
    public Sprite[] hookCDRangeList;
    public Sprite[] hookDisableRangeList;
    public bool isHookDisable;
    /// <summary>
    /// Holds health, experience, hook values and state flags; the joystick also reads isDead and
    /// isDash from it.
    /// </summary>
    public GuideHeroModel Model;
    public int playerID;
    public List<GameObject> bloodLineList = new List<GameObject>();
    public GuideFightController mGuideFightController;
    public GuideAnimatorController mAnimatorController;
    /// <summary>
    /// Written by the joystick each frame and zeroed when the stick is released.
    /// </summary>
    public Vector2 MoveDirection;
    public Vector2 LastMoveDirection;
    /// <summary>
    /// Destination that playerID 0 eases toward; other heroes only use it to choose facing.
    /// </summary>
    public Vector2 targetPos;
    public bool faceTowards = false;
    public bool isBeHooked = false;
    public float dashTime = 0;
    public GameObject dashObject = null;
    public Sequence mAiSequence;
    public GameObject guideDirection;
    /// <summary>
    /// Required direction that the joystick checks within 10 degrees during tutorial steps 9, 11
    /// and 14.
    /// </summary>
    public Vector2 guideMoveDirectionV;
    public Transform guideMoveDirection;
    public Image Exp;
    public Text Level;
    public GameObject levelUpA;

    private void Start()
    {

    }

    public void UpdateExpAndLevel()
    {
        // Experience fills the bar out of 100: exp 40 gives fillAmount 0.4. Reaching 100 resets
        // exp and the bar, shows level 2 with its effect and advances the guide step; anything
        // over 100 is dropped.
        if (Model.exp >= 100)
        {
            AudioManager.Instance.GuideSoundPlay("eff_levelUp");
            Model.exp = 0;
            Level.text = "2";
            levelUpA.SetActive(true);
            mGuideFightController.UpdateGuideStep();
            Exp.fillAmount = 0;
        }
        else
        {
            Exp.fillAmount = Model.exp / 100f;
        }
    }

    void Update()
    {
        // While the tutorial is paused the hero neither moves nor turns and the camera stays
        // still.
        if (mGuideFightController.guidePause)
        {
            return;
        }
        if (!isBeHooked)
        {
            if (playerID == 0)
            {
                // Closes 30% of the remaining gap each frame, so the motion slows as it nears
                // targetPos; skipped while the hero is being hooked.
                transform.position = Vector2.Lerp(transform.position, targetPos, 0.3f);
            }
        }

        if (playerID == 0)
        {
            Camera.main.transform.position = new Vector3(transform.position.x, transform.position.y, -10f);
            // A movePos.x of exactly 0 keeps the previous facing.
            if (GuideMoveController.movePos.x > 0)
            {
                faceTowards = false;
            }
            else if (GuideMoveController.movePos.x < 0)
            {
                faceTowards = true;
            }
        }
        else
        {
            if (targetPos.x > transform.position.x)
            {
                faceTowards = false;
            }
            else if (targetPos.x < transform.position.x)
            {
                faceTowards = true;
            }
        }

        // Facing left mirrors the animation with a -1 x scale.
        if (faceTowards)
        {
            mAnimatorController.animationTowards.transform.localScale = new Vector3(-1, 1, 1);
        }
        else
        {
            mAnimatorController.animationTowards.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    public void Init(bool friend)
    {
        hpControl.SetColor(friend);
    }


    public void InitName(string playerName)
    {
        heroName.text = playerName;
        heroName.gameObject.SetActive(true);
    }

    /// <summary>
    /// Places a divider every 1500 max HP across a bar 101 units wide starting at x = -48.4. Lines
    /// already in bloodLineList are reused and more are instantiated as needed; needReset first
    /// returns all of them to the pool and empties the list.
    /// </summary>
    public void InitBlood(bool needReset)
    {
        if (needReset)
        {
            for (int i = 0; i < bloodLineList.Count; i++)
            {
                PoolManager.Instance.HideObjet(bloodLineList[i]);
            }

            bloodLineList.Clear();
        }

        // When maxHp is not a multiple of 1500, the step is 101 / (maxHp/1500): 4000 HP gives
        // 37.875 per 1500, putting the first lines at x = -10.525 and 27.35.
        if (Model.maxHp % 1500f >= 1)
        {
            int i = Mathf.CeilToInt(Model.maxHp / 1500);
            float newCount = Model.maxHp / 1500f;
            float partDis = 101f / newCount;
            float lastDis = partDis * ((Model.maxHp % 1500f) / 1500);
            for (int j = 0; j < i; j++)
            {
                if (j < bloodLineList.Count)
                {
                    GameObject tempLine = bloodLineList[j];
                    tempLine.transform.localPosition = new Vector3(-48.4f + (j + 1) * partDis, 72.5f, 0);
                }
                else
                {
                    GameObject tempLine =
                        UnityEngine.Object.Instantiate(
                            Resources.Load<GameObject>("Prefabs/Game/Prefabs/DivideBloodLine"));
                    tempLine.transform.SetParent(heroUI.transform);
                    tempLine.transform.localPosition = new Vector3(-48.4f + (j + 1) * partDis, 72.5f, 0);
                    tempLine.SetActive(true);
                    bloodLineList.Add(tempLine);
                }
            }
        }
        else
        {
            // An exact multiple needs one line fewer than its parts: 4500 HP gives 3 parts of
            // about 33.67 and 2 lines, at about -14.73 and 18.93.
            int i = Mathf.FloorToInt(Model.maxHp / 1500);
            float partDis = 101f / i;
            for (int j = 0; j < i - 1; j++)
            {
                if (j < bloodLineList.Count)
                {
                    GameObject tempLine = bloodLineList[j];
                    tempLine.transform.localPosition = new Vector3(-48.4f + (j + 1) * partDis, 72.5f, 0);
                }
                else
                {
                    GameObject tempLine =
                        UnityEngine.Object.Instantiate(
                            Resources.Load<GameObject>("Prefabs/Game/Prefabs/DivideBloodLine"));
                    tempLine.transform.SetParent(heroUI.transform);
                    tempLine.transform.localPosition = new Vector3(-48.4f + (j + 1) * partDis, 72.5f, 0);
                    tempLine.SetActive(true);
                    bloodLineList.Add(tempLine);
                }
            }
        }
    }

    /// <summary>
    /// Leaves a hidden sprite object at the death point as the fight view's expBG, then spawns 6
    /// items of id 5020, 4 of 5021 and 1 of 5002 there, each tweened up to 1 unit sideways and 0.5
    /// up or down over 0.3 s.
    /// </summary>
    public void CreateDieDrop()
    {
        GameObject go = new GameObject("ExpCircle");
        SpriteRenderer expGo = go.AddComponent<SpriteRenderer>();
        expGo.sprite = Resources.Load<Sprite>("animation/Guide/Sprite/Guide_img07");
        expGo.sortingOrder = -1000;
        go.SetActive(false);
        go.transform.position = transform.position;
        mGuideFightController.mGuideFightView.expBG = go;
        for (int i = 0; i < 6; i++)
        {
            var item = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/Game/Guide/Item"));
            item.GetComponent<GuideItemController>().Init(5020, transform.position, mGuideFightController);
            item.transform.DOMove(new Vector2(transform.position.x + UnityEngine.Random.Range(-1f, 1f),
                    transform.position.y + UnityEngine.Random.Range(-0.5f, 0.5f)), 0.3f)
                .SetEase(Ease.InBounce);
        }

        for (int i = 0; i < 4; i++)
        {
            var item = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/Game/Guide/Item"));
            item.GetComponent<GuideItemController>().Init(5021, transform.position, mGuideFightController);
            item.transform.DOMove(new Vector2(transform.position.x + UnityEngine.Random.Range(-1f, 1f),
                    transform.position.y + UnityEngine.Random.Range(-0.5f, 0.5f)), 0.3f)
                .SetEase(Ease.InBounce);
        }

        for (int i = 0; i < 1; i++)
        {
            var item = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/Game/Guide/Item"));
            item.GetComponent<GuideItemController>().Init(5002, transform.position, mGuideFightController);
            item.transform.DOMove(new Vector2(transform.position.x + UnityEngine.Random.Range(-1f, 1f),
                    transform.position.y + UnityEngine.Random.Range(-0.5f, 0.5f)), 0.3f)
                .SetEase(Ease.InBounce);
        }
    }

    public void OnHpChange()
    {
        // The isDead check lets the death branch run only once, however often HP changes
        // afterwards.
        if (Model.isDead)
        {
            return;
        }

        if (Model.currentHp <= 0)
        {
            // The casts keep the ratio fractional: 750 of 1500 gives 0.5.
            hpControl.SetHp((float)Model.currentHp / (float)Model.maxHp);
            mAnimatorController.Death();
            // The GameObject is destroyed one second after the death animation starts.
            Destroy(gameObject, 1);
            Model.isDead = true;
            mGuideFightController.battlePlayers.Remove(playerID);
            // A death in step 6 leaves the guide as it is, a death in step 11 also scatters drops
            // before advancing, and a death in any other step just advances.
            if (mGuideFightController.currentGuideStep == 6)
            {
            }
            else if (mGuideFightController.currentGuideStep == 11)
            {
                CreateDieDrop();
                mGuideFightController.UpdateGuideStep();
            }
            else
            {
                mGuideFightController.UpdateGuideStep();
            }
            return;
        }
        else
        {
            hpControl.SetHp((float)Model.currentHp / (float)Model.maxHp);
        }
    }

    /// <summary>
    /// Sizes the range sprite to hookDis by half of hookScale and offsets it by half of hookDis
    /// along local y. The sprite chosen is the disabled one first, then the cooldown one while
    /// currentHookCD is positive, otherwise the ready one, always element 0 of its array.
    /// </summary>
    public void UpdateHookParameter()
    {
        hookRange.size = new Vector2(Model.hookDis, Model.hookScale * 0.5f);
        hookRange.transform.localPosition = new Vector2(0, Model.hookDis / 2);

        if (isHookDisable)
        {
            hookRange.sprite = hookDisableRangeList[0];
        }
        else if (Model.currentHookCD > 0)
        {
            hookRange.sprite = hookCDRangeList[0];
        }
        else
        {
            hookRange.sprite = hookRangeList[0];
        }
    }
}
