/*
 * Fills two talent panels from the hero's last talent page. Icons are loaded by item id and
 * backgrounds by quality. Both animators then get a trigger that matches the number of filled
 * slots.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowGiftAtBegining : MonoBehaviour
{
    public Animator t1;
    public Image[] t1image;
    public Image[] t1imageBG;
    public Sprite[] imageBG;

    public Text[] t1LV;

    public Animator t2;
    public Image[] t2image;
    public Text[] t2LV;


    public bool alreadyShow = false;

    public void Init(int heroID)
    {
        HeroValue hv = HeroTable.Instance.Find(heroID);
        TalentGroup tg = TalentGroupTable.Instance.Find(hv.lastTalentPage);
        int t_talentNum = 0;
        // Empty slots (id 0) are skipped, but i still indexes the UI arrays, so each talent stays
        // in its own slot position; every array must be at least tg.talentIds.Count long.
        for (int i = 0; i < tg.talentIds.Count; i++)
        {
            if (tg.talentIds[i] == 0)
            {
                continue;
            }
            t_talentNum++;
            ItemValue iv = ItemTable.Instance.Find(tg.talentIds[i]);
            print("IV.id:" + iv.id);
            Sprite s1 = AssetManager.Load<Sprite>("animation/ShowTalent/Sprite/talent_tip_" + iv.id);
            Sprite s2 = AssetManager.Load<Sprite>("texture/talent/TL_telent_icon_" + iv.id);
            t1image[i].sprite = s2;
            t2image[i].sprite = s1;
            
            t1LV[i].text = "Lv." + iv.lv;
            t2LV[i].text = "Lv." + iv.lv;

            // Quality starts at 1, so quality 3 selects imageBG[2].
            t1imageBG[i].sprite = imageBG[iv.iQuality - 1];
        }
        // With no talents no trigger fires, and counts above three also fire none.
        if (t_talentNum == 0)
        {
            return;
        }

        if (t_talentNum == 1)
        {
            t1.SetTrigger("One");
            t2.SetTrigger("One");
        }
        else if (t_talentNum == 2)
        {
            t1.SetTrigger("Two");
            t2.SetTrigger("Two");
        }
        else if (t_talentNum == 3)
        {
            t1.SetTrigger("Three");
            t2.SetTrigger("Three");
        }

    }

}
