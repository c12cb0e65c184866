using UnityEngine;

/// <summary>
/// On the main camera. Once FocusOn is called it keeps the local player's unit (GameData.MyControl)
/// in the middle of the view. The tutorial's player moves the camera itself and sets no MyControl.
/// </summary>
public class CameraControl : MonoBehaviour
{
    private bool isFocus = false;

    public void FocusOn()
    {
        isFocus = true;
        Follow();
    }

    /// <summary>
    /// After the units' Update, so the camera uses this frame's position.
    /// </summary>
    void LateUpdate()
    {
        if (isFocus)
        {
            Follow();
        }
    }

    private void Follow()
    {
        if (GameData.MyControl == null)
        {
            return;
        }
        Vector3 pos = GameData.MyControl.transform.position;
        // The camera keeps its own distance on z.
        transform.position = new Vector3(pos.x, pos.y, transform.position.z);
    }
}
