/*
 * Copies numbers typed into input fields onto one hook and two move touch handlers, then hides
 * this panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class StickAdjust : MonoBehaviour
{
    public InputField hook;

    public InputField hook1;
    public InputField move;

    public InputField hookFrame;
    public InputField moveFrame;

    public HookTouchHandler hh;
    public MoveTouchHandle mhf;
    public MoveTouchHandle mh;

    public void Ok()
    {
        // float.Parse throws on non-numeric text, so assignments already made stay and the panel
        // remains visible.
        hh.noReactionDis = float.Parse(hook.text);
        hh.centerDis = float.Parse(hook1.text);

        mhf.centerDis = float.Parse(move.text);
        mh.centerDis = float.Parse(move.text);

        // The fields hold rates, and frameTime is their reciprocal: 30 gives about 0.033 seconds.
        hh.frameTime = 1f / float.Parse(hookFrame.text);
        mhf.frameTime = 1 / float.Parse(moveFrame.text);
        mh.frameTime = 1 / float.Parse(moveFrame.text);

        gameObject.SetActive(false);
    }
}
