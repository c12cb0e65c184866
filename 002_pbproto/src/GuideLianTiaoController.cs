/*
 * Draws the chain between a player and its thrown hook as two UI bars stretched under the player.
 * Init parents it and collapses the bars; each frame after that, UpdateDirection turns the bars
 * toward the hook and UpdateLianTiao sizes them. A missing or hidden hook makes the chain hide and
 * destroy itself.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class GuideLianTiaoController : MonoBehaviour {

	public GameObject lianTiao;
	public GameObject lianTiaoB;
	public float distance;
	public GameObject gouzi;
	public float shootAngle;
	public bool isActive;
	public int mHeroID;
	public Dictionary<int, Sprite> skinLianTiaos = new Dictionary<int, Sprite>();
	public int mUsingID;
	public Vector2 direction = new Vector2(0,0);
	public float[] betterWay;

	private float lastDis;
    private bool isBack;
	private UnityEngine.Rendering.SortingGroup mSG;
	private Canvas mCanvas;

	public void Init(GameObject gz,GuidePlayerController mPlayerCon) {
		transform.parent = mPlayerCon.gameObject.transform;
		transform.localPosition = new Vector3 (0, 0, 0);
		gouzi = gz;
		RectTransform rect = lianTiao.transform as RectTransform;
		rect.sizeDelta = new Vector2 (0, rect.sizeDelta.y);
		lianTiao.SetActive (true);

		RectTransform rectB = lianTiaoB.transform as RectTransform;
		rectB.sizeDelta = new Vector2 (0, rectB.sizeDelta.y);
		lianTiaoB.SetActive (true);
		isActive = true;
		gameObject.SetActive (true);
		// The cached sorting group lets UpdateLianTiao keep the chain canvas one order below the
		// player, so it draws behind.
		mSG = transform.parent.GetChild (0).transform.GetComponent<UnityEngine.Rendering.SortingGroup> ();
		mCanvas = transform.GetChild (1).GetComponent<Canvas> ();
	}

	void Update() {
		if (isActive) {
			if (gouzi == null || !gouzi.activeSelf) {
				gameObject.SetActive (false);
				Destroy (gameObject, 0.15f);
			}
			UpdateDirection ();
			UpdateLianTiao ();
		}
	}

	public void AdjustBulletDirection(float angle) {
		shootAngle = angle;
		transform.GetChild (0).transform.DORotate (new Vector3 (0, 0, angle), 0);
		transform.GetChild (1).transform.DORotate (new Vector3 (0, 0, angle), 0);
	}

	public void UpdateDirection() {
		if (gouzi != null) {
			direction = (gouzi.transform.position - transform.parent.position).normalized;
			distance = Vector2.Distance (gouzi.transform.position, transform.parent.position) + 0.09f;

			// Angle from +x (0 to 180) plus 180, negated when the hook is below. Straight up gives
			// 270, down -270, right 180 and left 360. The extra 180 turns the bars' local -x axis,
			// along which they lie, toward the hook.
			float angle = Vector2.Angle (new Vector2 (1, 0), direction) + 180;
			if (direction.y < 0) {
				angle = -angle;
			}
			shootAngle = angle;
			AdjustBulletDirection (angle);
		}
	}

	private void UpdateLianTiao() {
		int betterWayChoose = 0;
		// Picks a betterWay entry by nearest axis within 20 degrees: vertical uses 0, diagonals
		// use 1 and horizontal uses 2. Any other angle keeps 0.
		if (shootAngle > 0) {
			if (Mathf.Abs (shootAngle - 270) <= 20) {
				betterWayChoose = 0;
			}else if (Mathf.Abs (shootAngle - 225) <= 20) {
				betterWayChoose = 1;
			} else if (Mathf.Abs (shootAngle - 315) <= 20) {
				betterWayChoose = 1;
			} else if (Mathf.Abs (Mathf.Abs (shootAngle) - 360) <= 20) {
				betterWayChoose = 2;
			} else if (Mathf.Abs (Mathf.Abs (shootAngle) - 180) <= 20) {
				betterWayChoose = 2;
			} 
		} else {
			if (Mathf.Abs (shootAngle + 270) <= 20) {
				betterWayChoose = 0;
			}else if (Mathf.Abs (shootAngle + 225) <= 20) {
				betterWayChoose = 1;
			} else if (Mathf.Abs (shootAngle + 315) <= 20) {
				betterWayChoose = 1;
			} else if (Mathf.Abs (Mathf.Abs (shootAngle) - 360) <= 20) {
				betterWayChoose = 2;
			} else if (Mathf.Abs (Mathf.Abs (shootAngle) - 180) <= 20) {
				betterWayChoose = 2;
			} 
		}
		RectTransform rect = lianTiao.transform as RectTransform;
		// 125 canvas units per world unit beyond the first 0.1, so distance 2.09 gives 248.75. The
		// first bar is shortened by half its betterWay entry, and positions are scaled back by
		// 1/100.
		rect.sizeDelta = new Vector2 ((distance - 0.1f) * 1.25f * 100 - betterWay[betterWayChoose]/2,rect.sizeDelta.y);
		int cnt = 1;
		rect.localPosition = new Vector2 ((rect.sizeDelta.x + betterWay[betterWayChoose] * cnt) / 100 * -1, 0);
		if (mSG != null) {
			mCanvas.sortingOrder = mSG.sortingOrder - 1;
		}

		RectTransform rectB = lianTiaoB.transform as RectTransform;
		rectB.sizeDelta = new Vector2 ((distance - 0.1f) * 1.25f * 100,rectB.sizeDelta.y);
		rectB.localPosition = new Vector2 ((rectB.sizeDelta.x + betterWay[betterWayChoose] * (cnt - 1)) / 100 * -1, 0);

		lastDis = distance;
	}
}
