/*
 * Hides the whole object when it dies and shows it again on resurgence.
 */
using UnityEngine;

public class Camp : BaseControl
{
    public override void DeathResponse()
    {
        gameObject.SetActive(false);
    }

    public override void ResurgeResponse()
    {
        gameObject.SetActive(true);
    }
}
