/*
 * Shows one day's reward card in the sign-in panel. SetValue stores the SignValue, fills the
 * reward text and day label, then calls UpdateState, which picks one of three looks from the
 * user's sign-in record. Only the card for the next day in sequence, while today is still
 * unsigned, gets its Button enabled. A click passes the stored SignValue to whatever callback
 * AddClickEvent registered, and UpdateState can be called again later to refresh the card.
 */
using UnityEngine;
using UnityEngine.UI;

public class SigninCardItem : MonoBehaviour {
    public Text textName;
    public Text textDay;
    public Image signin_state1;
    public Image signin_state2;
    /// <summary>
    /// Set by SetValue; UpdateState and onClickEvent both read it, so SetValue must run before
    /// either.
    /// </summary>
    protected SignValue signValue;

    protected UnityEngine.Events.UnityAction<SignValue> action;

    /// <summary>
    /// Taken from this same GameObject in Awake; UpdateState enables it only in the first branch.
    /// </summary>
    Button button;

    void Awake() {
        button = this.transform.GetComponent<Button>();
    }

    public virtual void SetValue(SignValue sv) {
        signValue = sv;

        textName.text = sv.rewardValue.sDesc;
        textDay.text = string.Format("第{0}天", GameUntils.GetTextForNumber(sv.iCount));
        UpdateState();
    }


    public void UpdateState() {
        // Next day to sign. Example: 2 days signed and today not signed, so only the card with
        // iCount 3 matches (2 == 3 - 1).
        if (UserData.Instance.TodayIsSignin() == false && UserData.Instance.GetSigninCount() == signValue.iCount - 1) {
            signin_state1.gameObject.SetActive(true);
            signin_state2.gameObject.SetActive(false);
            MaskableGraphic[] maskGrahpicList = this.transform.GetComponentsInChildren<MaskableGraphic>();
            for (int i = 0; i < maskGrahpicList.Length; i++) {
                // Graphics named state2 and name keep their own colours; every other child graphic
                // is recoloured.
                if (maskGrahpicList[i].name.Equals("state2") == false && maskGrahpicList[i].name.Equals("name") == false) {
                    maskGrahpicList[i].color = new Color(1, 1, 1, 255);
                }
            }
            button.enabled = true;
        }
        else if (UserData.Instance.GetSigninCount() > signValue.iCount - 1) {
            signin_state1.gameObject.SetActive(false);
            signin_state2.gameObject.SetActive(true);
            MaskableGraphic[] maskGrahpicList = this.transform.GetComponentsInChildren<MaskableGraphic>();
            for (int i = 0; i < maskGrahpicList.Length; i++) {
                if (maskGrahpicList[i].name.Equals("state2") == false && maskGrahpicList[i].name.Equals("name") == false) {
                    maskGrahpicList[i].color = new Color(0.6f, 0.6f, 0.6f, 255);
                }
            }
            button.enabled = false;
        }
        else {
            // Later days, or the next day once today is already signed: no state image, normal
            // colour, not clickable.
            signin_state1.gameObject.SetActive(false);
            signin_state2.gameObject.SetActive(false);
            MaskableGraphic[] maskGrahpicList = this.transform.GetComponentsInChildren<MaskableGraphic>();
            for (int i = 0; i < maskGrahpicList.Length; i++) {
                if (maskGrahpicList[i].name.Equals("state2") == false && maskGrahpicList[i].name.Equals("name") == false) {
                    maskGrahpicList[i].color = new Color(1, 1, 1, 255);
                }
            }
            button.enabled = false;
        }
    }

    public void AddClickEvent(UnityEngine.Events.UnityAction<SignValue> e) {
        action = e;
    }

    /// <summary>
    /// Does nothing until AddClickEvent has set a callback.
    /// </summary>
    public void onClickEvent() {
        if (action != null) {
            action(signValue);
        }
    }
}
