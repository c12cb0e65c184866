/*
 * Opens shared dialogs from prefabs under Prefabs/common. The Instance singleton holds no state.
 * Each of the three static methods loads its prefab, instantiates it, fetches the dialog component
 * and calls Show, passing the rewards or text and the optional callback.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using pbproto;

public class DialogManager {
    private static DialogManager _instance;
    private static bool initialized;

	public static DialogManager Instance {
		get{
			Initialize();
			return _instance;
		}
	}
	private static void Initialize() {
		if(!initialized) {
			initialized = true;
			_instance = new DialogManager();
		}
	}

    /// <summary>
    /// 显示奖励框
    /// </summary>
    public static void ShowRewardDialog(List<DProduce> list, UnityAction e = null) {
        // Nothing here tracks open dialogs, so each call instantiates another copy.
        GameObject prefab = AssetManager.Load<GameObject>("Prefabs/common/ReceiveRewardDialog");
        GameObject go_inst = GameObject.Instantiate(prefab) as GameObject;
        ReceiveRewardDialog rrd = go_inst.transform.GetComponent<ReceiveRewardDialog>();
        rrd.Show(list, e);
    }

	/// <summary>
	/// 显示公告框
	/// </summary>
	public static void ShowAnnouncementDialog(string text, UnityAction e = null) {
        GameObject prefab = AssetManager.Load<GameObject>("Prefabs/common/AnnouncementDialog");
        GameObject go_inst = GameObject.Instantiate(prefab) as GameObject;
        AnnouncementDialog ad = go_inst.transform.GetComponent<AnnouncementDialog>();
        ad.Show(text, e);
    }
    /// <summary>
    /// 显示调查问卷的框
    /// </summary>
    public static void ShowSurveyDialog() {
        GameObject prefab = AssetManager.Load<GameObject>("Prefabs/common/DialogSurvey");
        GameObject go_inst = GameObject.Instantiate(prefab) as GameObject;
        DialogSurvey ds = go_inst.transform.GetComponent<DialogSurvey>();
        ds.Show();
    }
}
