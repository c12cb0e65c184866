/*
 * Scrolls the content upward at speed units per second in an endless loop, and returns to the
 * front layer when closed.
 */
using UnityEngine;

public class DeveloperLayer : CustomLayer
{
    public RectTransform scroll;
    public RectTransform content;
    
    private Vector2 size1;
    private Vector2 size2;
    
    public float speed = 10;

    private void Awake()
    {
        transform.iphoneXAdaptation();
    }

    // Start is called before the first frame update
    void Start()
    {
        size1.y = scroll.rect.height;
        size2 = content.sizeDelta;


    }

    public void onClickColse()
    {
        MainScene.Instance.BackToFrontLayer();
    }

    // Update is called once per frame
    void Update()
    {
        float dt = Time.deltaTime;
        Vector3 pos = content.localPosition;

        // Once the content has risen past half its height, it jumps back below the viewport, to
        // minus the viewport height minus half the content height, and starts rising again.
        if (pos.y > size2.y / 2)
        {
            pos.y = -size1.y - size2.y / 2;

            content.localPosition = pos;
        }
        else
        {
            pos.y += speed * dt;
            content.localPosition = pos;
        }
    }
}
