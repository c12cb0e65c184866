using UnityEngine;

/// <summary>
/// UI基类
/// </summary>
public abstract class UIBase : MonoBehaviour
{
  // UI 组件
  protected CanvasGroup canvasGroup;

  /// <summary>
  /// 得到UI名称
  /// </summary>
  /// <returns></returns>
  public abstract string UIName();

  /// <summary>
  /// 初始化方法，获取组件，并做监听
  /// </summary>
  public abstract void Init();

  /// <summary>
  /// 默认Awake()方法调用Init方法
  /// </summary>
  private void Awake()
  {
    // The CanvasGroup is added before Init so subclasses can use it there.
    canvasGroup = gameObject.AddComponent<CanvasGroup>();
        Init();
  }

  /// <summary>
  /// 释放
  /// </summary>
  public abstract void OnDestroy();

  /// <summary>
  /// 显示ui
  /// </summary>
  public virtual void OnShow()
  {
    // Visibility is toggled through the CanvasGroup, so the object stays active and keeps its
    // state while hidden.
    canvasGroup.alpha = 1f;
    canvasGroup.interactable = true;
    canvasGroup.blocksRaycasts = true;
  }

  /// <summary>
  /// 隐藏ui
  /// </summary>
  public virtual void OnHide()
  {
    canvasGroup.alpha = 0f;
    canvasGroup.interactable = false;
    canvasGroup.blocksRaycasts = false;
  }
}
