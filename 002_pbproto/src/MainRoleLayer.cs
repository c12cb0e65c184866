/*
 * Runs the role screen as three tabs (hero list, trails and sprints), each driven by a Toggle
 * whose listener recolours its label and shows or hides its panel. The hero list is rebuilt from
 * HeroTable whenever the layer is enabled or the list tab is switched on, and clicking a card
 * hands that hero to MainScene to open the role info layer. MainScene calls UpdateLayer before
 * showing this layer, and ShowTrailAndSprint to jump straight to a trail or sprint entry.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class MainRoleLayer : CustomLayer
{
    public RectTransform scrollContent;
    public Toggle tRoleList;
    public Toggle tRoleTrail;
    public Toggle tRoleSprint;
    public Text tRoleListText;
    public Text tRoleTrailText;
    public Text tRoleSprintText;
    public GameObject rolePanel;
    public RoleTrailPanel trailPanel;
    public RoleSprintPanel sprintPanel;

    public GameObject roleCard;

    /// <summary>
    /// Only the role panel starts visible; the trail and sprint panels are shown later by their
    /// toggle listeners.
    /// </summary>
    private void Awake()
    {
        this.transform.iphoneXAdaptation();
        rolePanel.SetActive(true);
        trailPanel.gameObject.SetActive(false);
        sprintPanel.gameObject.SetActive(false);
        tRoleList.onValueChanged.AddListener(onValueChangedRole);
        tRoleTrail.onValueChanged.AddListener(onValueChangedRoleTrail);
        tRoleSprint.onValueChanged.AddListener(onValueChangedRoleSprint);
    }

    // Use this for initialization
    void Start()
    {

    }

    private void OnEnable()
    {
        InitHeroList();
    }

    /// <summary>
    /// Reset to the hero list tab; setting isOn fires onValueChanged only when the value changes,
    /// so the listeners below swap the panels and label colours.
    /// </summary>
    public override void UpdateLayer()
    {
        tRoleList.isOn = true;
        tRoleTrail.isOn = false;
        tRoleSprint.isOn = false;
    }

    /// <summary>
    /// An iType of 1 opens the trail tab, and any other value opens the sprint tab; the panel is
    /// activated by the toggle listener before SelectItem runs.
    /// </summary>
    public void ShowTrailAndSprint(TrailAndSprintValue tsv)
    {
        if(tsv.iType == 1 )
        {
            tRoleList.isOn = false;
            tRoleTrail.isOn = true;
            tRoleSprint.isOn = false;

            trailPanel.SelectItem(tsv);
        }
        else
        {
            tRoleList.isOn = false;
            tRoleTrail.isOn = false;
            tRoleSprint.isOn = true;

            sprintPanel.SelectItem(tsv);
        }
    }

    /// <summary>
    /// Destroy is deferred until the end of the frame, so childCount does not shrink inside this
    /// loop and every old card is removed.
    /// </summary>
    private void InitHeroList()
    {
        for (int i = 0; i < scrollContent.childCount; i++)
        {
            Destroy(scrollContent.GetChild(i).gameObject);
        }

        List<HeroValue> values = HeroTable.Instance.Data;
        foreach (var item in values)
        {
            var card = Instantiate(this.roleCard);
            card.transform.SetParent(scrollContent, false);

            RoleCard roleCard = card.transform.GetComponent<RoleCard>();
            roleCard.SetCardInfo(item);
            roleCard.AddCardClickListener(() => CardClickListener(item));
        }

        Vector2 tempVector2 = scrollContent.sizeDelta;
        // Height is one 172-unit step per started group of three cards plus 10, using integer
        // division: 7 heroes give (6/3)+1 = 3 steps, so 3*172+10 = 526; an empty table gives
        // (-1)/3 = 0, so 182.
        tempVector2.y = (Mathf.Floor((values.Count- 1) / 3) + 1) * 172 + 10;
        scrollContent.sizeDelta = tempVector2;
    }

    private void CardClickListener(HeroValue hero)
    {
        MainScene.Instance.showRoleInfo(hero);
    }

    /// <summary>
    /// Switching the list tab on rebuilds the cards as well as showing the panel.
    /// </summary>
    public void onValueChangedRole(bool b)
    {
        if (b)
        {
            Sound.PlayClickSound();
            InitHeroList();
            tRoleListText.color = GAME_COLOR.SELECT;
            rolePanel.SetActive(true);
        }
        else
        {            
            tRoleListText.color = GAME_COLOR.UNSELECT;
            rolePanel.SetActive(false);
        }
    }

    public void onValueChangedRoleTrail(bool b)
    {
        if (b)
        {
            Sound.PlayClickSound();
            tRoleTrailText.color = GAME_COLOR.SELECT;
            trailPanel.gameObject.SetActive(true);
        }
        else
        {
            tRoleTrailText.color = GAME_COLOR.UNSELECT;
            trailPanel.gameObject.SetActive(false);
        }
    }

    public void onValueChangedRoleSprint(bool b)
    {
        if (b)
        {
            Sound.PlayClickSound();
            tRoleSprintText.color = GAME_COLOR.SELECT;
            sprintPanel.gameObject.SetActive(true);
        }
        else
        {
            tRoleSprintText.color = GAME_COLOR.UNSELECT;
            sprintPanel.gameObject.SetActive(false);
        }
    }
}
