/*
 * On Start, copies the saved "TextTip" value, defaulting to empty, into the tip Text.
 */
using UnityEngine;
using UnityEngine.UI;
using Utility;

public class GameSceneLoadingTips : MonoBehaviour
{
    public Text textTip;

    void Start()
    {
        string _textTip = UserData.GetString("TextTip", string.Empty);
        textTip.text = _textTip;


    }
}
