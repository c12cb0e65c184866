/*
 * Drives a pooled pickup item. Init picks its sprite, scale and rune visuals from the item ID and
 * places it. Update flies it toward a target object and hands it back to BatterObjectPool on
 * arrival. For IDs of 6000 and up, Update also runs a twenty-second countdown that ends in
 * CreateRune revealing the rune's name and loop colour. Flight and countdown share one Update, so
 * a rune item can be collected before its countdown ends.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ItemControl : MonoBehaviour
{
    /// <summary>
    /// Indexed by Init: entry 0 for IDs 5001–5003, entry 1 for 5020–5022, and entries 2 to 7 for
    /// 6000 to 6005.
    /// </summary>
    public Sprite[] itemP;
    /// <summary>
    /// Scale factors chosen by Init from the last digit of the ID: 5001 and 5020 use entry 0, 5002
    /// and 5021 use entry 1, 5003 and 5022 use entry 2. Every rune ID uses entry 1.
    /// </summary>
    public float[] itemS;
    public Color[] runeloopColor; /// 0 红，1 蓝。2 绿
    public Sprite[] runeName;
    public Sprite[] countDown; /// 0 宝箱 1 王冠 2 魔球
    public Text countD;

    /// 道具上的sprite
    public SpriteRenderer mSr;
    public GameObject target;
    /// 光灵
    public GameObject rune;
    public Animator runeAnimator;
    public SpriteRenderer runeSprite;
    public SpriteRenderer runeNameSprite;
    public SpriteRenderer runeLoopSprite;
    public int itemID;

    public float speed = 12.5f;// 道具的飞行速度
    public float createTime = 20; /// 道具生成时间

    private void Update()
    {

        if (target != null)
        {
            if (target.activeSelf)
            {



                /// 渐渐飞向目标
                Vector2 dir = (new Vector3(target.transform.position.x, target.transform.position.y - 0.25f) - transform.position).normalized;
                // Aims a quarter unit below the target's pivot and moves speed units per second
                // along the unit direction, so 12.5 gives 0.25 units per frame at 50 frames per
                // second.
                transform.Translate(new Vector3(dir.x * speed * Time.deltaTime, dir.y * speed * Time.deltaTime, 0));
                /// 判断目标与道具的距离是否小于speed * Time.deltaTime
                /// 如果是的话，将目标置为空，将该道具放到池子中
                float distance = Vector2.Distance(new Vector3(target.transform.position.x, target.transform.position.y - 0.25f), transform.position);
                if (distance <= speed * Time.deltaTime)
                {

                    // The sound plays only for pickups by the local player's object, and the ID
                    // range picks the clip. For example, 5010 gets the blood-ball sound and 5020
                    // falls through to the generic one.
                    if (target == GameData.MyControl.gameObject)
                    {
                        Debug.Log("eff_eat");
                        if (itemID >= 6000)
                            AudioManager.Instance.SoundPlay("eff_getBuff");
                        else if (itemID >= 5000 && itemID < 5020)
                            AudioManager.Instance.SoundPlay("eff_eatBloodBall");
                        else
                            AudioManager.Instance.SoundPlay("eff_eat");
                    }
                    target = null;
                    rune.SetActive(false);
                    Singleton<BatterObjectPool>.Instance.HideItem(gameObject);
                }
            }
            else
            {
                // A target deactivated mid-flight sends the item back to the pool silently, with
                // no pickup sound.
                target = null;
                Singleton<BatterObjectPool>.Instance.HideItem(gameObject);
            }
        }
        if (itemID >= 6000)
        {
            if (createTime <= 0)
            {
                // CreateRune sets createTime to -1, so after expiry this branch runs on every
                // later frame, reapplying the rune visuals and firing the Loop trigger each time.
                countD.transform.parent.gameObject.SetActive(false);
                CreateRune(itemID);
                if (rune.activeSelf && gameObject.activeSelf)
                {
                    runeAnimator.SetTrigger("Loop");
                }
            }
            else
            {
                createTime -= Time.deltaTime;
                // The label updates only while the rounded time is 1 to 19. At 19.6 seconds the
                // value rounds to 20 and is not shown; at 0.4 it rounds to 0 and the label keeps
                // its last value, 1.
                int time = Mathf.RoundToInt(createTime);
                if (time <= 19 && time >= 1)
                {
                    countD.text = time.ToString();
                    countD.transform.parent.gameObject.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// 光灵生成
    /// </summary>
    public void CreateRune(int itemID)
    {
        // A negative createTime marks the rune as created for Update. IDs 6000 to 6005 map to the
        // name sprite and loop colour at index ID minus 6000; other IDs keep the defaults Init
        // set.
        createTime = -1;
        switch (itemID)
        {

            case 6000:
                runeNameSprite.sprite = runeName[0];
                runeLoopSprite.color = runeloopColor[0];
                break;
            case 6001:
                runeNameSprite.sprite = runeName[1];
                runeLoopSprite.color = runeloopColor[1];
                break;
            case 6002:
                runeNameSprite.sprite = runeName[2];
                runeLoopSprite.color = runeloopColor[2];
                break;
            case 6003:
                runeNameSprite.sprite = runeName[3];
                runeLoopSprite.color = runeloopColor[3];
                break;
            case 6004:
                runeNameSprite.sprite = runeName[4];
                runeLoopSprite.color = runeloopColor[4];
                break;
            case 6005:
                runeNameSprite.sprite = runeName[5];
                runeLoopSprite.color = runeloopColor[5];
                break;
            default:
                break;
        }
        if (rune.activeSelf && gameObject.activeSelf)
        {
            runeAnimator.SetTrigger("Appear");
        }

    }
    ///<summary> 初始化， </summary>
    /// <param name="itemID"> 获取到的道具的id值 </param>
    /// <param name="pos"> 生成位置 </param>
    public void Init(int itemID,Vector2 pos)
    {
        // Entry 6 of runeName and runeloopColor is the pre-reveal default, so both arrays need at
        // least seven entries. The rune starts hidden, and only rune IDs show it again below.
        runeNameSprite.sprite = runeName[6];
        runeLoopSprite.color = runeloopColor[6];
        runeSprite.gameObject.SetActive(false);
        rune.SetActive(false);
        
             
        // Reset because pooled items are reused; a leftover -1 would make Update reveal the rune
        // at once.
        createTime = 20; // 初始化光灵生成时间
        
        this.itemID = itemID;
        switch (itemID)
        {

            case 5001:
                mSr.sprite = itemP[0];
                transform.DOScale(new Vector3(itemS[0], itemS[0], 1), 0f);
                break;
            case 5002:
                mSr.sprite = itemP[0];
                transform.DOScale(new Vector3(itemS[1], itemS[1], 1), 0f);
                break;
            case 5003:
                mSr.sprite = itemP[0];
                transform.DOScale(new Vector3(itemS[2], itemS[2], 1), 0f);
                break;
            case 5020:
                mSr.sprite = itemP[1];
                transform.DOScale(new Vector3(itemS[0], itemS[0], 1), 0f);
                break;
            case 5021:
                mSr.sprite = itemP[1];
                transform.DOScale(new Vector3(itemS[1], itemS[1], 1), 0f);
                break;
            case 5022:
                mSr.sprite = itemP[1];
                transform.DOScale(new Vector3(itemS[2], itemS[2], 1), 0f);
                break;
            case 6000:
                // Rune items hide the plain pickup sprite and show the rune object, drawing the
                // item art through runeSprite instead.
                mSr.enabled = false;
                rune.SetActive(true);
                runeSprite.sprite = itemP[2];
                transform.DOScale(new Vector3(itemS[1], itemS[1], 1), 0f);
                break;
            case 6001:
                mSr.enabled = false;
                rune.SetActive(true);
                runeSprite.sprite = itemP[3];
                transform.DOScale(new Vector3(itemS[1], itemS[1], 1), 0f);
                break;
            case 6002:
                mSr.enabled = false;
                rune.SetActive(true);
                runeSprite.sprite = itemP[4];
                transform.DOScale(new Vector3(itemS[1], itemS[1], 1), 0f);
                break;
            case 6003:
                mSr.enabled = false;
                rune.SetActive(true);
                runeSprite.sprite = itemP[5];
                transform.DOScale(new Vector3(itemS[1], itemS[1], 1), 0f);
                break;
            case 6004:
                mSr.enabled = false;
                rune.SetActive(true);
                runeSprite.sprite = itemP[6];
                transform.DOScale(new Vector3(itemS[1], itemS[1], 1), 0f);
                break;
            case 6005:
                mSr.enabled = false;
                rune.SetActive(true);
                runeSprite.sprite = itemP[7];
                transform.DOScale(new Vector3(itemS[1], itemS[1], 1), 0f);
                break;
            default:
                break;
        }
                
        transform.position = pos;
        // Only rune IDs are activated here; other items keep whatever active state they already
        // have.
        if(itemID >= 6000)
            gameObject.SetActive(true);
       
    }

}
