/*
 * Runs one thrown hook in the tutorial fight. Init aims and sizes it at the thrower's position,
 * and each frame it eases toward targetPos. Players whose Body collider it touches are reparented
 * under it so they travel with it. While hooked, each enemy loses the thrower's scaled damage once
 * per interval, and dead ones are released with a kill banner. BackToPlayer releases everything
 * left, starts the hook cooldown in the fight view, shows the thrower's own hook again and
 * destroys this object.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class GuideGouziController : MonoBehaviour
{
    public GuidePlayerController mPlayerController;

    public float flyTime;

    public Vector2 MoveDirection;

    public int mPlayerID;

    public List<Transform> enemyList = new List<Transform>();

    public Vector2 targetPos;

    private float currentFrame;

    public GameObject blood;

    private void Start()
    {
    }

    private void Update()
    {
        if (mPlayerController.mGuideFightController.guidePause)
        {
            return;
        }
        // Moves 30% of the remaining distance each frame, so it slows as it nears targetPos.
        transform.position = Vector2.Lerp(transform.position, targetPos, 0.3f);
        // Damage ticks are spaced by the controller's frame value, measured in elapsed seconds.
        if (currentFrame <= 0)
        {
            currentFrame = mPlayerController.mGuideFightController.frame;
            for (int i = 0; i < enemyList.Count; i++)
            {
                if (enemyList[i] == null)
                {
                    continue;
                }
                GuidePlayerController mPlayer = enemyList[i].GetComponent<GuidePlayerController>();
                // A dead enemy is detached back to the player's parent and its list slot is
                // cleared, so it is handled only once.
                if (mPlayer.Model.isDead)
                {
                    enemyList[i].SetParent(mPlayerController.transform.parent);
                    mPlayer.targetPos = enemyList[i].position;
                    mPlayer.isBeHooked = false;

                    mPlayerController.mGuideFightController.mGuideFightView.UpdateMyKillMessage(" <color=#ff331b>你击杀了</color> " + mPlayer.Model.playerName);
                    blood.SetActive(false);
                    enemyList[i] = null;
                }
                else
                {
                    // Damage is truncated to int, e.g. 300 at a rate of 1.5 removes 450 hp.
                    mPlayer.Model.currentHp -= (int)(mPlayerController.Model.damage * mPlayerController.mGuideFightController.damageRate);
                    mPlayer.OnHpChange();
                }
            }
        }
        else
        {
            currentFrame -= Time.deltaTime;
        }

    }

    private float Angle(Vector2 vec1, Vector2 vec2)
    {
        float a = Vector2.Angle(vec1, vec2);
        return a;
    }

    public void Init(Vector2 targetDirection, GuidePlayerController mPlayerCon, float scale)
    {
        float f = 0;
        MoveDirection = targetDirection;
        // Vector2.Angle is unsigned (0 to 180), so the sign comes from y: direction (0,-1) gives
        // 90, which becomes -90.
        if (targetDirection.y <= 0)
        {
            f = -Angle(targetDirection, new Vector2(1f, 0f));
        }
        else
        {
            f = Angle(targetDirection, new Vector2(1f, 0f));
        }

        transform.DORotate(new Vector3(0, 0, f), 0);

        transform.DOScale(scale, 0);

        transform.position = mPlayerCon.transform.position;

        targetPos = transform.position;

        mPlayerID = mPlayerCon.playerID;

        mPlayerController = mPlayerCon;

        // E.g. hookDis 6 at hookSpeed 0.5 gives 6 / 0.5 * 0.06 = 0.72.
        flyTime = mPlayerController.Model.hookDis / mPlayerController.Model.hookSpeed * 0.06f;

        gameObject.SetActive(true);
    }

    public void BackToPlayer()
    {
        // Walks backwards so RemoveAt does not shift entries not yet visited; slots cleared on
        // death are dropped too.
        for (int i = enemyList.Count - 1; i >= 0; i--)
        {
            if (enemyList[i] == null)
            {
                enemyList.RemoveAt(i);
                continue;
            }
            enemyList[i].SetParent(mPlayerController.transform.parent);
            enemyList[i].GetComponent<GuidePlayerController>().targetPos = enemyList[i].position;
            enemyList[i].GetComponent<GuidePlayerController>().isBeHooked = false;

            enemyList.RemoveAt(i);
        }

        // Starts the hook cooldown countdown in the fight view's Update.
        mPlayerController.mGuideFightController.mGuideFightView.isUpdateHookCD = true;

        mPlayerController.mAnimatorController.mHook.SetActive(true);

        gameObject.SetActive(false);

        Destroy(gameObject, 0.1f);
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.name == "Body")
        {
            // The Body collider sits two levels below the player root, and that root is what gets
            // reparented.
            Transform tempTransform = collision.transform.parent.parent;
            tempTransform.SetParent(transform);
            tempTransform.GetComponent<GuidePlayerController>().isBeHooked = true;

            if (tempTransform.GetComponent<GuidePlayerController>().mAiSequence != null)
            {
                tempTransform.GetComponent<GuidePlayerController>().mAiSequence.Kill(false);
            }

            // Pinning the player at the hook's local origin carries it along as the hook moves.
            tempTransform.transform.localPosition = new Vector2(0, 0);

            enemyList.Add(tempTransform);

            flyTime = -1;

            blood.SetActive(true);

            AudioManager.Instance.GuideSoundPlay("eff_hookSomething");
            // A hit at guide step 4 or 7 advances the tutorial and pauses it, which also freezes
            // this Update.
            if (mPlayerController.mGuideFightController.currentGuideStep == 4)
            {
                mPlayerController.mGuideFightController.currentGuideStep = 5;
                mPlayerController.mGuideFightController.guidePause = true;
            }
            else if (mPlayerController.mGuideFightController.currentGuideStep == 7)
            {
                mPlayerController.mGuideFightController.currentGuideStep = 8;
                mPlayerController.mGuideFightController.guidePause = true;
            }
        }
    }
}
