/*
 * Turns idle, walk, hook and death calls into Animator parameters: the isMove bool plus the Idle,
 * Hook and Death triggers. Each call does nothing without an animator, and it acts only while
 * HideInGrass and this object are both active.
 */
using UnityEngine;

public class GuideAnimatorController : MonoBehaviour
{
    public Animator animator;

    public GameObject animationTowards;

    public GameObject mHook;

    public GuidePlayerController mCon;

    public GameObject HideInGrass;


    //待机
    public void Free()
    {
        if (animator == null)
        {
            return;
        }

        // While HideInGrass is inactive the call is dropped, not deferred, so the animator keeps
        // its last state.
        if (HideInGrass.activeSelf)
        {
            if (gameObject.activeSelf)
            {
                animator.SetBool("isMove", false);
                animator.SetTrigger("Idle");
            }
        }
    }

    //钩子
    public void Hook(bool isDash)
    {
        if (animator == null)
        {
            return;
        }

        if (HideInGrass.activeSelf)
        {
            if (gameObject.activeSelf)
            {
                // The standalone hook object is hidden before the Hook trigger fires.
                mHook.SetActive(false);
                animator.SetTrigger("Hook");
            }
        }
    }

    //行走
    public void Walk()
    {
        if (animator == null)
        {
            return;
        }

        if (HideInGrass.activeSelf)
        {
            if (gameObject.activeSelf)
            {
                animator.SetBool("isMove", true);
            }
        }
    }

    //死亡
    public void Death()
    {
        if (animator == null)
        {
            return;
        }

        if (HideInGrass.activeSelf)
        {
            if (gameObject.activeSelf)
            {
                animator.SetBool("isMove", false);
                animator.SetTrigger("Death");
            }
        }
    }
}
