/*
 * One avatar tile: SetHead swaps the sprite only when the id changes, but it always refreshes the
 * new-avatar marker from RedDotManager.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;

public class SetHeadItem : MonoBehaviour {

    public Image imageHead = null;
    public Button btnClick = null;
    public GameObject newNode = null;

    [HideInInspector]
    public int headId = 0;

    UnityAction<SetHeadItem> action = null;

    public void SetHead(int id)
	{
		if (headId != id)
		{
			headId = id;
			GameUntils.ChangeImageSprite (imageHead, string.Format ("texture/common/PL_user_img{0}", id));
		}
        newNode.SetActive(RedDotManager.Instance.isNewHead(id));
    }

    public void UpdateValue() {
        newNode.SetActive(RedDotManager.Instance.isNewHead(headId));
    }

    // Use this for initialization
    void Start () {
        btnClick.onClick.AddListener(onClickEvent);
	}

    void onClickEvent() {
        if(action != null)
        {
            action(this);
        }
    }

    /// <summary>
    /// Only the first callback is kept; later calls are ignored.
    /// </summary>
    public void AddClickListener(UnityAction<SetHeadItem> e)
    {
        if (action == null)
        {
            action = e;
        }
    }
}
