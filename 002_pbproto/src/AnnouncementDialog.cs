/*
 * Shows announcement text with an opening animation; on close it runs the optional callback given
 * to Show, then destroys the dialog object.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class AnnouncementDialog : MonoBehaviour
{
    public Transform dialog;
    public Text textContent;
    private UnityAction action;
    public void Show(string text, UnityAction e = null)
    {
        action = e;
        this.textContent.text = text;
        ExtensionClass.ShowAnimation(dialog, null);
    }
    public void onClickCloseEvent()
    {
        if (action != null)
        {
            action();
        }
        Destroy(gameObject);
    }
}
