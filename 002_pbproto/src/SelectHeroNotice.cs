using UnityEngine;

public class SelectHeroNotice : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Hides the notice object.
    /// </summary>
    public void onEvent()
    {
        DebugI.Log("##1111");
        gameObject.SetActive(false);
    }
}
