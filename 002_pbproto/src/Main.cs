/*
 * On death, cross-fades the Animation component to its death clip.
 */
using UnityEngine;

public class Main : BaseControl
{
    public override void DeathResponse()
    {
        GetComponent<Animation>().CrossFade("death");
    }
}
