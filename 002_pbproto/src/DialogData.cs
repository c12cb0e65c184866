using UnityEngine.Events;

/// <summary>
/// Texts and actions of a two-button AssertDialog (AssertDialog.ShowDialog). A button whose text
/// is null or empty is hidden; a button without an action only closes the dialog.
/// </summary>
public class DialogData
{
    public string tip_text;
    public string left_text;
    public string right_text;
    public UnityAction left_action;
    public UnityAction right_action;
}
