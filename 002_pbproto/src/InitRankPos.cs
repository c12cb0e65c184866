/*
 * After a 0.02 s scale tween completes, shifts this RectTransform right by deltaXX when the
 * integer width/height ratio is at least 2.
 */
using UnityEngine;
using DG.Tweening;

public class InitRankPos : MonoBehaviour
{
    //自适应
    public RectTransform rectTransform;
    public float x;
    public float y;

    public float deltaXX = 58;
    void Start()
    {
        transform.DOScaleX(1, 0.02f).OnComplete(() =>
        {
            if (Screen.width / Screen.height >= 2)
            {
                rectTransform.anchoredPosition = new Vector2(x + deltaXX, y);
            }
            else
            {
            }
        });
    }
}
