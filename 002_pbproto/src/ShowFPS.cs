/*
 * Locks the frame rate to 60 and sends a clock-based request through PhotonManager on a timer.
 * Each frame it reads PhotonManager.Instance.ping and writes it as millisecond text. The text
 * colour and signal icon come from a latency band: up to 100, 101 to 200, or above 200. The icon
 * sprite is picked from the wifi or mobile set by connection type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ShowFPS : MonoBehaviour
{
    public Text pingText;
    public Image wifiIcon;
    public Sprite[] wifiPic;
    public Sprite[] G4Pic;
    void Start()
    {
        Application.targetFrameRate = 60;//帧率锁定 
    }

    void OnGUI()
    {
        
    }

    /// <summary>
    /// The first ping is sent after 2 seconds, and each later one 1 second after the last.
    /// </summary>
    float pingTime = 2f;
    // Update is called once per frame
    void Update()
	{
        if (pingTime <= 0f)
        {
            pingTime = 1f;
            TestPing();
        }
        else
        {
            pingTime -= Time.deltaTime;
        }

        // Band index 0, 1 or 2 picks the sprite in both arrays. When the connection is neither
        // local-area nor carrier data, the icon keeps its previous sprite and only the text
        // updates.
        if (PhotonManager.Instance.ping <= 100)
        {
            if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                wifiIcon.sprite = wifiPic[0];
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                wifiIcon.sprite = G4Pic[0];
            }
            
            pingText.text = PhotonManager.Instance.ping.ToString() + "ms";
            pingText.color = new Color(0, 1, 0);
        }
        else if (PhotonManager.Instance.ping > 100 && PhotonManager.Instance.ping <= 200)
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                wifiIcon.sprite = wifiPic[1];
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                wifiIcon.sprite = G4Pic[1];
            }
            pingText.text = PhotonManager.Instance.ping.ToString() + "ms";
            // Works out to (0.96, 0.878, 0), a yellow tone for the middle band.
            pingText.color = new Color(1f - 0.04f, 1f - 0.122f, 1f - 1f);
        }
        else
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                wifiIcon.sprite = wifiPic[2];
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                wifiIcon.sprite = G4Pic[2];
            }
            pingText.text = PhotonManager.Instance.ping.ToString() + "ms";
            // Works out to (1, 0.3, 0.165), a red tone for pings above 200.
            pingText.color = new Color(1f - 0f, 1f - 0.7f, 1f - 0.835f);
        }
	}

    public void TestPing()
    {
        // Packs minutes, seconds and milliseconds of the current hour into one int. For example,
        // 12:34.567 gives 12*60000 + 34*1000 + 567 = 754567, and the largest value, 3599999, fits
        // easily.
        DateTime now = DateTime.Now;
        int myNetTime = 0;
        myNetTime += now.Minute * 60 * 1000;
        myNetTime += now.Second * 1000;
        myNetTime += now.Millisecond;
        PhotonManager.Instance.Request(3, 17, myNetTime);
    }
}
