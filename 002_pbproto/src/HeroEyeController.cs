/*
 * Adds the grandparent of each collider entering this trigger to the shared enemyInsightList and
 * removes it on exit.
 */
using UnityEngine;

public class HeroEyeController : MonoBehaviour
{

    public void OnTriggerEnter2D(Collider2D collision)
    {
        HookTouchHandler.enemyInsightList.Add(collision.gameObject.transform.parent.parent.gameObject);
    }


    public void OnTriggerExit2D(Collider2D collision)
    {
        HookTouchHandler.enemyInsightList.Remove(collision.gameObject.transform.parent.parent.gameObject);
    }
}
