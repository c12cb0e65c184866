/*
 * Drives a character's Animator from gameplay calls: Free, Walk, Death and Hook set the isMove
 * flag or fire triggers, and Hook also shows the soldier's hookWithDash object. Each method
 * returns when no Animator is set, and otherwise acts only while both HideInGrass and this object
 * are active, so HideInGrass must be assigned.
 */
using UnityEngine;
using DG.Tweening;

public class AnimControl : MonoBehaviour
{
    public Animator animator;
    public GameObject animationTowards;
    public GameObject mHook;
    public Soldier mScon;
    public GameObject HideInGrass;

    //待机
    public void Free()
    {
        if (animator == null)
        {
            return;
        }
        // Free clears isMove as well as firing Idle, so a later Walk call is needed to set it
        // again.
        if (HideInGrass.activeSelf && gameObject.activeSelf)
        {
            animator.SetBool("isMove", false);
            animator.SetTrigger("Idle");
        }
    }
    //攻击
    public void Attack()
    {
    }
    //勾子
    public void Hook(bool isDash)
    {
        if (animator == null)
        {
            return;
        }
        if (HideInGrass.activeSelf && gameObject.activeSelf)
        {
            if (isDash)
            {
                mScon.hookWithDash.SetActive(true);

                // Tweens the X scale to 1 over 1.5 seconds and hides the object when done; if the
                // scale is already 1, this only keeps it visible for 1.5 seconds.
                mScon.hookWithDash.transform.DOScaleX(1.0f, 1.5f).OnComplete(() =>
                {
                    mScon.hookWithDash.SetActive(false);
                });
            }
            else
            {
                mScon.hookWithDash.SetActive(false);
            }
            animator.SetTrigger("Hook");
        }
    }
    //走路
    public void Walk()
    {
        if (animator == null)
        {
            return;
        }
        if (HideInGrass.activeSelf && gameObject.activeSelf)
        {
            animator.SetBool("isMove", true);
        }
    }
    //死亡
    public void Death()
    {
        if (animator == null)
        {
            return;
        }
        if (HideInGrass.activeSelf && gameObject.activeSelf)
        {
            animator.SetBool("isMove", false);
            animator.SetTrigger("Death");
        }
    }
    //复活
    public void Alive()
    {
    }
}
