using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/**
 * @description: TLayer
 */
public class HistoricalRecordItem : MonoBehaviour
{
    /// <summary>
    /// This row holds only references to its UI parts; nothing in this class fills them.
    /// </summary>
    public Image rankIcon;
    public Image rankIcon2;
    public Text rankNumber;
    public Image imageHead;
    public Image imageKillTitle;
    public Text textMatchType;
    public Image imageKillRim;
    public Text textKillTip;
    public Text textKillAndDead;
    public Text textRate;
    public Text textTime;

    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
