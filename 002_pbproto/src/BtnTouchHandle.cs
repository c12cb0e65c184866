/*
 * Turns Unity EventSystem pointer callbacks into four delegates that other scripts subscribe to
 * through the Add methods. isDown remembers that the pointer went down on this object, so moving
 * back onto it while still held raises OnTouchDown again.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class BtnTouchHandle : MonoBehaviour,
    IPointerDownHandler,
    IPointerUpHandler,
    IPointerExitHandler,
    IPointerEnterHandler
{
    //鼠标在按钮上面按下
    private bool isDown = false;

    public delegate void TouchAction();

    public TouchAction OnTouchDown;
    public TouchAction OnTouchUp;
    public TouchAction OnTouchEnter;
    public TouchAction OnTouchExit;

    private void OnEnable()
    {
    }

    private void Init()
    {
        OnTouchDown = () => { };
        OnTouchUp = () => { };
        OnTouchExit = () => { };
        OnTouchEnter = () => { };
    }

    public void AddOnTouchDown(TouchAction action)
    {
        OnTouchDown += action;
    }

    public void AddOnTouchUp(TouchAction action)
    {
        OnTouchUp += action;
    }

    public void AddOnTouchEnter(TouchAction action)
    {
        OnTouchEnter += action;
    }

    public void AddOnTouchExit(TouchAction action)
    {
        OnTouchExit += action;
    }

    #region 实现接口方法

    /// <summary>
    /// OnTouchDown and OnTouchUp are invoked with no null check, so a handler must be added before
    /// the first press or release.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        OnTouchDown();
        isDown = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        OnTouchUp();
        isDown = false;
    }

    /// <summary>
    /// isDown is not cleared on exit, which lets OnPointerEnter raise the down action again when
    /// the held pointer returns.
    /// </summary>
    public void OnPointerExit(PointerEventData eventData)
    {
        if (OnTouchExit == null) return;
        OnTouchExit();
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (isDown)
        {
            OnTouchDown();
        }
    }

    #endregion
}
