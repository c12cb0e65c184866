/*
 * Provides one shared modal message box loaded from a prefab. It can show a single confirm button,
 * a confirm button with a callback, a server tip looked up by id, or a custom two-button layout.
 * Each variant clears old button listeners before adding new ones, so repeated use does not stack
 * handlers. onBtnEventClose only deactivates the object for reuse, while Hide destroys it and
 * resets the static state so the next Instance access loads a fresh copy.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class AssertDialog : MonoBehaviour
{

    public Image mask;
    public Transform dialog;
    public Text text_tip;
    public Button btn_left;
    public Button btn_right;
    public Text text_left;
    public Text text_right;

    private static AssertDialog _instance;
    private static bool initialized;

    public static AssertDialog Instance
    {
        get
        {
            Initialize();
            return _instance;
        }
    }

    static void Initialize()
    {
        if (!initialized)
        {
            if (!Application.isPlaying)
                return;
            // The flag is set before instantiating; the new copy's Awake runs during Instantiate
            // and also registers itself as _instance.
            initialized = true;
            GameObject prefab = AssetManager.Load<GameObject>("Prefabs/common/AssertDialog");
            GameObject go = GameObject.Instantiate(prefab) as GameObject;
            _instance = go.GetComponent<AssertDialog>();
        }
    }
    /// <summary>  
    /// Monobehaviour中的Awake方法.  
    /// </summary>  
    public void Awake()
    {
        // A second copy, such as one already placed in a scene, destroys itself so only one dialog
        // survives scene loads.
        if (AssertDialog._instance != null && AssertDialog._instance != this)
        {
            Destroy(this.gameObject);
            return;
        }
        _instance = this;
        initialized = true;
        DontDestroyOnLoad(this.gameObject);
    }

    public void Show(string tip)
    {
        // 1.取消按钮全部操作
        // 2.text_tip 
        this.text_tip.text = tip;
        this.text_right.text = "确 定";
        // 移除按钮选项
        this.btn_left.onClick.RemoveAllListeners();
        this.btn_right.onClick.RemoveAllListeners();
        this.btn_left.gameObject.SetActive(false);
        this.btn_right.gameObject.SetActive(true);
        this.btn_right.onClick.AddListener(onBtnEventClose);
        this.gameObject.SetActive(true);
        dialog.ShowAnimation(mask);
    }

    public void Show(string tip, UnityAction action)
    {
        // 1.取消按钮全部操作
        // 2.text_tip 
        this.text_tip.text = tip;
        this.text_right.text = "确 定";
        // 移除按钮选项
        this.btn_left.onClick.RemoveAllListeners();
        this.btn_right.onClick.RemoveAllListeners();
        this.btn_left.gameObject.SetActive(false);
        this.btn_right.gameObject.SetActive(true);
        // The action runs before Hide, which destroys this dialog and clears the static instance,
        // unlike the one-argument Show that only deactivates it.
        this.btn_right.onClick.AddListener(() =>
        {
            action();
            Hide();
        });
        this.gameObject.SetActive(true);
        dialog.ShowAnimation(mask);
    }

    public void ShowSystemTip(pbproto.SystemTip tip, UnityAction action = null)
    {
        int tipId = tip.tipId;
        string tipStr = string.Empty;
        // The text is the table's format string filled with the server's parameters, e.g. content
        // "{0} gold needed" with paramList ["50"] gives "50 gold needed".
        SystemTipValue data = SystemTipTable.Instance.Find(tipId);
        if (data != null)
        {
            tipStr = string.Format(data.sContent, tip.paramList.ToArray());
        }
        else
        {
            // An id missing from the table still shows a message, carrying the raw id.
            tipStr = "未知错误!错误ID:" + tipId;
        }
        if (action != null)
        {
            Show(tipStr, action);
        }
        else
        {
            Show(tipStr);
        }
    }

    /// <summary>
    /// 显示两个按钮的自定义操作
    /// </summary>
    public void ShowDialog(DialogData data)
    {
        btn_left.onClick.RemoveAllListeners();
        btn_right.onClick.RemoveAllListeners();
        this.text_tip.text = data.tip_text;

        // 设置左边按钮文本和事件
        if (data.left_text != string.Empty && data.left_text != null)
        {
            this.text_left.text = data.left_text;
            this.btn_left.gameObject.SetActive(true);
            if (data.left_action != null)
            {
                this.btn_left.onClick.AddListener(data.left_action);
            }
            else
            {
                btn_left.onClick.AddListener(onBtnEventClose);//添加默认关闭
            }
        }
        else
        {
            this.btn_left.gameObject.SetActive(false);
        }
        // 设置右边按钮文本和事件
        if (data.right_text != string.Empty && data.right_text != null)
        {
            this.text_right.text = data.right_text;
            this.btn_right.gameObject.SetActive(true);
            if (data.right_action != null)
            {
                // The right button runs the custom action and then closes, whereas a custom left
                // action is added alone and does not close the dialog.
                this.btn_right.onClick.AddListener(data.right_action);
                btn_right.onClick.AddListener(onBtnEventClose);//添加默认关闭
            }
            else
            {
                btn_right.onClick.AddListener(onBtnEventClose);//添加默认关闭
            }
        }
        else
        {
            this.btn_right.gameObject.SetActive(false);
        }
        this.gameObject.SetActive(true);
        dialog.ShowAnimation(mask);
    }
    /// <summary>
    /// 隐藏界面
    /// </summary>
    public void Hide()
    {
        // Resetting both statics makes the next Instance access load and instantiate the prefab
        // again.
        _instance = null;
        initialized = false;
        Destroy(this.gameObject);
    }


    /// <summary>
    /// 关闭按钮界面事件
    /// </summary>
    public void onBtnEventClose()
    {
        // Only deactivates, so the instance stays registered and is reused by the next Show call.
        this.gameObject.SetActive(false);
    }
}
