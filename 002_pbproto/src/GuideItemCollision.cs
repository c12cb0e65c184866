/*
 * Enables the trigger collider only after a 0.3 s grow-in; a touch with an ItemBody-tagged
 * collider makes that collider's parent the target of the parent GuideItemController.
 */
using UnityEngine;
using DG.Tweening;

public class GuideItemCollision : MonoBehaviour {

	void Start() {
		gameObject.transform.DOScale (1, 0.3f).OnComplete (() => {
			gameObject.GetComponent<CircleCollider2D> ().enabled = true;
		});
	}

    public void OnTriggerEnter2D(Collider2D collision)
    {

        if (collision.tag == "ItemBody")
        {
            transform.parent.GetComponent<GuideItemController>().target = collision.transform.parent.gameObject;
        }
    }


}
