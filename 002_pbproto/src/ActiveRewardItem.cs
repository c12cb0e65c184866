/*
 * Drives one reward slot on a task screen. setValue or setBoxValue fills it with a coin or chest
 * icon, and setState switches its overlay, background and whether its button can be clicked. A
 * click goes through receive to the single callback set by AddReceiveEvent. Pointer enter and exit
 * go to the callback set by AddShowEvent, with true and false. getState reports the value last
 * stored by setState.
 */
using DG.Tweening;
using pbproto;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

public class ActiveRewardItem : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public Button button;
    public Image background;
    public Image coinIcon;
    public Text coinNumber;
    public Image imageState;
    /// <summary>
    /// Last value passed to setState. It is stored even when no case matches, so getState returns
    /// it whatever the visuals show.
    /// </summary>
    private int iState;
    /// <summary>
    /// Holds only one receive callback; AddReceiveEvent replaces it rather than adding another.
    /// </summary>
    private UnityAction<ActiveRewardItem> action;
    /// <summary>
    /// bool为true是正常，为false是退出
    /// </summary>
    private UnityAction<ActiveRewardItem, bool> showAction;
    [HideInInspector]
    public TaskValue taskValue { get; set; }
    void Awake()
    {
        button.onClick.AddListener(receive);
    }


    /// <summary>
    /// The icon path is built from coinType. For example, coinType 3 gives
    /// "texture/common/PL_token_icon03".
    /// </summary>
    public void setValue(TaskValue task, int coinType, int number, int state)
    {
        taskValue = task;
        GameUntils.ChangeImageSprite(coinIcon, string.Format("texture/common/PL_token_icon0{0}", coinType));
        coinNumber.text = number.ToString();

        setState(state);
    }

    /// <summary>
    /// Chest variant: hides the count text and calls setState with isBox true, which only changes
    /// the background chosen in state 2.
    /// </summary>
    public void setBoxValue(TaskValue task, int boxType, int state)
    {
        taskValue = task;
        GameUntils.ChangeImageSprite(coinIcon, string.Format("texture/taskScene/TA_bonus_chest0{0}", boxType));
        coinNumber.gameObject.SetActive(false);
        setState(state, true);
    }
    /// <summary>
    /// State 0 hides the overlay and disables the button. State 1 shows one overlay, enables the
    /// button and swaps the background. State 2 shows the other overlay and disables the button. A
    /// disabled Button component ignores clicks, so only state 1 lets a click reach receive.
    /// </summary>
    public void setState(int s, bool isBox = false)
    {
        iState = s;
        switch (iState)
        {
            case 0:
                imageState.gameObject.SetActive(false);
                button.enabled = false;
                break;
            case 1:
                GameUntils.ChangeImageSprite(imageState, "texture/taskScene/TA_bonus_getword2");
                imageState.gameObject.SetActive(true);
                button.enabled = true;
                GameUntils.ChangeImageSprite(background, "texture/taskScene/TA_bonus_chestbg02");
                break;
            case 2:
                GameUntils.ChangeImageSprite(imageState, "texture/taskScene/TA_bonus_getword");
                imageState.gameObject.SetActive(true);
                button.enabled = false;
                if (isBox)
                {
                    GameUntils.ChangeImageSprite(background, "texture/taskScene/TA_bonus_chestbg01");
                }
                else
                {
                    GameUntils.ChangeImageSprite(background, "texture/taskScene/TA_bonus_chestbg04");
                }
                break;
            // Any other value leaves the previous state's visuals unchanged.
            default:
                break;
        }
    }

    public int getState()
    {
        return iState;
    }

    /// <summary>
    /// Passes this slot, so one shared handler can tell which reward was clicked, for example
    /// through taskValue.
    /// </summary>
    public void receive()
    {
        if (action != null)
        {
            action.Invoke(this);
        }
    }

    public void AddReceiveEvent(UnityAction<ActiveRewardItem> ua)
    {
        action = ua;
    }

    public void AddShowEvent(UnityAction<ActiveRewardItem, bool> ua)
    {
        showAction = ua;
    }

    /// <summary>
    /// These pointer handlers live on this component, not on the Button, so hovering reaches
    /// showAction in every state, including when the button is disabled.
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {
        if (showAction != null)
        {
            showAction.Invoke(this, true);
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (showAction != null)
        {
            showAction.Invoke(this, false);
        }
    }
}
