using UnityEngine;

/// <summary>
/// シングルトンを行うMonoBehaviourの継承元
/// </summary>
public abstract class MonoSingleton<Type> : MonoBehaviour
		where Type : MonoBehaviour
{
    /// <summary>
    /// インスタンス
    /// </summary>
    static Type m_instance;

    /// <summary>
    /// インスタンスのアクセサ
    /// </summary>
    public static Type Instance
    {
        get
        {
            return m_instance;
        }
    }

    /// <summary>
    /// 登録
    /// 二重登録時は新規インスタンスを削除
    /// </summary>
    void Awake()
    {
        //二重登録せず新規インスタンスを削除
        if (m_instance != null)
        {
            // The first instance wins. Later ones destroy their whole GameObject, not just this
            // component.
            Destroy(gameObject);
            return;
        }
        m_instance = this as Type;
        // The cast is null when Type is not the deriving class, and then the object is destroyed.
        if (m_instance == null)
        {
            Destroy(gameObject);
            return;
        }
        //Awake
        onAwake();
    }

    /// <summary>
    /// 破棄処理
    /// </summary>
    void OnDestroy()
    {
        // Only the registered instance clears the slot, so a destroyed duplicate never resets it
        // or runs onDestroy.
        if (m_instance == this)
        {
            m_instance = null;

            //続いて継続先制御
            onDestroy();
        }
    }

    /// <summary>
    /// オーバーライド用
    /// </summary>
    protected virtual void onAwake() { }
    protected virtual void onDestroy() { }
}
