/*
 * Drives the loading screen for the "Game" scene. It shows a random tip and fills a progress bar
 * with the smaller of elapsed time over minTime and the reported load progress. Scene activation
 * is released only once both reach 1, so the screen stays up for at least minTime seconds. With
 * isGameScene set, the component only shows a tip and does no loading.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadScene : MonoBehaviour
{
    public UnityEngine.UI.Image imgProgress;
    public UnityEngine.UI.Text textTip;

    public float minTime = 2f;
    float startTime;
    float timeProgress;
    float loadProgress;

    bool isDone;

    public bool isGameScene = false;

    AsyncOperation asyncOperation;
    // Start is called before the first frame update
    void Start()
    {
        startTime = Time.time;

        UpdateNextTips();
        if (isGameScene)
        {
            return;
        }
        // The callback stores the latest progress and the AsyncOperation that Update later
        // releases.
        AssetManager.LoadSceneAsync("Game",(bool isDone, float progress, AsyncOperation async) =>
        {
            this.loadProgress = progress;
            this.asyncOperation = async;
            if (isDone)
            {
                this.isDone = true;
            }
        });
    }

    // Update is called once per frame
    void Update()
    {
        if (isGameScene)
        {
            return;
        }

        var cur_time = Time.time;
        timeProgress = (Time.time - startTime) / minTime;

        // For example, with minTime 2, one second elapsed and load at 0.9, the fill is min(0.5,
        // 0.9) = 0.5.
        var progress = Mathf.Min(timeProgress, loadProgress);
        imgProgress.fillAmount = progress;

        if (loadProgress >= 1 && timeProgress >= 1)
        {
            asyncOperation.allowSceneActivation = true;
        }
    }

    /// <summary>
    /// This is the same as UpdateNextTips but plays the click sound first. The chosen tip is also
    /// saved under "TextTip".
    /// </summary>
    public void ShowNextTips()
    {
        Sound.PlayClickSound();
        var tips = LoadingTipsTable.Instance.Data;
        var content = tips[UnityEngine.Random.Range(0, tips.Count)].sTips;
        textTip.text = content;
        UserData.SetString("TextTip", content);
    }

    void UpdateNextTips()
    {
        var tips = LoadingTipsTable.Instance.Data;
        var content = tips[UnityEngine.Random.Range(0, tips.Count)].sTips;
        textTip.text = content;
        UserData.SetString("TextTip", content);
    }
}
