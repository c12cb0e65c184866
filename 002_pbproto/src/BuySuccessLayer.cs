/*
 * Shows a reward popup, one prefab instance per reward, and can chain a list of rewards so that
 * each next popup opens when the current one is clicked away. ShowRewardList takes the first
 * entry, looks up its item and routes it by item type to one of the static ShowGet methods. It
 * passes a continuation that recurses on the rest of the list. Each static method plays the reward
 * sound, instantiates the prefab and calls the matching instance method, which sets the title,
 * stores the continuation in aciton and shows one display panel. onClickEvent runs that stored
 * continuation and then destroys the popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using pbproto;
using DG.Tweening;

public class BuySuccessLayer : MonoBehaviour {

	public Transform create_point;
	public Image light2;
	public Text textTitle;
	public Animator itemGold;
	public Text goldNumber;
	public Animator itemGem;
	public Text gemNumber;
	public Animator itemTicket;
	public Text ticketNumber;

	public Animator itemTalent;
	public Image talentIcon;
	public Image talentIconK;
	public Text talentNumber;
	public Image imageValue;
	public Text textValue;
	public Animator itemHead;
	public Image imageHead;

	public Image trailItem;
	public Image trailIcon;

	/// <summary>
	/// Continuation stored by each instance display method; onClickEvent runs it at most once and
	/// then clears it.
	/// </summary>
	private UnityAction aciton;

	/// <summary>
	/// Consumes the caller's list in place, removing one entry per popup, so the list is empty
	/// after the last popup. A null or empty list ends the chain.
	/// </summary>
	public static void ShowRewardList( List<DProduce> list, string title = null )
	{
		if( list==null ||  list.Count == 0 )
		{
			return;
		}

		DProduce produce = list[0];
        list.RemoveAt(0);

        ItemValue itemValue = ItemTable.Instance.Find(produce.itemId);
		if( itemValue == null )
		{
            // Entries whose item id is not found in ItemTable are skipped without a popup.
            ShowRewardList(list, title);
            return;
		}
		// Types 1 to 4 share the coin popup, 100 is talents, 102 heroes, 103 fashions, and 104 and
		// 105 trails. Any other type opens no popup, and the rest of the list is then not shown.
		switch (itemValue.iType)
		{
			case 1:
			case 2:
			case 3:
			case 4:
			ShowGetCoin(itemValue, produce.itemNum, title, () => {
				ShowRewardList(list, title);
			});
			break;
			case 100:
			ShowGetTalent(itemValue, produce.itemNum, title, () => {
				ShowRewardList(list, title);
			});
			break;
			case 102:
				{
					// For heroes, fashions and trails, iValue1 is the key into the matching table.
					var hero = HeroTable.Instance.Find(itemValue.iValue1);
					ShowGetHeroLayer(hero, title, () => { 
					   ShowRewardList(list, title);
				    });
				}
			break;
			case 103:
				{
					var hero = FashionTable.Instance.Find(itemValue.iValue1);
					ShowGetFashionLayer(hero, title, () => {
						ShowRewardList(list, title);
					});
				}
			break;
			case 104:
			case 105:
				{
					var r = TrailAndSprintTable.Instance.Find(itemValue.iValue1);
					ShowGetTrail(r, title, () => {
						ShowRewardList(list, title);
					});
				}
			break;
        }
	}

	/// <summary>
	/// Each static entry point loads and instantiates a new, separate popup per call.
	/// </summary>
	public static void ShowGetHeroLayer(HeroValue hv,string title = null,UnityAction e = null)
	{
		Sound.PlayRewardSound();
		var source = AssetManager.Load<GameObject>("Prefabs/common/BuySuccessLayer");
		var temp = GameObject.Instantiate(source);

		var layer = temp.GetComponent<BuySuccessLayer>();

		layer.__ShowGetHeroLayer(hv, title, e);
	}

	public static void ShowGetFashionLayer(FashionValue fv, string title = null, UnityAction e = null)
	{
		Sound.PlayRewardSound();
		var source = AssetManager.Load<GameObject>("Prefabs/common/BuySuccessLayer");
		var temp = GameObject.Instantiate(source);

		var layer = temp.GetComponent<BuySuccessLayer>();

		layer.__ShowGetFashionLayer(fv, title, e);
	}

	public static void ShowGetTrail(TrailAndSprintValue tsv, string title = null, UnityAction e = null)
	{
		Sound.PlayRewardSound();
		var source = AssetManager.Load<GameObject>("Prefabs/common/BuySuccessLayer");
		var temp = GameObject.Instantiate(source);

		var layer = temp.GetComponent<BuySuccessLayer>();

		layer.__ShowGetTrail(tsv, title, e);
	}

	public static void ShowGetCoin(ItemValue iv,int num,string title = null, UnityAction e = null)
	{
		Sound.PlayRewardSound();
		var source = AssetManager.Load<GameObject>("Prefabs/common/BuySuccessLayer");
		var temp = GameObject.Instantiate(source);

		var layer = temp.GetComponent<BuySuccessLayer>();
		layer.__ShowGetCoin(iv, num, title, e);
	}

	public static void ShowGetTalent(ItemValue iv, int num, string title = null, UnityAction e = null)
	{
		Sound.PlayRewardSound();
		var source = AssetManager.Load<GameObject>("Prefabs/common/BuySuccessLayer");
		var temp = GameObject.Instantiate(source);

		var layer = temp.GetComponent<BuySuccessLayer>();
		layer.__ShowGetTalent(iv, num, title, e);
	}


	/// <summary>
	/// Spins light2 without end. Each 6-second linear loop adds 180 degrees around z, and
	/// Incremental looping continues from the previous end instead of snapping back, which gives
	/// about 30 degrees per second.
	/// </summary>
	void Awake () {
		Vector3 zero = new Vector3 (0, 0, 180);
		DOTween.To (() => {
			return light2.transform.localRotation;
		}, (rotation) => {
			light2.transform.localRotation = rotation;
		}, zero, 6f).SetLoops (-1, LoopType.Incremental).SetEase (Ease.Linear);
	}

	public void __ShowGetHeroLayer(HeroValue hv,string title = null,UnityAction e = null)
	{
		// Heroes are shown through the fashion they currently use, so hero and fashion rewards
		// render the same way.
		__ShowGetFashionLayer (hv.useFashion,title,e);
	}
	public void __ShowGetFashionLayer(FashionValue fv,string title = null,UnityAction e = null)
	{
		// A null title leaves the prefab's default title text.
		if (title != null) {
			textTitle.text = title;
		}

		aciton = e;

		trailItem.gameObject.SetActive (false);


		// The animation prefab is chosen by fashion id, e.g. id 7 loads Hero7.
		var source = AssetManager.Load<GameObject> (string.Format ("animation/HeroPerfabs/Heros/Hero{0}", fv.id));

		var temp = GameObject.Instantiate (source);

		temp.transform.localScale = new Vector2 (1.5f, 1.5f);
		temp.transform.SetParent (create_point);
		temp.transform.localPosition = Vector2.zero;

	}

	public void __ShowGetTrail(TrailAndSprintValue tsv,string title = null,UnityAction e = null)
	{
		if (title != null) {
			textTitle.text = title;
		}

		aciton = e;

		trailItem.gameObject.SetActive (true);

		// Both kinds use the background for their quality. Type 1 shows the trail icon and type 2
		// the dash icon. Any other type leaves the prefab's sprites unchanged.
		if( tsv.iType == 1 )
		{
			GameUntils.ChangeImageSprite(trailItem,string.Format("texture/mainScene/roleLayer/RO_trail_bg0{0}b", tsv.iQuality));
			GameUntils.ChangeImageSprite(trailIcon,string.Format("texture/mainScene/roleLayer/RO_trail_icon{0}", tsv.id));
		}else
		if( tsv.iType == 2 )
		{
			GameUntils.ChangeImageSprite(trailItem,string.Format("texture/mainScene/roleLayer/RO_trail_bg0{0}b", tsv.iQuality));
			GameUntils.ChangeImageSprite(trailIcon,string.Format("texture/mainScene/roleLayer/RO_dash_icon{0}", tsv.id));
		}
	}

	public void __ShowGetCoin(ItemValue iv,int num,string title = null,UnityAction e = null)
	{
		if (title != null) {
			textTitle.text = title;
		}

		aciton = e;

		// Type 4, and any other unlisted type, falls back to the gold panel.
		switch (iv.iType) {
		case 1:
			ShowGoldItem (iv, num);
			break;
		case 2:
			ShowGemItem (iv, num);
			break;
		case 3:
			ShowTicketItem (iv, num);
			break;
		default:
			ShowGoldItem (iv, num);
			break;
		}
	}

	public void __ShowGetTalent(ItemValue iv, int num, string title = null, UnityAction e = null)
	{
		if (title != null){
			textTitle.text = title;
		}

		aciton = e;
		ShowTalentItem(iv, num);
	}

	/// <summary>
	/// Each Show*Item method activates exactly one panel, hides the others and then fires that
	/// panel's show trigger. Counts are shown as x followed by the number, e.g. x50.
	/// </summary>
	void ShowGoldItem(ItemValue value,int num)
	{
		itemGold.gameObject.SetActive (true);
		itemGem.gameObject.SetActive (false);
		itemHead.gameObject.SetActive (false);
		itemTalent.gameObject.SetActive (false);
		itemTicket.gameObject.SetActive (false);
		trailItem.gameObject.SetActive (false);

		goldNumber.text = "x" + num;

		itemGold.SetTrigger ("show");
	}

	void ShowGemItem(ItemValue value,int num)
	{
		itemGold.gameObject.SetActive (false);
		itemGem.gameObject.SetActive (true);
		itemHead.gameObject.SetActive (false);
		itemTalent.gameObject.SetActive (false);
		itemTicket.gameObject.SetActive (false);
		trailItem.gameObject.SetActive (false);

		gemNumber.text = "x" + num;

		itemGem.SetTrigger ("show");
	}
	
	void ShowTicketItem(ItemValue value,int num)
	{
		itemGold.gameObject.SetActive (false);
		itemGem.gameObject.SetActive (false);
		itemHead.gameObject.SetActive (false);
		itemTalent.gameObject.SetActive (false);
		itemTicket.gameObject.SetActive (true);
		trailItem.gameObject.SetActive (false);
		
		ticketNumber.text = "x" + num;
		
		itemTicket.SetTrigger ("show");
	}

    void ShowHeadItem(ItemValue value,int num)
	{
		itemGold.gameObject.SetActive (false);
		itemGem.gameObject.SetActive (false);
		itemHead.gameObject.SetActive (true);
		itemTalent.gameObject.SetActive (false);
		itemTicket.gameObject.SetActive (false);
		trailItem.gameObject.SetActive (false);

		GameUntils.ChangeImageSprite (imageHead, string.Format("texture/common/PL_user_img{0}", value.id));

		itemHead.SetTrigger ("show");
	}


	void ShowTalentItem(ItemValue value,int num)
	{
		itemGold.gameObject.SetActive (false);
		itemGem.gameObject.SetActive (false);
		itemHead.gameObject.SetActive (false);
		itemTalent.gameObject.SetActive (true);
		itemTicket.gameObject.SetActive (false);
		trailItem.gameObject.SetActive (false);
		// Chooses the level row for the cost. Levels up to 2 read row 1, and higher levels read
		// row lv - 1, e.g. lv 5 reads row 4.
		int lvIndex = 1;
		if (value.lv-1 >1) {
			lvIndex = value.lv - 1;
		}
		var cost = value.telentLvData [lvIndex];

		GameUntils.ChangeImageSprite (talentIcon,string.Format("texture/talent/TL_telent_icon_{0}", value.id));
		GameUntils.ChangeImageSprite (talentIconK,string.Format("texture/talent/TL_pop_outline0{0}", value.iQuality));
		
		talentNumber.text = "x" + num;

		// The fill is the owned amount over that level's cost, e.g. num 3 with cost 10 gives 0.3
		// fill and the text 3/10.
		imageValue.fillAmount = (float)value.num / (float)cost.iCostNum;

		textValue.text = string.Format("{0}/{1}", value.num, cost.iCostNum);

		itemTalent.SetTrigger ("show");
	}

	/// <summary>
	/// Runs the continuation before destroying the layer, so in a ShowRewardList chain the next
	/// popup is created first. Clearing aciton keeps a repeated click from running it twice.
	/// </summary>
	public void onClickEvent()
	{
		if (aciton != null) {
			aciton ();
			aciton = null;
		}
		closeLayer ();
	}

	void closeLayer()
	{
		Destroy (gameObject);
	}
}
