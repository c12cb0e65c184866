/*
 * Places a skill stick at an offset from the screen's right edge, scaled from a 1136x640 design
 * size. Start waits 0.02 seconds through a tween, picks the CanvasScaler match mode and moves the
 * stick. InitOriPos recalculates the same position after 0.5 seconds and then activates the
 * object.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 技能摇杆初始位置
/// </summary>
public class InitSkillStickPos : MonoBehaviour
{
    public Vector3 originPos;
    public Canvas canvas;
    public RectTransform rectTransform;
    public float deltaPX = 58;
    public float sx;
    public float sy;
    public bool isRoleSkill;


    /// <summary>
    /// 初始化位置
    /// </summary>
    public void InitOriPos()
    {
        // Both sizes are integers, so the quotient is truncated: 2436x1125 gives 2 and takes this
        // branch, while 1920x1080 gives 1 and takes the other.
        if (Screen.width/Screen.height>=2)
        {
            //1136/640
            deltaPX = 58;
            // Example: on a 2436x1125 screen with sx 100 and sy 150, x = 2436 - 158*1125/640 ≈
            // 2158.3 and y = 150*1125/640 ≈ 263.7.
            originPos = new Vector3(Screen.width - (sx+ deltaPX) * Screen.height / 640, sy * Screen.height / 640, 0);
        }
        else
        {
            deltaPX = 0;
            originPos = new Vector3(Screen.width - (sx+ deltaPX) * Screen.width / 1136, sy * Screen.width / 1136, 0);
        }
        transform.DOScaleX(1, 0.5f).OnComplete(() =>
        {
            Vector2 positionInParentSpace;//将点从屏幕点转换为屏幕矩形内的局部点。
            // Converts the screen point to a local point in the canvas rectangle, and the position
            // is only applied when the conversion succeeds.
            bool succ = RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out positionInParentSpace);
            if (succ)
            {
                rectTransform.anchoredPosition = positionInParentSpace;
            }
            gameObject.SetActive(true);
        });
       
    }

    void Start()
    {
        transform.DOScaleX(1, 0.02f).OnComplete(() =>
        {
            if (Screen.width / Screen.height >= 2)
            {
                //1136/640
                canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
                deltaPX = 58;
                originPos = new Vector3(Screen.width - (sx + deltaPX) * Screen.height / 640, sy * Screen.height / 640, 0);
            }
            else
            {
                canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
                deltaPX = 0;
                originPos = new Vector3(Screen.width - (sx + deltaPX) * Screen.width / 1136, sy * Screen.width / 1136, 0);
            }
            Vector2 positionInParentSpace;//将点从屏幕点转换为屏幕矩形内的局部点。
            bool succ = RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out positionInParentSpace);
            if (succ)
            {
                rectTransform.anchoredPosition = positionInParentSpace;
            }
        });
    }
}
