using UnityEngine.Events;

/// <summary>
/// What one SelectTalentItem shows and does: its talent page, its state (0 the current page slot,
/// 1 another page, 2 the chosen page) and the click and look handlers.
/// </summary>
public class SelectTalentItemValue
{
    public TalentGroup talentGroup;
    public int state;
    public UnityAction<SelectTalentItem> clickAction;
    public UnityAction<SelectTalentItem> SelectLookAction;
    public UnityAction<SelectTalentItem> DeSelectLookAction;
}
