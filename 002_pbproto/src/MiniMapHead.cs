/*
 * Each frame, forces world rotation to 90 degrees about x, cancelling any parent rotation.
 */
using UnityEngine;

public class MiniMapHead : MonoBehaviour {

    private void Update()
    {
        transform.rotation = Quaternion.Euler(new Vector3(90f, 0f, 0f));
    }
}
