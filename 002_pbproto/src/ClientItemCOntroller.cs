/*
 * Grows a pooled item into view and returns its parent to the pool when it touches an object
 * tagged ItemBody.
 */
using UnityEngine;
using DG.Tweening;

public class ClientItemCOntroller : MonoBehaviour
{

    void Start()
    {
        transform.DOScale(1, 0.3f).OnComplete(() =>
        {
            // The collider is enabled only after the 0.3 second grow-in ends.
            gameObject.GetComponent<CircleCollider2D>().enabled = true;
        });
        
    }
    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "ItemBody")
        {
            transform.parent.GetComponent<ItemControl>().target = null;
            Singleton<BatterObjectPool>.Instance.HideItem(transform.parent.gameObject);
            
        }
        
    }
}
