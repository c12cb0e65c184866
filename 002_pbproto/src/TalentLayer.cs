/*
 * Talent screen root: swaps between the bag/set layer and the card choice layer, and forwards
 * update and exit calls to TalentCardBagLayer.
 */
using UnityEngine;

public class TalentLayer : CustomLayer {

    public TalentCardBagLayer talentCardBagLayer;
    public ChoiceTalentCardLayer choiceTalentCardLayer;
    public SetGroupNameLayer setGroupNameLayer;

    void Awake()
    {
        ExtensionClass.iphoneXAdaptation(this.transform);
		talentCardBagLayer.gameObject.SetActive(true);
	    choiceTalentCardLayer.gameObject.SetActive(false);
	}

    public override void UpdateLayer()
    {
		talentCardBagLayer.UpdateLayer();
	}

    public override void ExitLayer()
    {
		talentCardBagLayer.ExitLayer();
		// The main scene's talent dot is refreshed after the marks are cleared.
		MainScene.Instance.UpdateTalentRedDot();
    }

    public void ShowBagAndSetView()
    {
        talentCardBagLayer.gameObject.SetActive(true);
	    choiceTalentCardLayer.gameObject.SetActive(false);
    }

	/// <summary>
	/// Hides the bag/set layer and passes the slot index, current card, group and result callback
	/// to the choice layer.
	/// </summary>
	public void ShowChoiceTalentCardView(int index, ItemValue value, TalentGroup tg, UnityEngine.Events.UnityAction<ItemValue, int, TalentGroup> e)
    {
	    talentCardBagLayer.gameObject.SetActive(false);
	    choiceTalentCardLayer.gameObject.SetActive(true);

		choiceTalentCardLayer.Show(index, value, tg, e);
    }
}
