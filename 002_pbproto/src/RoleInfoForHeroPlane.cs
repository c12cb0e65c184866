/*
 * Turns a horizontal drag into a swipe event. It tracks the direction of the latest movement and
 * restarts the measured distance wherever that direction reverses. When the drag ends, it reports
 * 1 for left or 2 for right to the one listener, but only if the horizontal distance from that
 * start is at least 100 pixels.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public class RoleInfoForHeroPlane : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler
{
    Vector2 startPoint;
    Vector2 frontPoint;
    /// <summary>
    /// OnBeginDrag does not reset this, so a new drag starts with the previous drag's direction.
    /// </summary>
    int way;      //1左  2右  0 不动
    UnityAction<int> movelistener;

    public void AddListener(UnityAction<int> e)
    {
        movelistener = e;
    }
    public void OnDrag(PointerEventData eventData)
    {
        if (eventData.position.x > frontPoint.x)
        {
            // startPoint moves only on a reversal. Dragging 300 right then 50 back left is
            // measured from the turn, giving 50, which is too short.
            if (way != 0&&way!=2)
            {
                startPoint = eventData.position;
            }
            way = 2;
        }
        else if (eventData.position.x < frontPoint.x)
        {
            if (way != 0 && way != 1)
            {
                startPoint = eventData.position;
            }
            way = 1;
        }
        frontPoint = eventData.position;
        DebugI.Log("OnDrag");
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        startPoint = eventData.position;
        frontPoint = eventData.position;
        DebugI.Log("OnBeginDrag");
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        DebugI.Log("OnEndDrag");
        // Only the last leg's x distance counts; vertical movement is ignored.
        if (Mathf.Abs(eventData.position.x - startPoint.x) < 100)
        {
            DebugI.Log("滑动距离不够..");
            return;
        }

        if (way == 1)
        {
            if (movelistener != null)
            {
                movelistener(1);
            }
            DebugI.Log("向左滑动");
        }
        else if (way == 2)
        {
            if (movelistener != null)
            {
                movelistener(2);
            }
            
            DebugI.Log("向右滑动");
        }
        else
        {
            DebugI.Log("没动????");
        }
    }
}
