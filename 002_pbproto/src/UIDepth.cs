/*
 * Applies a fixed sorting order in Start. As UI it gives this object an overriding Canvas, adding
 * one if missing; otherwise every child Renderer receives the order.
 */
using UnityEngine;

public class UIDepth : MonoBehaviour {

	//渲染顺序
	public int order;
	//设置的是否是UI
	public bool isUI = true;

	// Use this for initialization
	void Start () {
		if (isUI) {
			Canvas can = GetComponent<Canvas>();
			if ( can == null )
				can = gameObject.AddComponent<Canvas>();
			can.overrideSorting = true;
			can.sortingOrder = order;
		} else {
			Renderer[] renders = GetComponentsInChildren<Renderer>();
			foreach(Renderer rd in renders) {
				rd.sortingOrder = order;
			}
		}


	}
}
