/*
 * Manages a set of tip objects that show the distance to the safe area, with four of them used as
 * up, down, left and right indicators. Init(Transform) instantiates one object per prefab under a
 * parent and fills the parallel image and text lists. UpdateSafeAreaDis and ShowTip index those
 * lists. ShowTip picks the sprite set and shows one tip at a time, while HideTips hides them all.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TipsConrtoller : MonoBehaviour {

    public Sprite[] upTip;
    public Sprite[] downTip;
    public Sprite[] leftTip;
    public Sprite[] rightTip;
    public List<GameObject> tipsList = new List<GameObject>();
    public List<GameObject> tipsPrefabs = new List<GameObject>();
    public List<Vector3> tipsInitPos = new List<Vector3>();
    public List<Image> tipsImageList = new List<Image>();
    public List<Text> tipsTextList = new List<Text>();
    /// <summary>
    /// Values above 0 override the playerType passed to ShowTip as the sprite index; -1 and 0 defer
    /// to playerType.
    /// </summary>
    public int mTipsType=-1;

    // Use this for initialization
    public void Init() {
		// Fills only tipsList and leaves the image and text lists empty, so ShowTip and
		// UpdateSafeAreaDis need Init(Transform) instead.
		for(int i=0; i<tipsPrefabs.Count; i++)
        {
            GameObject go = Instantiate(tipsPrefabs[i]);
            tipsList.Add(go);
        }
	}
    public void Init(Transform parent)
    {
        for (int i = 0; i < tipsPrefabs.Count; i++)
        {
            GameObject go = Instantiate(tipsPrefabs[i]);
            go.transform.SetParent(parent);
            // Putting each tip first places it behind the parent's existing UI, since later
            // siblings draw on top.
            go.transform.SetAsFirstSibling();
            go.transform.localScale = new Vector3(1, 1, 1);
            RectTransform rect = go.transform as RectTransform;
            rect.anchoredPosition = tipsInitPos[i];
            // z is reset to 0 after anchoring. tipsInitPos needs one entry per prefab.
            rect.localPosition =new Vector3(rect.localPosition.x,rect.localPosition.y, 0);
            tipsList.Add(go);
            tipsImageList.Add(go.GetComponent<Image>());
            // Reads through tipsList[i], which is go only if tipsList was empty before this call.
            // The Text comes from the tip's first child.
            tipsTextList.Add(tipsList[i].transform.GetChild(0).GetComponent<Text>());
        }
    }

    public void UpdateSafeAreaDis(int dis)
    {
        for (int i = 0; i < tipsList.Count; i++)
        {

            // E.g. dis 35 shows "35m" on every tip.
            tipsTextList[i].text = dis.ToString() + "m";
        }
    }

    public void ShowTip(int num,int playerType)
    {
        // Images 0 to 3 take the up, down, left and right sprites, so at least four tips are
        // needed.
        if (mTipsType > 0)
        {
            tipsImageList[0].sprite = upTip[mTipsType];
            tipsImageList[1].sprite = downTip[mTipsType];
            tipsImageList[2].sprite = leftTip[mTipsType];
            tipsImageList[3].sprite = rightTip[mTipsType];
            tipsImageList[0].SetNativeSize();
            tipsImageList[1].SetNativeSize();
            tipsImageList[2].SetNativeSize();
            tipsImageList[3].SetNativeSize();
        }
        else
        {
            tipsImageList[0].sprite = upTip[playerType];
            tipsImageList[1].sprite = downTip[playerType];
            tipsImageList[2].sprite = leftTip[playerType];
            tipsImageList[3].sprite = rightTip[playerType];
            tipsImageList[0].SetNativeSize();
            tipsImageList[1].SetNativeSize();
            tipsImageList[2].SetNativeSize();
            tipsImageList[3].SetNativeSize();
        }
        
        for (int i = 0; i < tipsList.Count; i++)
        {
            // A num outside the list hides every tip.
            if (i == num)
            {
                tipsList[i].SetActive(true);
            }
            else
            {
                tipsList[i].SetActive(false);
            }
        }
    }

    public void HideTips()
    {
        for (int i = 0; i < tipsList.Count; i++)
        {
            tipsList[i].SetActive(false);
        }
    }

}
