/*
 * Switches between the talent set view and the talent bag view with two toggles and keeps their
 * red dots current. Awake links both views back to this layer, shows the set view and colours the
 * tab labels. Each handler ignores its toggle's off event, so only the toggle turned on does work.
 * Entering the bag refreshes the new marks, re-applies the saved sort and recomputes the bag dot.
 */
using UnityEngine;
using UnityEngine.UI;

public class TalentCardBagLayer : MonoBehaviour {
    public Toggle btnTalentSet;
    public Toggle btnTalentBag;

    public Text textTalentSet;
    public Text textTalentBag;

    public TalentSetView talentSetLayer;
    public TalentBagView talentBagLayer;

	public GameObject red_talent_set;
	public GameObject red_talent_bag;

	private void Awake()
	{
		btnTalentSet.isOn = true;
		btnTalentBag.isOn = false;
		btnTalentSet.onValueChanged.AddListener(onClickTalentSet);
		btnTalentBag.onValueChanged.AddListener(onClickTalentBag);
		// TalentBagView.OnDisable uses this reference to set the bag red dot.
		talentSetLayer.talentCardBagLayer = this;
		talentBagLayer.talentCardBagLayer = this;

		talentBagLayer.gameObject.SetActive(false);
		talentSetLayer.gameObject.SetActive(true);

		textTalentSet.color = GAME_COLOR.SELECT;
		textTalentBag.color = GAME_COLOR.UNSELECT;
	}

    public void onClickTalentSet(bool b) {
		// Off events are ignored; only the handler of the toggle turned on does the switch.
		if (b == false) {
			return;
		}

        Sound.PlayClickSound();

        talentBagLayer.gameObject.SetActive(false);
        talentSetLayer.gameObject.SetActive(true);

		talentSetLayer.InitCardGroup();

        textTalentSet.color = GAME_COLOR.SELECT;
        textTalentBag.color = GAME_COLOR.UNSELECT;
    }

    public void onClickTalentBag(bool b) {
		if (b == false) {
			return;
		}
		Sound.PlayClickSound();
		talentBagLayer.UpdateCardNewNodeState();
		talentBagLayer.gameObject.SetActive(true);
		talentSetLayer.gameObject.SetActive(false);
		// Called after activation. It re-sorts only if the saved sort mode differs from the one
		// the bag last used.
		talentBagLayer.updateLayer();

		if (RedDotManager.Instance.isUpgradeTalentEnable()
			|| RedDotManager.Instance.isHaveNewTalent())
		{
			red_talent_bag.SetActive(true);
		}
		else
		{
			red_talent_bag.SetActive(false);
		}

		textTalentSet.color = GAME_COLOR.UNSELECT;
        textTalentBag.color = GAME_COLOR.SELECT;
    }

	public void UpdateLayer()
	{
		// Setting isOn fires onValueChanged when the value changes, so this can run
		// onClickTalentSet and its InitCardGroup.
		btnTalentSet.isOn = true;
		btnTalentBag.isOn = false;
		talentBagLayer.UpdateCardNewNodeState();
		if (RedDotManager.Instance.isUpgradeTalentEnable() || RedDotManager.Instance.isHaveNewTalent())
		{
			red_talent_bag.SetActive(true);
		}
		else
		{
			red_talent_bag.SetActive(false);
		}
		if (RedDotManager.Instance.isLockNewTalentPlace())
		{
			red_talent_set.gameObject.SetActive(true);
		}
		else
		{
			red_talent_set.gameObject.SetActive(false);
		}
	}
	public void ExitLayer()
	{
		// Both kinds of new marks are cleared when the whole talent screen exits.
		RedDotManager.Instance.clearNewTalentPlace();
		RedDotManager.Instance.clearNewTalent();
	}
}
