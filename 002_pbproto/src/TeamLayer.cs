using UnityEngine;

/**
 * @description: 组队层
 */
public class TeamLayer : CustomLayer
{
     

	// Use this for initialization
	void Start ()
    {

    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
