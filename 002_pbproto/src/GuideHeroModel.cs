/// <summary>
/// Holds a hero's tutorial stats. Init loads the HeroTable row and divides its fixed-point fields
/// by 10000, so a PushDis of 20000 yields 2, plus 3, for a dash distance of 5. It adds 2000 to max
/// hp and fixes hook range at 6, hook cooldown at 1 and dash speed at 0.5. The hero starts at full
/// hp with both cooldowns ready.
/// </summary>
public class GuideHeroModel
{
    public int level = 1;
    public int damage;
    public int maxHp;
    public int currentHp;
    public float moveSpeed;
    public float dashSpeed;
    public float hookSpeed;
    public float dashDis;
    public float hookDis;
    public float hookScale;
    public float hookCD;
    public float currentHookCD;
    public float dashCD;
    public float currentDashCD;
    public int exp;
    public bool isDead;
    public bool isDash;
    public string playerName;

    public void Init(int heroID)
    {
        HeroValue heroConfig = HeroTable.Instance.Find(heroID);
        dashDis = heroConfig.PushDis / 10000f + 3;
        dashCD = heroConfig.PushCd / 10000f;

        maxHp = (int)heroConfig.HpMax + 2000;
        damage = (int)heroConfig.HookAtk;
        hookDis = 6;
        hookScale = heroConfig.HookWidth / 10000f;
        hookSpeed = heroConfig.HookSpeed / 10000f;
        moveSpeed = heroConfig.HeroSpeed / 10000f;

        currentHp = maxHp;
        dashSpeed = 0.5f;
        hookCD = 1;

        currentDashCD = 0;
        currentHookCD = 0;
    }
}
