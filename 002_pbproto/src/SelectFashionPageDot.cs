/*
 * Page indicator dot: puts its toggle into the given ToggleGroup and reads or sets the toggle's on
 * state through isSelect.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class SelectFashionPageDot : MonoBehaviour
{
    public Toggle toggle;

    public void SetToggleGroup(ToggleGroup tg)
    {
        toggle.group = tg;
    }


    public bool isSelect
    {
        get
        {
            return toggle.isOn;
        }

        set
        {
            toggle.isOn = value;
        }
    }
}
