using UnityEngine;

public class SplashScene : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Invoked by method name, so renaming StartGame breaks the two-second hand-off without a
        // compile error.
        Invoke("StartGame", 2f);
    }

    void StartGame()
    {
        AssetManager.LoadScene("UpdateScene");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
