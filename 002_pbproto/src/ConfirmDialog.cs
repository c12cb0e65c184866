/*
 * Shows a cost confirmation with a coin icon and amount. OK runs the stored action, and cancel
 * hides the dialog.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ConfirmDialog : MonoBehaviour
{
    public Image mask;
    public Transform dialog;
    public Image image_icon;
    public Text text_number;
    public Button btn_cancel;
    public Button btn_ok;

    private UnityAction action;

    void Awake()
    {
        btn_cancel.onClick.AddListener(onBtnEventCancel);
        btn_ok.onClick.AddListener(onBtnEventConfirm);
    }

    public void Show(int coinType,int number,UnityAction e)
    {
        action = e;

        SetCoinNumber(coinType,number);
        
        gameObject.SetActive(true);
        dialog.ShowAnimation(mask);
        
    }

    /// <summary>
    /// OK only invokes the action, so the dialog stays visible unless the action hides it.
    /// </summary>
    public void onBtnEventConfirm()
    {
        if (null != action)
        {
            action.Invoke();
        }
    }

    public void onBtnEventCancel()
    {
        Hide();
    }
    
    
    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void SetCoinNumber(int coinType,int number)
    {
        // The icon path ends with the coin type, so each type needs its own texture; SetNativeSize
        // then resizes the image to the new sprite.
        GameUntils.ChangeImageSprite(image_icon, string.Format("texture/common/PL_token_icon0{0}", coinType));
        image_icon.SetNativeSize();
        text_number.text = number.ToString();
    }
    
}
