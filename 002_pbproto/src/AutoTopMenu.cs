/*
 * Shows the gold, diamond and ticket balances in the top menu and refreshes them on the
 * "onCoinChange" message. Each balance is read from UserData and formatted with toMoneyString. The
 * set method chooses whether the menu is hidden, shown with its settings button, or shown without
 * it.
 */
using UnityEngine;
using UnityEngine.UI;

public class AutoTopMenu : MonoBehaviour
{
    public GameObject btnSet;
    public Text textGold;
    public Text textDiamond;
    public Text textTicket;

    void Awake()
    {
        // The listener is added here and removed in OnDestroy. The pair must stay matched, or a
        // destroyed menu would keep receiving coin updates.
        Messenger.AddListener("onCoinChange", UpdateMoney);
        textGold.text = UserData.Instance.GetCoin(GAME_COIN_TYPE.GOLD).toMoneyString();
        textDiamond.text = UserData.Instance.GetCoin(GAME_COIN_TYPE.DIAMOND).toMoneyString();
        textTicket.text = UserData.Instance.GetCoin(GAME_COIN_TYPE.TICKER).toMoneyString();
    }

    void OnDestroy()
    {
        Messenger.RemoveListener("onCoinChange", UpdateMoney);
    }

    public void UpdateMoney()
    {
        textGold.text = UserData.Instance.GetCoin(GAME_COIN_TYPE.GOLD).toMoneyString();
        textDiamond.text = UserData.Instance.GetCoin(GAME_COIN_TYPE.DIAMOND).toMoneyString();
        textTicket.text = UserData.Instance.GetCoin(GAME_COIN_TYPE.TICKER).toMoneyString();
    }

    public void onClickMail()
    {
        MainScene.Instance.mailLayer.Show();
    }

    /// <summary>
    /// The None case hides the whole menu and leaves btnSet as it was. The other two cases show the
    /// menu and toggle only the settings button.
    /// </summary>
    public void set(CustomLayer.SHOW_TOP_MENU_TYPE type)
    {
        switch (type)
        {
            case CustomLayer.SHOW_TOP_MENU_TYPE.None:
                this.gameObject.SetActive(false);
                break;
            case CustomLayer.SHOW_TOP_MENU_TYPE.SHOW_ALL:
                btnSet.SetActive(true);
                this.gameObject.SetActive(true);
                break;
            case CustomLayer.SHOW_TOP_MENU_TYPE.SHOW_NO_SET:
                btnSet.SetActive(false);
                this.gameObject.SetActive(true);
                break;
        }
    }
}
