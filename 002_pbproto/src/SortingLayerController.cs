/*
 * Sets draw order from vertical position as 100 − round((y + deltaY) × 100) + deltaSorting, so
 * lower objects draw in front. Start chooses a map-height order for a plain SpriteRenderer, a
 * fixed trap order, or the position order. For grass, the position order is then replaced with
 * commondSortingOrder. UpdateMySortingOrder recomputes the order when the object moves.
 */
using UnityEngine;

using Photon;
using UnityEngine.Rendering;

public class SortingLayerController : MonoBehaviour
{
    public int deltaSorting;

    public SortingGroup mSG;

    private SpriteRenderer mSR;

    public Canvas heroC;

    public int commondSortingOrder = -1;

    public bool needUpdate;

    public float deltaY;

    public bool isGrass;

    public bool isTrap;

    public Transform itemTransform;

    private void Start()
    {
        mSG = gameObject.GetComponent<SortingGroup>();
        mSR = gameObject.GetComponent<SpriteRenderer>();
        if (mSG == null)
        {
            // With mapHeight 21, −20 / 2 × 100 = −1000, plus deltaSorting; integer division drops
            // any half.
            mSR.sortingOrder = -Mathf.RoundToInt(InitMap.Instance.mapHeight - 1) / 2 * 100 + deltaSorting;
        }
        else if(isTrap)
        {
            mSG.sortingOrder = 100 - Mathf.RoundToInt(InitMap.Instance.mapHeight - 1) / 2 * 100 + deltaSorting+1;
        }
        else
        {
            // Example: y 2.34 with zero offsets gives 100 − 234 = −134.
            mSG.sortingOrder = 100 - Mathf.RoundToInt((itemTransform.position.y + deltaY) * 100) + deltaSorting;
            if (isGrass)
            {
                SetSortingOrder();
            }
        }
    }
    public void CalculateSortingOrderPre()
    {
        mSG.sortingOrder = 100 - Mathf.RoundToInt((itemTransform.position.y+deltaY) * 100) + deltaSorting;
    }

    public void SetSortingOrder()
    {
        mSG.sortingOrder = commondSortingOrder;
    }

    public void UpdateMySortingOrder()
    {
        if (mSG != null)
        {
            mSG.sortingOrder = 100 - Mathf.RoundToInt((itemTransform.position.y + deltaY) * 100) + deltaSorting;
        }
    }
}
