using UnityEngine;
using UnityEngine.SceneManagement;

using Utility;
using UnityEngine.UI;

using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;

using LitJson;
using UnityEngine.Networking;

/// <summary>
/// Entry scene: it only opens the login panel.
/// </summary>
public class GameInit : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        UIManager.Instance.ShowUIPanel("Prefabs/Game/UI/UILogin");
    }
}
