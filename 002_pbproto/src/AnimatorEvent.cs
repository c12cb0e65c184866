/*
 * Lets an animation event deactivate the object that carries this component.
 */
using UnityEngine;

public class AnimatorEvent : MonoBehaviour {

	public void Hide()
    {
        this.gameObject.SetActive(false);
    }
}
