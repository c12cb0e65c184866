/*
 * On click, sends a Photon manager request carrying this item's Id.
 */
using UnityEngine;

public class UIItem : MonoBehaviour {
    [SerializeField]
    private int Id;
	public void OnClick()
    {
        Singleton<PhotonManager>.Instance.Request(3, 5, Id);
    }
}
