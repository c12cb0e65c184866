/*
 * Pages through a four-page guide laid out horizontally, 860 units per page. When a swipe ends,
 * EndEvent turns the content position into a page number; the buttons step one page at a time.
 * MoveToPage clamps the page, sets which buttons show and tweens the content into place.
 * Dismissing the guide stores "IsGuide" as 1 and hides the layer.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GuideLayer : MonoBehaviour
{
    public UScrollRect scrollRect;
    public RectTransform viewContent;

    public Button btn_front;
    public Button btn_next;
    public Button btn_know;

    private int pageNum = 1;
    private int maxPage = 4;

    void Awake()
    {
        transform.iphoneXAdaptation();
    }

    void Start()
    {
        scrollRect.SetBeginEvent(BeginEvent);
        scrollRect.SetEndEvent(EndEvent);
        
        viewContent.localPosition = Vector3.zero;
        
        btn_front.gameObject.SetActive(false);
        btn_next.gameObject.SetActive(true);
        btn_know.gameObject.SetActive(false);
    }

    public void Show()
    {
        pageNum = 1;
        viewContent.localPosition = Vector3.zero;
        btn_front.gameObject.SetActive(false);
        btn_next.gameObject.SetActive(true);
        btn_know.gameObject.SetActive(false);
        gameObject.SetActive(true);
    }
    
    void BeginEvent()
    {
        
    }
    
    void EndEvent()
    {
        // Shifting by half a page makes the nearest page win after integer division truncates
        // toward zero; for example, x -1000 gives -1430, and -1430 / 860 = -1, so page 2.
        int x = (int) viewContent.localPosition.x - 430;

        int page = 1 - x / 860;
        
        MoveToPage(page);
    }

    void MoveToPage(int page)
    {
        // Pages beyond the range are clamped to 1 or maxPage, and the know button is turned on
        // when the last page is reached.
        if (page >= maxPage)
        {
            page = maxPage;
            btn_front.gameObject.SetActive(true);
            btn_next.gameObject.SetActive(false);
            btn_know.gameObject.SetActive(true);
        }else if (page <= 1)
        {
            page = 1;
            btn_front.gameObject.SetActive(false);
            btn_next.gameObject.SetActive(true);
        }
        else
        {
            btn_front.gameObject.SetActive(true);
            btn_next.gameObject.SetActive(true);
        }
        

        pageNum = page;

        Vector3 target = viewContent.localPosition;

        // Page p sits at x = -(p - 1) * 860, so page 4 is at -2580.
        target.x = -(pageNum - 1) * 860;

        DOTween.To(() => viewContent.localPosition ,x => viewContent.localPosition = x , target , 0.5f);
        
    }
    
    public void onBtnFrontPageEvent()
    {
        MoveToPage(pageNum - 1);

        if (pageNum == 1)
        {
            btn_front.gameObject.SetActive(false);
            btn_next.gameObject.SetActive(true);
        }
        else
        {
            btn_front.gameObject.SetActive(true);
            btn_next.gameObject.SetActive(true);
        }
        
    }

    public void onBtnNextPageEvent()
    {
        MoveToPage(pageNum + 1);
        if (pageNum == maxPage)
        {
            btn_front.gameObject.SetActive(true);
            btn_next.gameObject.SetActive(false);
            btn_know.gameObject.SetActive(true);
        }
        else
        {
            btn_front.gameObject.SetActive(true);
            btn_next.gameObject.SetActive(true);
        }
    }
    
    /// <summary>
    /// Stores that the guide has been seen under the key "IsGuide".
    /// </summary>
    public void onBtnKnowEvent()
    {
        UserData.SetInt("IsGuide",1);
        gameObject.SetActive(false);
    }
}
