/*
 * Draws one achievement tile in either an unearned or an earned look, chosen by Level. Clicks go
 * to one registered listener, which receives the tile itself and can read achievementValue from
 * it.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ShowAchievementItem : MonoBehaviour {
    public Image background;
    public Color color1;
    public Color color2; // color of achievements which is not achieved
    public Color color3;
    public Text textName;
    public Image imageIconK;
    public Image imageIcon;
    public Text textShow;
    public Button btnClick;
    private UnityAction<ShowAchievementItem> listener;
    public AchievementValue achievementValue;

    public void SetValue(AchievementValue aValue) {
        achievementValue = aValue;
        textName.text = aValue.sAchievementName;
        // Level 0 means unearned: the first outline, the first tier's icon, grey images and color2
        // text.
        if(aValue.Level == 0) {
            AchievementTypeValue currentAchievementTypeValue = aValue.TypeValueList[0];
            GameUntils.ChangeImageSprite(imageIconK, "texture/achievement/AC_achieve_outline01");
            GameUntils.ChangeImageSprite(imageIcon, string.Format("texture/achievement/AC_achieve_icon{0}", aValue.TypeValueList[0].sIconPath));
            // These five types show the fixed "(未获得)" text in place of a progress count. Other
            // types show the progress over the first tier's first parameter, e.g. "3/10".
            if( aValue.iType == (int)matchproto.EAchiType.EAT_TIMED_DPS ||
                aValue.iType == (int)matchproto.EAchiType.EAT_GAME_RETREAT_RATE ||
                aValue.iType == (int)matchproto.EAchiType.EAT_DAMAGE_RATE_ONE_GAME ||
                aValue.iType == (int)matchproto.EAchiType.EAT_DAMAGE_RECEIVE_RATIO ||
                aValue.iType == (int)matchproto.EAchiType.EAT_GAME_HURT_TANK_RATIO) {
                textShow.text = "(未获得)";
            } else {
                int tmpLevel = aValue.Level;
                // Inside this branch Level is 0, so the progress is read from tier index 0.
                if(tmpLevel < 0) {
                    tmpLevel = 0;
                }
                textShow.text = $"{aValue.TypeValueList[tmpLevel].nowProgress}/{currentAchievementTypeValue.ParamList[0]}";
            }
            textShow.color = color2;
            textName.color = color2;
            GameUntils.SetImageToGray(background);
            GameUntils.SetImageToGray(imageIconK);
            GameUntils.SetImageToGray(imageIcon);
        } else {
            // Earned levels index the tiers from 1. For example, Level 2 uses AC_achieve_outline02
            // and TypeValueList[1], and the text is that tier's finish time followed by "获得".
            // Removing the image materials undoes the grey applied in the unearned branch.
            GameUntils.ChangeImageSprite(imageIconK, $"texture/achievement/AC_achieve_outline0{aValue.Level}");
            GameUntils.ChangeImageSprite(imageIcon, $"texture/achievement/AC_achieve_icon{aValue.TypeValueList[aValue.Level - 1].sIconPath}");
            textShow.text = aValue.TypeValueList[aValue.Level - 1].finishedTime.ToFormatTime() + "获得";
            textShow.color = color1;
            textName.color = color3;
            GameUntils.RemoveImageMaterial(background);
            GameUntils.RemoveImageMaterial(imageIconK);
            GameUntils.RemoveImageMaterial(imageIcon);
        }
    }

    private void Start() {
        btnClick.onClick.AddListener(onClickEvent);
    }

    public void AddClickListener(UnityAction<ShowAchievementItem> e) {
        // Only one listener is kept, and a later call replaces it.
        listener = e;
    }

    private void onClickEvent() {
        if(listener != null) {
            listener(this);
        }
    }
}
