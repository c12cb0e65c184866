/*
 * A pickup that flies to an assigned target player and turns into 10 experience for it. Init sets
 * its look and position from the item ID and activates it. The target is assigned from outside,
 * and movement halts while the guide fight is paused.
 */
using UnityEngine;
using DG.Tweening;

public class GuideItemController : MonoBehaviour {

	public float speed = 0.2f;
	public Sprite[] itemP;
	public float[] itemS;
	public SpriteRenderer mSr;
	public GameObject target;
	public int itemID;
	public GuideFightController mGuideFightController;

	void Update() {
		if (mGuideFightController.guidePause) {
			return;
		}

		// The item homes on a point 0.25 units below the target, moving speed units per frame, and
		// is eaten with a sound within 0.2 units. If the target goes inactive first, the
		// experience is granted at once without the sound.
		if (target != null) {
			if (target.activeSelf) {
				Vector2 dirction = (Vector2)(new Vector3 (target.transform.position.x,target.transform.position.y - 0.25f) - transform.position).normalized;
				transform.Translate(new Vector3(dirction.x * speed,dirction.y * speed,0));
				float dis = Vector2.Distance (new Vector3 (target.transform.position.x,target.transform.position.y - 0.25f,transform.position.z), transform.position);
				if (dis <= 0.2f) {
					target.GetComponent<GuidePlayerController>().Model.exp += 10;
					target.GetComponent<GuidePlayerController>().UpdateExpAndLevel();
					AudioManager.Instance.GuideSoundPlay ("eff_eat");
					target = null;
					gameObject.SetActive (false);
					// Hidden at once so it stops acting, then destroyed a second later.
					Destroy (gameObject, 1f);
				}
			}else {
				target.GetComponent<GuidePlayerController> ().Model.exp += 10;
				target.GetComponent<GuidePlayerController>().UpdateExpAndLevel();
				target = null;
				gameObject.SetActive (false);
				Destroy (gameObject, 1f);
			}
		}
	}

	/// <summary>
	/// IDs 5001 to 5003 take the first sprite and 5020 to 5022 the second, with the last digit
	/// picking the itemS scale (5021 uses itemS[1]). Other IDs keep the prefab's look. This also
	/// sets mGuideFightController, which Update reads.
	/// </summary>
	public void Init(int itemID,Vector2 pos,GuideFightController GFC) {
		this.itemID = itemID;
		switch (itemID) {
		case 5001:
			mSr.sprite = itemP [0];
			transform.DOScale (new Vector3 (itemS [0], itemS [0], 1), 0);
			break;
		case 5002:
			mSr.sprite = itemP [0];
			transform.DOScale (new Vector3 (itemS [1], itemS [1], 1), 0);
			break;
		case 5003:
			mSr.sprite = itemP [0];
			transform.DOScale (new Vector3 (itemS [2], itemS [2], 1), 0);
			break;
		case 5020:
			mSr.sprite = itemP [1];
			transform.DOScale (new Vector3 (itemS [0], itemS [0], 1), 0);
			break;
		case 5021:
			mSr.sprite = itemP [1];
			transform.DOScale (new Vector3 (itemS [1], itemS [1], 1), 0);
			break;
		case 5022:
			mSr.sprite = itemP [1];
			transform.DOScale (new Vector3 (itemS [2], itemS [2], 1), 0);
			break;
		default:
			break;
		}
		mGuideFightController = GFC;
		transform.position = pos;
		gameObject.SetActive (true);
	}
}
