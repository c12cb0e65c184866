/*
 * Keeps GuideHookController.enemyInsightList in step with what this trigger sees: a player root,
 * two levels above its Body collider, is added on enter and removed on exit.
 */
using UnityEngine;

public class GuideHeroEyeController : MonoBehaviour
{
    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.name == "Body")
        {
            GuideHookController.enemyInsightList.Add(collision.gameObject.transform.parent.parent.gameObject);
        }
    }

    public void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.name == "Body")
        {
            GuideHookController.enemyInsightList.Remove(collision.gameObject.transform.parent.parent.gameObject);
        }
    }
}
