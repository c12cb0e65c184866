using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens UIBase panels by prefab path (UIDefinit) under its own transform, one instance per path.
/// </summary>
public class UIManager : Singleton<UIManager>
{
    /// <summary>
    /// Panels opened so far, keyed by the path passed to ShowUIPanel. Cleared when a fight
    /// connection starts or ends, so the next scene builds its panels again.
    /// </summary>
    public Dictionary<string, UIBase> nameUIDict = new Dictionary<string, UIBase>();

    /// <summary>
    /// Loads the panel from Resources the first time (or once its panel is gone) and shows it. A
    /// prefab without a UIBase is only instantiated.
    /// </summary>
    public void ShowUIPanel(string uiName)
    {
        UIBase ui;
        if (!nameUIDict.TryGetValue(uiName, out ui) || ui == null)
        {
            GameObject go = GameObject.Instantiate(Resources.Load<GameObject>(uiName));
            go.transform.SetParent(transform, false);
            ui = go.GetComponent<UIBase>();
            nameUIDict[uiName] = ui;
        }
        if (ui != null)
        {
            ui.OnShow();
        }
    }
}
