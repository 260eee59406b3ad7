/*
 * Keeps one static instance per Type for scene components. The first Awake whose component casts
 * to Type registers itself and runs onAwake, while later or mismatched components destroy their
 * GameObject without calling it. OnDestroy clears the slot and calls onDestroy only for the
 * registered instance.
 */
using UnityEngine;
using System;

/**
 * @brief シーン基底クラス.
 */
public class AppScene<Type> : MonoBehaviour where Type : MonoBehaviour, IAppScene
{
    /** @brief インスタンス. */
    private static Type m_instance;

    /**
     * @biref インスタンスプロパティ.
     */
    public static Type Instance
    {
        get { return m_instance; }
    }
    
    /**
     * @brief オブジェクトが有効になった時呼ばれるイベント.
     */
    private void Awake()
    {
        if (m_instance != null)
        {
            // 破棄.
            Destroy(gameObject);
            return;
        }

        // インスタンス確保.
        m_instance = this as Type;

        // 正しくインスタンスが確保されていない場合.
        if (m_instance == null)
        {
            // 破棄.
            Destroy(gameObject);
            return;
        }

        onAwake();
    }


    /**
     * @brief オブジェクトが破棄された時のイベント.
     */
    private void OnDestroy()
    {
        // Destroyed duplicates skip this, so they never clear the live instance.
        if (m_instance == this)
        {
            // クリア.
            m_instance = null;
            onDestroy();
        }
    }

    /**
     * @brief 派生クラス用のイベント.
     */
    protected virtual void onAwake()
    {
    }
    protected virtual void onDestroy()
    {
    }
}
