/*
 * Reacts to 2D triggers on a grass area. A collider named "AnimationTowards" marks a soldier:
 * entering shows its grassEye and fades every sprite in the grass group under cTag, and leaving
 * reverses both. Any other collider is treated as a hook whose leaf particles loop while it is
 * inside.
 */
using UnityEngine;

using UnityEngine.UI;

using DG.Tweening;

using UnityEngine.Experimental.Rendering;


public class GrassArea : MonoBehaviour
{
    /// <summary>
    /// Selects this area's group in InitMap's GrassDict, so it must be set to a valid key before
    /// any trigger fires.
    /// </summary>
    public int cTag = -1;

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.name == "AnimationTowards")
        {
            //播放进入水草声音;
            AudioManager.Instance.SoundPlay("eff_joinGrass");

            // The Soldier is found exactly three parents above the marker.
            collision.gameObject.transform.parent.parent.parent.GetComponent<Soldier>().grassEye.SetActive(true);
            //遮罩消失
            for (int i = 0; i < InitMap.Instance.mGC.GrassDict[cTag].Count; i++)
            {
                InitMap.Instance.mGC.GrassDict[cTag][i].grassS.DOFade(0.65f, 0);
            }
        }
        else
        {
            GameObject leaf = collision.transform.parent.GetComponent<HookControl>().leaf;
            if (leaf.activeSelf)
            {
                leaf.GetComponent<ParticleSystem>().loop = true;
                leaf.GetComponent<ParticleSystem>().Play();
            }
            else
            {
                leaf.GetComponent<ParticleSystem>().loop = true;
                leaf.gameObject.SetActive(true);
            }
        }
    }

    public void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.name == "AnimationTowards")
        {
            collision.gameObject.transform.parent.parent.parent.GetComponent<Soldier>().grassEye.SetActive(false);
            //遮罩显示
            for (int i = 0; i < InitMap.Instance.mGC.GrassDict[cTag].Count; i++)
            {
                InitMap.Instance.mGC.GrassDict[cTag][i].grassS.DOFade(1, 0);
            }
        }
        else
        {
            // Only looping is turned off, so emitted particles finish instead of vanishing.
            collision.transform.parent.GetComponent<HookControl>().leaf.GetComponent<ParticleSystem>().loop = false;

        }
    }
}
