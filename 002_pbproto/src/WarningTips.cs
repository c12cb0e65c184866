using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Battle warning tips component. It currently has no behaviour.
/// </summary>
public class WarningTips : MonoBehaviour {
	 
	
	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
