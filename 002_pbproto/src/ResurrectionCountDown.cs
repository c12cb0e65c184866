using UnityEngine;
using UnityEngine.UI;

public class ResurrectionCountDown : MonoBehaviour
{

	public Text timeT;//time text

	public float rTime = 3;

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
		//倒计时
		if (rTime >= 0) {
			ToTextTime ();
			//剩余复活时间
			rTime -= Time.deltaTime;

		}
	}

	//转换时间显示
	void ToTextTime ()
	{
		// Rounds to the nearest whole second, so 2.6 shows 3 and 0.4 shows 0.
		int temp = Mathf.RoundToInt (rTime);//四舍五入

		// Only the seconds part is kept, e.g. 75 would show 15.
		int second = temp % 60;
		string secondText = second.ToString ();

		timeT.text = secondText;

	}

}
