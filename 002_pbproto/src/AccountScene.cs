/*
 * Opens the result scene on layer2 with layer1 and layer3 hidden, then adapts the canvas scaler to
 * the screen.
 */
using UnityEngine;
using UnityEngine.UI;
using Obberel;
using pbproto;

public class AccountScene : MonoBehaviour
{
    public GameObject layer1;
    public GameObject layer2;
    public GameObject layer3;
    public CanvasScaler scaler;

    void Awake()
    {
        layer1.SetActive(false);
        layer2.SetActive(true);
        layer3.SetActive(false);
        
        scaler.GameAdaptation();
    }
}
