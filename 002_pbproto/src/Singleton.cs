/*
 * Generic base that stores the first awakened T in a static field. Any later copy is destroyed
 * along with its whole GameObject. Subclasses overriding Awake must call base.Awake to take part.
 */
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    public bool isMe = false;//是否执行Awake
    private static T instance;//单例对象
    protected virtual void Awake()
    { 
        if (Singleton<T>.instance == null)
        {
            Singleton<T>.instance = this as T;//将来继承的类 不管是不是 你继承的类的对象
            isMe = true;
        }
        else if (Singleton<T>.instance != (this as T))//只允许单例常驻
        {
            // Disabling first stops the duplicate from updating until Destroy takes effect.
            this.enabled = false;
            this.gameObject.SetActive(false);
            GameObject.Destroy(gameObject);
            return;
        }
    }
    /// <summary>
    /// 获取单例
    /// </summary>
    public static T Instance
    {
        get
        {
            return instance;
        }
    }
}
