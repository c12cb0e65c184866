/*
 * Spins its object about Z, lowering the angle by 100 degrees per second through zero-duration
 * tweens; Active resets the angle to zero only when the object was hidden.
 */
using DG.Tweening;
using UnityEngine;

public class Rotate : MonoBehaviour
{
    public float angle = 0f;

    public void Active()
    {
        if (gameObject.activeSelf == true)
        {
            return;
        }
        angle = 0f;
        transform.DORotate(new Vector3(0, 0, angle), 0, RotateMode.Fast);
        gameObject.SetActive(true);
    }
    public void Deactive()
    {
        gameObject.SetActive(false);
    }
    void Update()
    {
        angle -= Time.deltaTime * 100;
        transform.DORotate(new Vector3(0, 0, angle), 0, RotateMode.Fast);
    }
}
