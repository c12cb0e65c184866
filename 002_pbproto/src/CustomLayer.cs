/*
 * Base component for UI layers; subclasses override UpdateLayer and ExitLayer, which do nothing
 * here.
 */
using UnityEngine;

public class CustomLayer : MonoBehaviour
{
    public enum SHOW_TOP_MENU_TYPE
    { 
        None = 0,SHOW_ALL,SHOW_NO_SET
    }

    public enum BACKGROUND_TYPE
    {
        None = 0,BG1,BG2,BG3,BG4,BG5
    }

    public SHOW_TOP_MENU_TYPE showMenuType;
    public BACKGROUND_TYPE backgroundType;

    [HideInInspector]
    public GameObject frontLayer;

    private void Awake()
    {
        DebugI.Log("CustomLayer  Awake");
        // Only at exactly 2436 by 1125 pixels, this insets the layer's RectTransform by 44 units
        // on the left and right. The cast expects the object to carry a RectTransform.
        if (Screen.width ==2436 && Screen.height == 1125)
        {
            RectTransform rtf = transform as RectTransform;
            rtf.offsetMin = new Vector2(44, 0);
            rtf.offsetMax = new Vector2(-44, 0);
        }

    }

    public virtual void UpdateLayer()
    {
        
    }

    public virtual void ExitLayer()
    {
    }
}
