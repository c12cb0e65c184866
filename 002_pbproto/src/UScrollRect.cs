/*
 * ScrollRect that runs one optional callback when a drag begins and another when it ends, each
 * after the base scroll handling.
 */
using UnityEngine;
using UnityEngine.UI;

public class UScrollRect : ScrollRect {

    /// <summary>
    /// Each setter replaces the stored callback. A null callback is skipped when a drag starts or
    /// ends, so passing null clears it.
    /// </summary>
    private UnityEngine.Events.UnityAction beginEvent;
    private UnityEngine.Events.UnityAction endEvent;

    public void SetBeginEvent(UnityEngine.Events.UnityAction e)
    {
        beginEvent = e;
    }

    public void SetEndEvent(UnityEngine.Events.UnityAction e)
    {
        endEvent = e;
    }

    public override void OnBeginDrag(UnityEngine.EventSystems.PointerEventData eventData)
    {
        base.OnBeginDrag(eventData);

        if ( beginEvent != null)
        {
            beginEvent();
        }
    }

    public override void OnDrag(UnityEngine.EventSystems.PointerEventData eventData)
    {
        base.OnDrag(eventData);
    }

    public override void OnEndDrag(UnityEngine.EventSystems.PointerEventData eventData)
    {
        base.OnEndDrag(eventData);

        if (endEvent != null)
        {
            endEvent();
        }
    }

}
