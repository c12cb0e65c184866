/*
 * On start, sets the canvas scaler to match height when the screen is at least twice as wide as it
 * is tall, and to match width otherwise. The ratio uses integer division, so 2340 by 1080 gives 2.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LevelUpControl : MonoBehaviour
{
    [SerializeField]
    private Canvas canvas;

    public KillMessageController KMC;
    public List<GiftControl> giftControList = new List<GiftControl>();
    
    // Use this for initialization
    void Start()
    {
        /// 适配
        if (Screen.width / Screen.height >= 2)
        {
            ///修改canvasScale的比例
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 1;
        }
        else
        {
            canvas.gameObject.GetComponent<CanvasScaler>().matchWidthOrHeight = 0;
        }
    }   
}
