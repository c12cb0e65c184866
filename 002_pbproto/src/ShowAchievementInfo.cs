/*
 * Opens a dialog that describes one achievement. Show stores the achievement, sets its name, and
 * calls SetValue on each card item with the achievement and that card's index. It then activates
 * the object and plays the dialog animation, and the close button only deactivates it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShowAchievementInfo : MonoBehaviour {
    
    public Transform dialog;
    public Button btnClose;
    public Transform dialogTF;
    public Text textName;
    public List<AchievementCardItem> cardItemList;
    private AchievementValue achievementValue;

    public void Show(AchievementValue achValue) {
        achievementValue = achValue;
        textName.text = achValue.sAchievementName;
        for(int i = 0; i < cardItemList.Count; i++) {
            cardItemList[i].SetValue(achValue, i);
        }
        gameObject.SetActive(true);
        dialog.ShowAnimation ();
    }

    private void Start() {
        btnClose.onClick.AddListener(onClickClose);
    }

    private void onClickClose() {
        gameObject.SetActive(false);
    }
}
