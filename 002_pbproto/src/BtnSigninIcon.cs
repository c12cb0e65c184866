/*
 * Shows the sign-in entry button only while the user has a sign-in id above zero, and spins a
 * highlight on it until today's sign-in is done. UpdateState runs again whenever the "SIGN_IN"
 * message arrives. The listener is added in Awake and removed in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;
using pbproto;
using DG.Tweening;

public class BtnSigninIcon : MonoBehaviour
{
	public Image light1;
    Tweener tweener;

	// Use this for initialization
	void Awake()
	{
        Messenger.AddListener("SIGN_IN", SignInCall);
	}

     void OnDestroy()
    {
        Messenger.RemoveListener("SIGN_IN",SignInCall);
    }

    void SignInCall()
    {
        UpdateState();
    }

    public void UpdateState()
    {
        DebugI.Log("UserData.Instance.GetSigninId():" + UserData.Instance.GetSigninId());
        // An id of zero or below hides the button and skips the highlight logic entirely.
        if(UserData.Instance.GetSigninId() > 0)
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
            return;
        }


        if(UserData.Instance.TodayIsSignin())
        {
            light1.gameObject.SetActive(false);
            // Killing the tween and clearing the field lets a later call start a fresh tween.
            if(tweener != null)
            {
                tweener.Kill();
                tweener = null;
            }
        }
        else
        {
            light1.gameObject.SetActive(true);
                // The null check keeps repeated calls from stacking tweens. Incremental loops add
                // another 180 degrees in each 6-second loop, so the light turns steadily at 30
                // degrees per second.
                if(tweener == null)
                {
                    Vector3 rotation = new Vector3(0, 0, 180);
                    tweener = DOTween.To(
                        () => light1.transform.localRotation,
                        (Quaternion r) => { light1.transform.localRotation = r; },
                        rotation, 6)
                    .SetLoops(-1, LoopType.Incremental)
                    .SetEase(Ease.Linear);
                }
        }
    }
    
    public void onClickEvent() {
        MainScene.Instance.ShowSigninLayer();
    }
}
