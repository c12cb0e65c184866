/*
 * Spins light1 forever from Awake, 180 degrees every 6 seconds with linear easing and incremental
 * loops, and opens the survey dialog when clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using pbproto;
using DG.Tweening;

public class BtnSurveyIcon : MonoBehaviour
{
    public Image light1;

    void Awake()
    {
        Vector3 rotation = new Vector3(0, 0, 180);
        DOTween.To(
            () => light1.transform.localRotation,
            (Quaternion r) => { light1.transform.localRotation = r; },
            rotation, 6)
        .SetLoops(-1, LoopType.Incremental)
        .SetEase(Ease.Linear);

    }

    void OnDestroy()
    {
    }

    public void onClickEvent()
    {
        DialogManager.ShowSurveyDialog();
    }
}
