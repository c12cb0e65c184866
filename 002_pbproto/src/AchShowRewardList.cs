/*
 * Lists every achievement reward in a dialog. Start hooks up the close button and builds the list
 * once. UpdateRewardList rebuilds it later with the same steps: it destroys the current rows under
 * listViewNode, instantiates prefabItem for each entry of AchievementRewardTable data, gives each
 * row its entry, routes the row's receive button to layer.Receive, and resizes the container to
 * fit.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AchShowRewardList : MonoBehaviour {
    public Transform dialog;
    public Button btnColse;
    public RectTransform listViewNode;
    public GameObject prefabItem;
    public AchievementLayer layer;

    public void Show() {
        gameObject.SetActive(true);
        dialog.ShowAnimation ();
    }

    private void Start () {
        btnColse.onClick.AddListener(onClickColse);

        // GameObject.Destroy is deferred to the end of the frame, so childCount stays constant
        // while this loop runs and every existing row gets removed.
        for(int i=0; i < listViewNode.childCount; i++){
		    GameObject.Destroy(listViewNode.GetChild(i).gameObject);;
	    }

        List<AchievementRewardValue> rewardList = AchievementRewardTable.Instance.Data;
        foreach(var item in rewardList) {
            GameObject go = GameObject.Instantiate(prefabItem) as GameObject;
            go.transform.SetParent(listViewNode, false);
            AchievementRewardItem script = go.transform.GetComponent<AchievementRewardItem>();
            script.SetValue(item);
            script.AddReceiveListener(layer.Receive);
        }
        var size = listViewNode.sizeDelta;
        // The height grows by 115 per row plus 27; for example, 4 rewards give 4*115+27 = 487.
        size.y = rewardList.Count * 115 + 27;
        listViewNode.sizeDelta = size;
    }

    public void UpdateRewardList() {
        for(int i=0; i < listViewNode.childCount; i++){
		    GameObject.Destroy(listViewNode.GetChild(i).gameObject);;
	    }

        List<AchievementRewardValue> rewardList = AchievementRewardTable.Instance.Data;
        foreach(var item in rewardList) {
            GameObject go = GameObject.Instantiate(prefabItem) as GameObject;
            go.transform.SetParent(listViewNode, false);
            AchievementRewardItem script = go.transform.GetComponent<AchievementRewardItem>();
            script.SetValue(item);
            script.AddReceiveListener(layer.Receive);
        }
        var size = listViewNode.sizeDelta;
        size.y = rewardList.Count * 115 + 27;
        listViewNode.sizeDelta = size;
    }

    private void onClickColse() {
        gameObject.SetActive(false);
    }
}
