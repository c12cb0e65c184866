/*
 * Fills a hero card: the card base, the head and name from the hero's last used fashion when the
 * hero is owned or from its default fashion otherwise, and a background chosen by quality.
 */
using UnityEngine;
using UnityEngine.UI;
using pbproto;
using UnityEngine.Events;

public class RoleCard : MonoBehaviour {
    public UnityEngine.UI.Image background;
    public Image roleHead;
    public Text roleName;
    public HeroValue hero;
    public Color color1;
    public Color color2;
    public Color color3;

    public HeroValue Hero { get { return hero; } set { hero = value; } }
    public void SetCardInfo(HeroValue hero)
    {
        Hero = hero;
        UpdateCardInfo();
    }

    public void UpdateCardInfo()
    {

        //背景图
        UnityEngine.UI.Image backgroundRoleCard = transform.GetComponent<UnityEngine.UI.Image>();

        // The card's own Image always gets the same base sprite; the background field is set
        // separately below.
        backgroundRoleCard.sprite = AssetManager.Load<Sprite>("texture/mainScene/roleLayer/RO_role_card03");

        if (hero.isHave())
        {
            GameUntils.ChangeImageSprite(roleHead, "texture/mainScene/roleLayer/" + string.Format("role_head_{0}", hero.lastUseFashionId));
            roleName.text = hero.useFashion.sName;
        }
        else
        {
            GameUntils.ChangeImageSprite(roleHead, "texture/mainScene/roleLayer/" + string.Format("role_head_{0}", hero.defaultFashion.id));
            roleName.text = hero.sName;
        }

        roleHead.SetNativeSize();
        // The quality is read from useFashion in both branches.
        GameUntils.ChangeImageSprite(background, "texture/mainScene/roleLayer/" + string.Format("RO_role_card0{0}A", hero.useFashion.iQuality));
  
    }

    /// <summary>
    /// Needs a UScaleButton on the same object; listeners accumulate with each call.
    /// </summary>
    public void AddCardClickListener(UnityEngine.Events.UnityAction e)
    {
        UScaleButton button = GetComponent<UScaleButton>();
        button.onClick.AddListener(e);
    }
    void Awake()
    {

    }

    public void SetCardInfo()
    {
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }
}
