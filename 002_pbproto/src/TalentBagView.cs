/*
 * Shows the talent card bag as two grids inside bagContent: owned cards in haveContent, then
 * unowned ones in noHaveContent. InitTalentBag splits the TalentTable data by isHave, spawns one
 * TalentCardItem per entry, sorts both lists with SortList and sizes the containers. The sort mode
 * is saved in UserData under SORT_TYPE, and onBtnClickSort and updateLayer re-sort the existing
 * items without rebuilding them. A TalentBagView message moves a card into the owned grid.
 * OnDisable sets the bag red dot on talentCardBagLayer, which must be assigned by then.
 */
using pbproto;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TalentBagView : MonoBehaviour {
    public GameObject talentCardItem;
    public RectTransform bagContent;
    public RectTransform haveContent;
    public RectTransform noHaveContent;
    public GameObject title1;
    public GameObject title2;
    public Text textSort;

    /// <summary>
    /// Each list matches the children of its container, and its order is the display order that
    /// SortBag applies.
    /// </summary>
    List<TalentCardItem> haveTalentList;
    List<TalentCardItem> noHaveTalentList;

    [HideInInspector]
	public TalentCardBagLayer talentCardBagLayer;
	/// <summary>
	/// Loaded from UserData in Start. updateLayer compares it with the saved value to pick up a
	/// mode changed elsewhere.
	/// </summary>
	SORT_TYPE sortType;

	void Awake()
	{
		// Removed again in OnDestroy; each message carries the updated ItemValue of one card.
		Messenger<ItemValue>.AddListener("TalentBagView", RecvTalentCardInfo);
	}

	private void RecvTalentCardInfo(ItemValue value)
	{
		foreach (TalentCardItem item in haveTalentList)
		{
			// Card already owned: refresh its data and leave its position alone.
			if(item.TalentCard.id == value.id) {
				item.UpdateInfo(value, true);
				return;
			}
		}

		foreach (TalentCardItem item in noHaveTalentList)
		{
			if(item.TalentCard.id == value.id) {
				item.UpdateInfo(value, true);
				// Newly owned: the item moves to the end of the owned grid and switches lists.
				// Neither list is re-sorted here.
				item.transform.SetParent(haveContent, false);
				haveTalentList.Add(item);
				noHaveTalentList.Remove(item);

				//更新有卡列表布局
				Vector2 haveContentSize = haveContent.sizeDelta;
				// Rows of three. Example: 7 cards give floor(6/3) + 1 = 3 rows, so 3 × 138 + 26 =
				// 440. With 0 cards, floor(-1/3) is -1, so there are 0 rows and the height is 26.
				int line = Mathf.FloorToInt((haveTalentList.Count - 1f) / 3f) + 1; 
				haveContentSize.y = line * 138 + 26;
				haveContent.sizeDelta = haveContentSize;

				//更新无卡列表布局
				Vector2 noHaveContentSize = noHaveContent.sizeDelta;
				line = Mathf.FloorToInt((noHaveTalentList.Count - 1f) / 3f) + 1; 
				noHaveContentSize.y = line * 138;
				noHaveContent.sizeDelta = noHaveContentSize;

				//更新列表总体大小
				Vector2 bagContentSize = bagContent.sizeDelta;
				// Total height is both grids plus 120 of fixed space.
				bagContentSize.y = haveContentSize.y + noHaveContentSize.y + 120;
				bagContent.sizeDelta = bagContentSize;
				return;
			}
		}
	}

	void OnDestroy()
	{
		Messenger<ItemValue>.RemoveListener("TalentBagView", RecvTalentCardInfo);
	}
	
	void Start () {
		// Defaults to 1 when no mode has been saved yet.
		sortType =  (SORT_TYPE)UserData.GetInt("SORT_TYPE", 1);
		UpdateShowSortText();

		InitTalentBag();
	}
	
    public void updateLayer()
	{
		// Nothing has been built yet because Start has not run. Start will apply the saved mode
		// itself.
		if(haveTalentList == null || noHaveTalentList == null) {
			return;
		}

		SORT_TYPE type = (SORT_TYPE)UserData.GetInt("SORT_TYPE", 1);
		if (type != sortType)
		{

			setSortType(type);
		}

	}

	/// <summary>
	/// 切换排序
	/// </summary>
	public void onBtnClickSort() {
		// From none the button moves to level, then alternates between level and quality; this
		// switch never sets none.
		switch (sortType)
		{
			case SORT_TYPE.none:
				sortType =  SORT_TYPE.level;
				break;
			case SORT_TYPE.level:
				sortType =  SORT_TYPE.quality;
				break;
			case SORT_TYPE.quality:
				sortType =  SORT_TYPE.level;
				break;
			default:
				break;
		}
		// Saved so that the next Start and updateLayer use the same mode.
		UserData.SetInt("SORT_TYPE", (int)sortType);
		UpdateShowSortText();
		SortList();
		SortBag();
	}

	/// <summary>
	/// 设置排序
	/// </summary>
	// <param name="stype">排序类型</param>
	private void setSortType(SORT_TYPE stype) {
		sortType = stype;
		UpdateShowSortText();
		SortList();
		SortBag();
	}

	/// <summary>
	/// 更新排序显示文本
	/// </summary>
	private void UpdateShowSortText() {
		switch (sortType)
		{
			case SORT_TYPE.none:
				textSort.text = "默认排序";
				break;
			case SORT_TYPE.level:
				textSort.text = "按等级排序";
				break;
			case SORT_TYPE.quality:
				textSort.text = "按稀有度排序";
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// 排序数据并刷新界面
	/// </summary>
	public void Sort() {
		// Reorders the shared table data itself, then rebuilds every item through InitTalentBag.
		TalentTable.Instance.Data.Sort(delegate (ItemValue a, ItemValue b) {
			int res = 0;
			// none: id descending. level: lv, then num, then id, all descending. quality: iQuality
			// descending, then the level order. Equal keys or an unknown mode give 0.
			switch (sortType)
			{
				case SORT_TYPE.none:
					if (a.id < b.id)
					{
						res = 1;
					}
					else if (a.id > b.id)
					{
						res = -1;
					}
					break;
				case SORT_TYPE.level:
					if (a.lv > b.lv)
					{
						res = -1;
					}
					else if (a.lv < b.lv)
					{
						res = 1;
					}
					else if (a.num > b.num)
					{
						res = -1;
					}
					else if (a.num < b.num)
					{
						res = 1;
					}
					else if (a.id < b.id)
					{
						res = 1;
					}
					else if (a.id > b.id)
					{
						res = -1;
					}
					break;
				case SORT_TYPE.quality:
					if (a.iQuality > b.iQuality)
					{
						res = -1;
					}
					else if (a.iQuality < b.iQuality)
					{
						res = 1;
					}
					else if (a.lv > b.lv)
					{
						res = -1;
					}
					else if (a.lv < b.lv)
					{
						res = 1;
					}
					else if (a.num > b.num)
					{
						res = -1;
					}
					else if (a.num < b.num)
					{
						res = 1;
					}
					else if (a.id < b.id)
					{
						res = 1;
					}
					else if (a.id > b.id)
					{
						res = -1;
					}
					break;
				default:
					break;
			}
			return res;
		});
		InitTalentBag();
	}

	/// <summary>
	/// 对缓存中的列表排序
	/// </summary>
	private void SortList() {
		// Same ordering rules as Sort, applied to the cached items' TalentCard data instead of the
		// table.
		haveTalentList.Sort(delegate (TalentCardItem a, TalentCardItem b) {
			int res = 0;
			switch (sortType)
			{
				case SORT_TYPE.none:
					if (a.TalentCard.id < b.TalentCard.id)
					{
						res = 1;
					}
					else if (a.TalentCard.id > b.TalentCard.id)
					{
						res = -1;
					}
					break;
				case SORT_TYPE.level:
					if (a.TalentCard.lv > b.TalentCard.lv)
					{
						res = -1;
					}
					else if (a.TalentCard.lv < b.TalentCard.lv)
					{
						res = 1;
					}
					else if (a.TalentCard.num > b.TalentCard.num)
					{
						res = -1;
					}
					else if (a.TalentCard.num < b.TalentCard.num)
					{
						res = 1;
					}
					else if (a.TalentCard.id < b.TalentCard.id)
					{
						res = 1;
					}
					else if (a.TalentCard.id > b.TalentCard.id)
					{
						res = -1;
					}
					break;
				case SORT_TYPE.quality:
					if (a.TalentCard.iQuality > b.TalentCard.iQuality)
					{
						res = -1;
					}
					else if (a.TalentCard.iQuality < b.TalentCard.iQuality)
					{
						res = 1;
					}
					else if (a.TalentCard.lv > b.TalentCard.lv)
					{
						res = -1;
					}
					else if (a.TalentCard.lv < b.TalentCard.lv)
					{
						res = 1;
					}
					else if (a.TalentCard.num > b.TalentCard.num)
					{
						res = -1;
					}
					else if (a.TalentCard.num < b.TalentCard.num)
					{
						res = 1;
					}
					else if (a.TalentCard.id < b.TalentCard.id)
					{
						res = 1;
					}
					else if (a.TalentCard.id > b.TalentCard.id)
					{
						res = -1;
					}
					break;
				default:
					break;
			}
			return res;
		});


		// Unowned items use the same rules, so both grids share one order.
		noHaveTalentList.Sort(delegate (TalentCardItem a, TalentCardItem b) {
			int res = 0;
			switch (sortType)
			{
				case SORT_TYPE.none:
					if (a.TalentCard.id < b.TalentCard.id)
					{
						res = 1;
					}
					else if (a.TalentCard.id > b.TalentCard.id)
					{
						res = -1;
					}
					break;
				case SORT_TYPE.level:
					if (a.TalentCard.lv > b.TalentCard.lv)
					{
						res = -1;
					}
					else if (a.TalentCard.lv < b.TalentCard.lv)
					{
						res = 1;
					}
					else if (a.TalentCard.num > b.TalentCard.num)
					{
						res = -1;
					}
					else if (a.TalentCard.num < b.TalentCard.num)
					{
						res = 1;
					}
					else if (a.TalentCard.id < b.TalentCard.id)
					{
						res = 1;
					}
					else if (a.TalentCard.id > b.TalentCard.id)
					{
						res = -1;
					}
					break;
				case SORT_TYPE.quality:
					if (a.TalentCard.iQuality > b.TalentCard.iQuality)
					{
						res = -1;
					}
					else if (a.TalentCard.iQuality < b.TalentCard.iQuality)
					{
						res = 1;
					}
					else if (a.TalentCard.lv > b.TalentCard.lv)
					{
						res = -1;
					}
					else if (a.TalentCard.lv < b.TalentCard.lv)
					{
						res = 1;
					}
					else if (a.TalentCard.num > b.TalentCard.num)
					{
						res = -1;
					}
					else if (a.TalentCard.num < b.TalentCard.num)
					{
						res = 1;
					}
					else if (a.TalentCard.id < b.TalentCard.id)
					{
						res = 1;
					}
					else if (a.TalentCard.id > b.TalentCard.id)
					{
						res = -1;
					}
					break;
				default:
					break;
			}
			return res;
		});
	}

	/// <summary>
	/// 对显示背包的缓存列表排序
	/// </summary>
	private void SortBag() {
		//将容器中的卡牌控件放到UI树外以避免排序不显示
		foreach (TalentCardItem item in haveTalentList)
		{
			// Detaching every item and adding it back in list order makes the child order under
			// each container match the sorted list.
			item.transform.SetParent(null, false);
		}
		//重新排序后放回容器
		foreach (TalentCardItem item in haveTalentList)
		{
			item.transform.SetParent(haveContent, false);
		}

		//将容器中的卡牌控件放到UI树外以避免排序不显示
		foreach (TalentCardItem item in noHaveTalentList)
		{
			item.transform.SetParent(null, false);
		}
		//重新排序后放回容器
		foreach (TalentCardItem item in noHaveTalentList)
		{
			item.transform.SetParent(noHaveContent, false);
		}
	}

    /// <summary>
    /// 初始化卡牌背包列表
    /// </summary>
    public void InitTalentBag() {
		//清除现有容器
		if (haveTalentList == null)
		{
			haveTalentList = new List<TalentCardItem>();
		}
		else
		{
			// Destroy runs at the end of the frame, so childCount stays fixed and every old child
			// gets removed.
			for (int i = 0; i < haveContent.childCount; i++)
			{
				Destroy(haveContent.GetChild(i).gameObject);
			}
			haveTalentList.Clear();
		}

		if (noHaveTalentList == null)
		{
			noHaveTalentList = new List<TalentCardItem>();
		}
		else
		{
			for (int i = 0; i < noHaveContent.childCount; i++)
			{
				Destroy(noHaveContent.GetChild(i).gameObject);
			}
			noHaveTalentList.Clear();
		}

		//用于数据分类的拷贝列表
		List<ItemValue> haveList = new List<ItemValue>();
		List<ItemValue> noHaveList = new List<ItemValue>();

		// The shared table is read in its current order; Sort reorders it before calling here.
		List<ItemValue> tableList = TalentTable.Instance.Data;
		foreach (ItemValue card in tableList)
		{
			if (card.isHave())
			{
				haveList.Add(card);
			}
			else {
				noHaveList.Add(card);
			}
		}

		//添加有的卡牌
		foreach (ItemValue card in haveList)
        {
            // Items stay unparented until after SortList, so they enter the containers in sorted
            // order.
            GameObject cardItemObj = GameObject.Instantiate(talentCardItem);
            TalentCardItem cardItem = cardItemObj.transform.GetComponent<TalentCardItem>();
			haveTalentList.Add(cardItem);
			cardItem.UpdateInfo(card, true);
		}
		//更新有卡列表布局
		Vector2 haveContentSize = haveContent.sizeDelta;
		// The owned grid is sized from haveTalentList alone, before the unowned items exist.
		int line = Mathf.FloorToInt((haveTalentList.Count - 1f) / 3f) + 1; 
		haveContentSize.y = line * 138 + 26;
		haveContent.sizeDelta = haveContentSize;
		
        //添加没有的卡牌
		foreach (ItemValue card in noHaveList)
        {
            GameObject cardItemObj = GameObject.Instantiate(talentCardItem);
            TalentCardItem cardItem = cardItemObj.transform.GetComponent<TalentCardItem>();
			noHaveTalentList.Add(cardItem);
			cardItem.UpdateInfo(card, true);
		}
		//对所有卡牌排序
		SortList();

		//将控件加入显示容器
		foreach (TalentCardItem item in haveTalentList)
		{
			item.transform.SetParent(haveContent, false);
		}
		foreach (TalentCardItem item in noHaveTalentList)
		{
			item.transform.SetParent(noHaveContent, false);
		}

		//更新无卡列表布局
		Vector2 noHaveContentSize = noHaveContent.sizeDelta;
		// The unowned grid has no extra 26. For example, 4 cards give 2 rows and a height of 276.
		line = Mathf.FloorToInt((noHaveTalentList.Count - 1f) / 3f) + 1;
		noHaveContentSize.y = line * 138;
		noHaveContent.sizeDelta = noHaveContentSize;

		//更新列表总体大小
		Vector2 bagContentSize = bagContent.sizeDelta;
		bagContentSize.y = haveContentSize.y + noHaveContentSize.y + 120;
		bagContent.sizeDelta = bagContentSize;

		// When every card is owned, both section titles are hidden.
		if (noHaveList.Count == 0)
		{
			title1.SetActive(false);
			title2.SetActive(false);
		}
    }

	/// <summary>
	/// The null checks allow calls before InitTalentBag has built the lists.
	/// </summary>
	public void UpdateCardNewNodeState()
	{
		if (haveTalentList != null)
		{
			foreach (TalentCardItem card in haveTalentList)
			{
				card.UpdateNewNodeState();
			}
		}
		if (noHaveTalentList != null)
		{
			foreach (TalentCardItem card in noHaveTalentList)
			{
				card.UpdateNewNodeState();
			}
		}
	}

	/// <summary>
	/// Leaving the bag clears the new-talent marks. The bag dot then stays on only if an upgrade is
	/// available or a new talent still counts.
	/// </summary>
	private void OnDisable()
	{
		RedDotManager.Instance.clearNewTalent();

		if (RedDotManager.Instance.isUpgradeTalentEnable() || RedDotManager.Instance.isHaveNewTalent())
		{
			talentCardBagLayer.red_talent_bag.SetActive(true);
		}
		else
		{
			talentCardBagLayer.red_talent_bag.SetActive(false);
		}
	}

}
