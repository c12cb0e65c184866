/*
 * Button that shrinks to downValue while pressed, returns to full size on release, and plays
 * Sound.PlayClickSound before the base click handling runs the Button's onClick.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 能够播放按下音效的Button
/// </summary>
[RequireComponent(typeof(Image))]
[AddComponentMenu("UScaleButton")]
public class UScaleButton : Button
{
    public float downValue = 0.95f;

    public override void OnPointerDown(PointerEventData eventData)
    {
        transform.localScale = new Vector2(downValue, downValue);
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        transform.localScale = new Vector2(1, 1);
    }

    public override void OnPointerClick(PointerEventData eventData)
    {
        Sound.PlayClickSound();
        base.OnPointerClick(eventData);
    }
}
